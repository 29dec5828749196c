/*
 * Serves as the base user control for router pages, adding a typed Router view over the inherited
 * NetworkDevice. Because it implements IRouterUserControl, RouterDeviceDialog assigns it the
 * router directly. The designer code only sizes the inherited PanelMain and the control itself.
 */
using System.ComponentModel;
using System.Diagnostics;

using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.UserControls;
using RouterLibrary.Devices;
using RouterLibrary.UserControls;

namespace RouterLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RouterUserControl : NetworkDeviceUserControl, IRouterUserControl
    {
        #region Constants
        private const string className = "RouterUserControl";
        #endregion Constants

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, and always calls the
        /// base afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Enabled = true;
            this.PanelMain.Size = new System.Drawing.Size(379, 343);
            // 
            // RouterUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(379, 343);
            this.ResumeLayout(false);

        }

        #region Public Properties
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MikroTikRouterDevice Router
        {
            // Yields null when the assigned device is not a MikroTikRouterDevice, even though
            // NetworkDevice is set.
            get { return NetworkDevice as MikroTikRouterDevice; }
            // Any MikroTikRouterDevice, or null, is stored through NetworkDevice, so both
            // properties stay in step.
            set { NetworkDevice = value; } 
        } 
        #endregion

        #region Constructors
        public RouterUserControl()
        {
            string methodName = "::RouterUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion
    }
}

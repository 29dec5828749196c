/*
 * Provides a router tools page whose content is a FlowLayoutPanel docked inside the inherited
 * PanelMain. Any controls added to that panel flow in order and scroll when they overflow.
 * Reactions to device changes are left entirely to the base.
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
    public class RouterUserControlTools : RouterUserControl
    {
        #region Constants
        private const string className = "RouterUserControlTools";
        #endregion Constants

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fills PanelMain with AutoScroll enabled, so any overflow scrolls instead of being
        /// clipped.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMain;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the control, the main panel and the flow panel while properties
        /// are set, and resumed in reverse order so the layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.PanelMain.SuspendLayout();
            this.flowLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.flowLayoutPanelMain);
            this.PanelMain.Size = new System.Drawing.Size(450, 349);
            // 
            // flowLayoutPanelMain
            // 
            this.flowLayoutPanelMain.AutoScroll = true;
            this.flowLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelMain.Name = "flowLayoutPanelMain";
            this.flowLayoutPanelMain.Size = new System.Drawing.Size(450, 349);
            this.flowLayoutPanelMain.TabIndex = 52;
            // 
            // RouterUserControlTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(450, 349);
            this.PanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Constructors
        public RouterUserControlTools()
        {
            string methodName = "::RouterUserControlTools";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Adds only a trace entry, and the enabling and disabling is left to the base
        /// implementation.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            base.OnNetworkDevicePropertyChanged();
        }
        #endregion Protected Methods
    }
}

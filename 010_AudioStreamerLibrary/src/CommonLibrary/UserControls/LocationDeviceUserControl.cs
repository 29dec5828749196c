using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.Properties;

namespace CommonLibrary.UserControls
{
    /// <summary>
    /// Provide a user control that supports a location device
    /// </summary>
    [ComVisible(false)]
    public class LocationDeviceUserControl : NetworkDeviceUserControl, ILocationDeviceUserControl
    {
        #region Constants
        private const string className = "LocationDeviceUserControl";
        #endregion

        #region Protected Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initialize the component
        /// </summary>
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(381, 345);
            // 
            // LocationDeviceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.ResumeLayout(false);
        }
        #endregion Windows Form Designer generated code
        #endregion

        #region Public Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <returns>
        /// Nothing
        /// </returns>
        public LocationDeviceUserControl()
        {
            String methodName = "::LocationDeviceUserControl";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The base constructor has already added and docked PanelMain; this
            // InitializeComponent only adjusts its size and scaling.
            InitializeComponent();
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Container of the location device UI items
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Public Properties
        /// <summary>
        /// Get or set the Location device that supports this UI
        /// </summary>
        /// <value>
        /// Nothing
        /// </value>
        /// <returns>
        /// The location device
        /// </returns>
        [Browsable(false),
        EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ILocationDevice LocationDevice
        {
            get
            {
                // The as cast yields null both when no device is set and when the device does not
                // implement ILocationDevice.
                return NetworkDevice as ILocationDevice;
            }
            set
            {
                // Assigning through NetworkDevice keeps event subscription, child propagation and
                // enabling in the base class.
                NetworkDevice = value;
            }
        }
        #endregion
    }
}

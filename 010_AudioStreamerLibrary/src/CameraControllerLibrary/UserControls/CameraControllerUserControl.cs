/*
 * A Windows Forms control that presents its base class's network device as a ViscaCameraDevice. It
 * has no controls of its own beyond the main panel, which the designer code sizes and enables.
 * Reading CameraController yields null when the assigned device is of another type, and setting it
 * stores the device through the base property.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CameraControllerLibrary.Devices;
using CameraControllerLibrary.Properties;
using CameraControllerLibrary.ViscaProtocol;
using CommonLibrary.UserControls;
using CommonLibrary;

namespace CameraControllerLibrary.UserControls
{
    [ComVisibleAttribute(false)]
    public class CameraControllerUserControl : NetworkDeviceUserControl, ICameraControllerUserControl
    {
        private const string className = "CameraControllerUserControl";

        private System.ComponentModel.IContainer components;

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ViscaCameraDevice CameraController
        {
            get
            {
                // The as cast gives null rather than throwing when no device, or a device of
                // another type, is assigned, so callers must check the result before use.
                return NetworkDevice as ViscaCameraDevice;
            }

            set
            {
                NetworkDevice = value;
            }
        }

        public CameraControllerUserControl()
        {
            string strMethodName = "::CameraControllerUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethodName);
            InitializeComponent();
        }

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
            // CameraControllerUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = CameraControllerUserControl.className;
            this.Size = new System.Drawing.Size(379, 343);
            this.ResumeLayout(false);
        }
    }
}

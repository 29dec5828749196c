/*
 * Hosts network-device user controls in a dialog and hands each of them the device held by the
 * base dialog, giving camera-aware controls a ViscaCameraDevice view of that device.
 * InitializeControlData walks the control tree recursively, including tab pages, and stops
 * descending at the first control that accepts a device. When the base reports a device change,
 * the dialog enables itself only if the device is a ViscaCameraDevice.
 */
using CommonLibrary;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using CameraControllerLibrary.Devices;
using CameraControllerLibrary.UserControls;
using CommonLibrary.UserControls;

namespace CameraControllerLibrary.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]

    public class CameraControllerDeviceDialog : CommonLibrary.Forms.NetworkDeviceDialog
    {
        private const string CLASS_NAME = "CameraControllerDeviceDialog";
        private IContainer components;


        // *************************************** Properties ************************************** //
        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViscaCameraDevice CameraController
        {
            // The as-cast yields null when the base holds no device or holds a device of another
            // type, so callers must treat null as no camera.
            get { return NetworkDevice as ViscaCameraDevice; }
            set { NetworkDevice = value; }
        }

        #endregion Properties


        // ********************************* Public Methods **************************************** //
        #region PublicMethods
        public CameraControllerDeviceDialog()
        {
            string signature = "::CameraControllerDeviceDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);
            InitializeComponent();
        }
        #endregion PublicMethods


        // ********************************* Protected Methods ************************************* //
        #region ProtectedMethods

        protected override void InitializeControlData(Control control)
        {
            string signature = "::InitializeControlData";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            // The interface test comes first, so a control that would pass both tests gets the
            // device through its typed CameraController property; the children of a matched
            // control are not visited.
            if (control is ICameraControllerUserControl)
            {
                ((ICameraControllerUserControl)control).CameraController = CameraController;
            }
            else if (control is NetworkDeviceUserControl)
            {
                ((NetworkDeviceUserControl)control).NetworkDevice = NetworkDevice;
            }
            else if (control is TabControl)
            {
                // recursively look through tab control pages
                TabControl tabControl = control as TabControl;

                // Pages are reached through TabPages and the controls on each page are recursed
                // into, so controls nested at any depth inside a page are reached.
                IEnumerator enumTabPage = tabControl.TabPages.GetEnumerator();

                while (enumTabPage.MoveNext())
                {
                    TabPage tabPage = (TabPage)enumTabPage.Current;
                    
                    foreach (Control control1 in tabPage.Controls)
                    {
                        InitializeControlData(control1);
                    }
                }
            }
            else
            {
                // recursively look through controls
                foreach (Control control1 in control.Controls)
                {
                    InitializeControlData(control1);
                }
            }
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string signature = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            // This also disables the dialog for a device that is not a ViscaCameraDevice, because
            // the property returns null for it.
            if (CameraController == null)
            {
                Disable();
            }
            else
            {
                Enable();
            }
        }
        #endregion ProtectedMethods


        // ********************************* Private Methods **************************************** //
        #region PrivateMethods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the designer-created components before the base form disposes of its
                // own resources.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = CLASS_NAME;
        }
        #endregion PrivateMethods
    }

}

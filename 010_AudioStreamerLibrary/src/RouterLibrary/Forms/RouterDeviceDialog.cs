/*
 * Provides a dialog for a MikroTik router, built on the shared network-device dialog. Its Router
 * property is a typed view over the inherited NetworkDevice, so setting either one changes the
 * same device. When child controls need their data, InitializeControlData walks the control tree
 * and hands the device to each router or network-device user control it finds. When the device
 * changes, the dialog is enabled only while a device is set.
 */
using System.ComponentModel;
using System.Diagnostics;

using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Forms;
using CommonLibrary.UserControls;
using RouterLibrary.Devices;
using RouterLibrary.UserControls;

namespace RouterLibrary.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RouterDeviceDialog : NetworkDeviceDialog
    {
        #region Constants
        /// <summary>
        /// Serves as the trace prefix and also as the dialog caption set in InitializeComponent.
        /// </summary>
        private const string className = "RouterDeviceDialog";
        #endregion

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, and always lets the
        /// base release its own resources afterwards.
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = className;
        }

        #region Public Properties

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MikroTikRouterDevice Router
        {
            // Returns null when the current device is not a MikroTikRouterDevice, even if
            // NetworkDevice itself is set.
            get { return NetworkDevice as MikroTikRouterDevice; }
            set { NetworkDevice = value; }
        }

        #endregion Public Properties

        #region Constructors

        public RouterDeviceDialog()
        {
            string methodName = "::RouterDeviceDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Checks run in this order, and a matched control is not searched any further.
        /// RouterUserControl is both an IRouterUserControl and a NetworkDeviceUserControl, so the
        /// first branch takes it and gives it Router. Router is null for a device of any other
        /// type.
        /// </summary>
        protected override void InitializeControlData(Control control)
        {
            string methodName = "::InitializeControlData";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            if (control is IRouterUserControl)
            {
                (control as IRouterUserControl).Router = Router;
            }
            else if (control is NetworkDeviceUserControl)
            {
                (control as NetworkDeviceUserControl).NetworkDevice = NetworkDevice;
            }
            else if (control is TabControl)
            {
                // Walks the children of each tab page, so controls placed on every page receive
                // the device.
                TabControl tc = control as TabControl;
                foreach (TabPage tp in tc.TabPages)
                {
                    foreach (Control c in tp.Controls)
                    {
                        InitializeControlData(c);
                    }
                }
            }
            else
            {
                // Any other container is searched recursively, so user controls nested in panels
                // are reached too.
                foreach (Control c in control.Controls)
                {
                    InitializeControlData(c);
                }
            }
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            // A null device disables the dialog, and any non-null device enables it, whether or
            // not it is a router.
            if (NetworkDevice == null)
            {
                Disable();
            }
            else
            {
                Enable();
            }
        }
        #endregion Protected Methods
    }
}

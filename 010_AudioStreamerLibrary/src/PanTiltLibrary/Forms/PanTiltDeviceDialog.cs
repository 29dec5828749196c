/*
 * Dialog base for pan/tilt forms. It exposes its network device as a MoxaDevice. When the base
 * walks its controls, each pan/tilt control is given that controller. Tab controls are opened page
 * by page, and anything else is left to the base.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Forms;
using PanTiltLibrary.Devices;
using PanTiltLibrary.UserControls;

namespace PanTiltLibrary.Forms
{
    /// <summary>
    /// Device dialog that hands its pan/tilt controller to every pan/tilt control it holds.
    /// </summary>
    [ComVisible(false)]
    public class PanTiltDeviceDialog : NetworkDeviceDialog
    {
        private const string className = "PanTiltDeviceDialog";

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MoxaDevice PanTiltController
        {
            // Returns null when the dialog's device is not a MoxaDevice, and that null is what the
            // controls then receive.
            get { return NetworkDevice as MoxaDevice; }
            set { NetworkDevice = value; }
        }

        public PanTiltDeviceDialog()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::PanTiltDeviceDialog");
        }

        protected override void InitializeControlData(Control control)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::InitializeControlData");

            // A matched control is not searched further, so pan/tilt controls nested inside it are
            // not set here.
            if (control is IPanTiltUserControl)
            {
                (control as IPanTiltUserControl).PanTiltController = PanTiltController;
                return;
            }

            // Controls on every tab page are reached, selected or not.
            if (control is TabControl)
            {
                // Recursion goes back through this override, so pan/tilt controls at any depth
                // inside tab pages are still found; the TabControl itself never reaches the base.
                foreach (TabPage tabPage in (control as TabControl).TabPages)
                {
                    foreach (Control subControl in tabPage.Controls)
                    {
                        InitializeControlData(subControl);
                    }
                }
                return;
            }

            base.InitializeControlData(control);
        }
    }
}

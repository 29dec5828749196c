/*
 * Hands the dialog's device, as a spotlight, to every control that implements
 * ISpotlightUserControl, including controls inside tab pages. InitializeControlData sorts each
 * control it is given. Spotlight controls receive the device and stop there. A TabControl is
 * walked page by page, and each child of a page goes back through the same method. Any other
 * control goes to the base class.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Forms;
using SpotlightLibrary.Devices;
using SpotlightLibrary.UserControls;

namespace SpotlightLibrary.Forms
{
    /// <summary>
    /// Device dialog that hands its spotlight to every spotlight control it holds.
    /// </summary>
    [ComVisible(false)]
    public class SpotlightDeviceDialog : NetworkDeviceDialog
    {
        private const string className = "SpotlightDeviceDialog";

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MaxaBeamDevice Spotlight
        {
            // The as cast gives null when the dialog's device is not a MaxaBeamDevice, so a
            // spotlight control can be handed null.
            get { return NetworkDevice as MaxaBeamDevice; }
            set { NetworkDevice = value; }
        }

        public SpotlightDeviceDialog()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::SpotlightDeviceDialog");
        }

        protected override void InitializeControlData(Control control)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::InitializeControlData");

            if (control is ISpotlightUserControl)
            {
                (control as ISpotlightUserControl).Spotlight = Spotlight;
                // Returning here means the base class never handles a spotlight control.
                return;
            }

            // Controls on every tab page are reached, selected or not.
            if (control is TabControl)
            {
                foreach (TabPage tabPage in (control as TabControl).TabPages)
                {
                    // Only the direct children of each page are taken here; deeper nesting is
                    // reached through the recursive call.
                    foreach (Control subControl in tabPage.Controls)
                    {
                        InitializeControlData(subControl);
                    }
                }
                return;
            }

            // Controls that are neither spotlight controls nor tab controls keep the base dialog's
            // handling.
            base.InitializeControlData(control);
        }
    }
}

/*
 * Serves as the base of the spotlight pages. The device is kept in the inherited NetworkDevice and
 * exposed, typed as MaxaBeamDevice, through Spotlight. SpotlightDeviceDialog sets it through
 * ISpotlightUserControl.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;
using CommonLibrary.UserControls;
using SpotlightLibrary.Devices;

namespace SpotlightLibrary.UserControls
{
    /// <summary>
    /// Base of the spotlight user controls: a network device user control whose device is a
    /// spotlight.
    /// </summary>
    [ComVisible(false)]
    public class SpotlightUserControl : NetworkDeviceUserControl, ISpotlightUserControl
    {
        private const string className = "SpotlightUserControl";

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MaxaBeamDevice Spotlight
        {
            // Gives null when no device is set or the device is not a MaxaBeamDevice, which is why
            // the derived pages test Spotlight for null.
            get { return NetworkDevice as MaxaBeamDevice; }
            set { NetworkDevice = value; }
        }

        public SpotlightUserControl()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::SpotlightUserControl");
        }
    }
}

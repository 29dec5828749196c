using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using CommonLibrary;
using CommonLibrary.UserControls;
using ObneVex.Devices;

namespace ObneVex.UserControls
{
    /// <summary>
    /// Base panel of the TELVOTEC controls. It holds the unit as its network device.
    /// </summary>
    [ComVisible(false)]
    public class TelvotecUserControl : NetworkDeviceUserControl, ITelvotecUserControl
    {
        private const string className = "TelvotecUserControl";

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TelvotecDevice Telvotec
        {
            // Returns null if the assigned device is not a TELVOTEC unit.
            get { return NetworkDevice as TelvotecDevice; }
            set { NetworkDevice = value; }
        }

        public TelvotecUserControl()
        {
            string methodName = "::TelvotecUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);
        }
    }
}

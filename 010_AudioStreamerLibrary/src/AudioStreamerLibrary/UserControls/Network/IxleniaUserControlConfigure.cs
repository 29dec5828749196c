using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;

namespace AudioStreamerLibrary.UserControls.Network
{
    /// <summary>
    /// Network settings page (name, address type, IP, mask, gateway) of a player; the player
    /// takes the changes through its setup.cgi interface.
    /// </summary>
    [ComVisible(false)]
    public class IxleniaUserControlConfigure : CommonLibrary.UserControls.NetworkDeviceUserControlConfigure
    {
        private const string className = "IxleniaUserControlConfigure";

        public IxleniaUserControlConfigure()
        {
            string methodName = "::IxleniaUserControlConfigure";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            DeviceDescription = Devices.IxleniaStreamingDevice.DEFAULT_DEVICE_DESCRIPTION;
        }
    }
}

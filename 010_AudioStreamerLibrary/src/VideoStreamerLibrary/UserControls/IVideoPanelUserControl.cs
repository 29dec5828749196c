/*
 * Attaches a network-device user control to one video panel, held through the IVideoPanelDevice
 * interface with read-write access.
 */
using System.Runtime.InteropServices;
using CommonLibrary.UserControls;
using VideoStreamerLibrary.Devices;

namespace VideoStreamerLibrary.UserControls
{
    [ComVisibleAttribute(false)]
    public interface IVideoPanelUserControl : INetworkDeviceUserControl
    {
        IVideoPanelDevice VideoPanel
        {
            get;
            set;
        }
    }
}

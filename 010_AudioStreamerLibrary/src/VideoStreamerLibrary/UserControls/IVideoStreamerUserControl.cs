/*
 * Attaches a network-device user control to one video streamer, held through the
 * IVideoStreamerDevice interface and replaceable through its setter.
 */
using System.Runtime.InteropServices;
using CommonLibrary.UserControls;
using VideoStreamerLibrary.Devices;

namespace VideoStreamerLibrary.UserControls
{
    [ComVisibleAttribute(false)]
    public interface IVideoStreamerUserControl : INetworkDeviceUserControl
    {
        IVideoStreamerDevice VideoStreamer 
        {
            get;
            set;
        }
    }
}

using System.Runtime.InteropServices;
using CommonLibrary.UserControls;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Audio streamer user control interface. 
    /// </summary>
    [ComVisible(false)]
    public interface IAudioStreamerUserControl : INetworkDeviceUserControl
    {
        /// <summary>
        ///  Gets/Sets the AudioStreamer (Streamer) device.  There is a one-one relationship between AudioStreamer (Streamer) and AudioStreamer (Stream Control) device.
        /// </summary>
        AudioStreamerLibrary.Devices.IAudioStreamerDevice AudioStreamer { get; set; }

    }
}

using System.Runtime.InteropServices;
using CommonLibrary.UserControls;

namespace AudioAmplifierLibrary.UserControls
{
    /// <summary>
    /// Audio amplifier user control interface.
    /// </summary>
    [ComVisible(false)]
    public interface IAudioAmplifierUserControl : INetworkDeviceUserControl
    {
        /// <summary>
        ///  Get/Set the connected AudioAmplifier (Stream Control) device.  There is a one-one relationship between AudioAmplifier (Protocol) and AudioAmplifier (Stream Control) device.
        /// </summary>
        AudioAmplifierLibrary.Devices.AudioAmplifierDevice AudioAmplifier { get; set; }
    }
}

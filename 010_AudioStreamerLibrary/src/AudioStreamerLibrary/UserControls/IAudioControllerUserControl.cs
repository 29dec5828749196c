using System.Runtime.InteropServices;
using CommonLibrary.UserControls;
using CommonLibrary.Devices;
using AudioStreamerLibrary.Devices;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Defines a basic audio controller interface for the user controls that implement this interface.
    /// </summary> 
    [ComVisible(false)]
    public interface IAudioControllerUserControl
    {
        /// <summary>
        ///  Gets/Sets the audio controller device.
        /// </summary>
        IAudioControllerDevice AudioController { get; set; }
    }
}

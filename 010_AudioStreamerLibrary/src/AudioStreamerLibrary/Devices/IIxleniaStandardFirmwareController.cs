using System;
using System.Runtime.InteropServices;
using CommonLibrary;
using CommonLibrary.Devices;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.Devices
{
    /// <summary>
    /// The device interface definitions fopr the Exstreamer, Annunciom, and Disp-Audiosome device types that use the Ixlenia Standard Firmware.
    /// </summary>
    [ComVisible(false)]
    public interface IIxleniaStandardFirmwareController : IAudioControllerDevice
    {
        #region Properties

        /// <summary>
        /// Defines the balance of left and right channels in the audio playback.
        /// </summary>
        int Balance { get; set; }

        /// <summary>
        /// Defines the base EQ of the playback.      
        /// </summary>
        int Bass { get; set; }

        /// <summary>
        /// Gets the number of Bytes read into the buffer.
        /// </summary>
        int FeedbackInBytes { get; }

        /// <summary>
        /// Gets the last change in bytes read into the buffer.
        /// </summary>
        int FeedbackInBytesDelta { get; }

        /// <summary>
        /// Gets the number of bytes read into the buffer, in seconds.
        /// </summary>
        int FeedbackInSeconds { get; }

        /// <summary>
        /// Indicates whether or not the RTP Feedback mode is active.
        /// </summary>
        bool Feedback { get; set; }

        /// <summary>
        /// Indicates whether or not the building of treble and bass is used to hear low and high levels in playback.       
        /// </summary>
        bool Loudness { get; set; }

        /// <summary>
        /// Defines the addition to the bass and treble levels when Loudness is enabled.        
        /// </summary>
        int LoudnessLevel { get; set; }

        /// <summary>
        /// Defines the pitch (change in character) to the playback.
        /// </summary>
        int Pitch { get; set; }

        /// <summary>
        /// Indicates whether or not the Random Mode is in use.
        /// </summary>
        bool Random { get; set; }

        /// <summary>
        /// Indicates whether the Repeat mode is in use.    
        /// </summary>
        RepeatState Repeat { get; set; }

        /// <summary>
        /// Defines the high EQ of the playback.
        /// </summary>
        int Treble { get; set; }

        #endregion
    }
}

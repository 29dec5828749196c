using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Represents microphone input
    /// </summary>
    [ComVisible(false)]
    public interface IMicrophoneInputStream
    {
        #region Properties

        /// <summary>
        /// Gets the mic RTP time stamp delta.
        /// </summary>
        int MicrophoneRtpTimeStampDelta { get; set; }

        /// <summary>
        /// Gets the duration of the microphone RTP frame.
        /// </summary>
        double MicrophoneRtpFrameDuration { get; set; }

        /// <summary>
        /// Gets the size of the microphone RTP frame in bytes.
        /// </summary>
        int MicrophoneRtpFrameSize { get; set; }

        /// <summary>
        /// Gets or sets the size of the microphone input buffer.
        /// </summary>
        /// <value>The size of the microphone input buffer.</value>
        int MicrophoneInputBufferSize { get; set; }

        /// <summary>
        /// Gets or sets the microphone input buffer count.
        /// </summary>
        /// <value>The microphone input buffer count.</value>
        int MicrophoneInputBufferCount { get; set; }

        /// <summary>
        /// Gets the microphone block align.
        /// </summary>
        int MicrophoneBlockAlign { get; }

        #endregion
    }
}

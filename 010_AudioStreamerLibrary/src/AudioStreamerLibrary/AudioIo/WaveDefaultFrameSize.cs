using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Default Frame Sizes to be used when streaming.
    /// </summary>
    [ComVisible(false)]
    public enum WaveDefaultFrameSize
    {
        /// <summary>
        /// Law sample at 8KHZ
        /// </summary>
        μ_law = 800,

        /// <summary>
        /// U Law with a 24kHZ sample, 8-BIT MONO
        /// </summary>
        μ_law8bitMono24kHz = 1200,

        /// <summary>
        /// Law sample at 8KHZ
        /// </summary>
        a_law = 800,

        /// <summary>
        /// A Law with a 24kHZ sample, 8-BIT MONO
        /// </summary>
        a_law8bitMono24kHz = 1200,

        /// <summary>
        /// PCM 16-BIT BIG ENDIAN 8KHZ Mono
        /// </summary>
        PCM16bitBigEndianMono8kHz = 800,

        /// <summary>
        /// PCM 16-BIT BIG ENDIAN 24 KHZ Mono
        /// </summary>
        PCM16bitBigEndianMono24kHz = 600,

        /// <summary>
        /// PCM16-BIT BIG ENDIAN 48KHZ Stereo
        /// </summary>
        PCM16bitBigEndianStereo48kHz = 1200,

        /// <summary>
        /// PCM Sample.
        /// </summary>
        PCM = 1200
    }
}

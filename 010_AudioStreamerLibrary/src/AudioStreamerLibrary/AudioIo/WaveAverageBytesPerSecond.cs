using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Defines the number of bytes of audio data that should be transmitted per second.
    /// </summary>
    [ComVisible(false)]
    public enum WaveAverageBytesPerSecond
    {
        /// <summary>
        /// MU_LAW 8k.
        /// </summary>
        μ_law = 8000,

        /// <summary>
        /// U Law with a 24kHZ sample, 8-BIT MONO
        /// </summary>
        μ_law8bitMono24kHz = 24000,

        /// <summary>
        /// A_LAW.
        /// </summary>
        a_law = 8000,

        /// <summary>
        /// A Law with a 24kHZ sample, 8-BIT MONO
        /// </summary>
        a_law8bitMono24kHz = 24000,

        /// <summary>
        /// PCM 16-BIT BIG ENDIAN 8KHZ Mono
        /// </summary>
        PCM16bitBigEndianMono8kHz = 16000,

        /// <summary>
        /// PCM 16-BIT BIG ENDIAN 24 KHZ Mono
        /// </summary>
        PCM16bitBigEndianMono24kHz = 48000,

        /// <summary>
        /// PCM16-BIT BIG ENDIAN 48KHZ Stereo
        /// </summary>
        PCM16bitBigEndianStereo48kHz = 192000,

        /// <summary>
        /// Pulse Code Modulation.
        /// </summary>
        PCM = 176400
    }
}

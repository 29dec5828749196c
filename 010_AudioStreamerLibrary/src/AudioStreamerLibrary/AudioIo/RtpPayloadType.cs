using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// supported payload types
    /// </summary>
    [ComVisible(false)]
    public enum RtpPayloadType
    {
        /// <summary>
        /// US Telecom 64kbit/s [PCMU]
        /// </summary>
        μ_law = 0,

        /// <summary>
        /// EU Telecom 64kbit/s [PCMA]
        /// </summary>
        a_law = 8,

        /// <summary>
        /// 16-bit 44100Hz stereo, uncompressed
        /// </summary>
        PCM = 10,

        /// <summary>
        /// MPEG
        /// </summary>
        MPEG = 14,

        /// <summary>
        /// PCM 16-BIT BIG ENDIAN 8KHZ Mono
        /// </summary>
        PCM16bitBigEndianMono8kHz = 96,

        /// <summary>
        /// uLaw, 8-bit, 24kHz, mono
        /// </summary>
        μ_law8bitMono24kHz = 97,

        /// <summary>
        /// aLaw, 8-bit, 24kHz, mono
        /// </summary>
        a_law8bitMono24kHz = 98,

        /// <summary>
        /// PCM 16-BIT BIG ENDIAN 24 KHZ Mono
        /// </summary>
        PCM16bitBigEndianMono24kHz = 99,

        /// <summary>
        /// PCM 16-BIT BIG ENDIAN 48 KHZ Stereo
        /// </summary>
        PCM16bitBigEndianStereo48kHz = 103,

        /// <summary>
        /// unknown
        /// </summary>
        unknown = 127,
    }
}

using System.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Timers;

namespace AudioStreamerLibrary.mp3info
{
    #region Enums

    /// <summary>
    /// Values match the two-byte format code read from a WAV fmt chunk, so members must keep these
    /// exact numbers.
    /// </summary>
    [ComVisible(false)]
    public enum CompressionCodeType
    {
        /// <summary>
        /// Unknown Encoding
        /// </summary>
        Unknown = 0x0000,
        /// <summary>
        /// PCM
        /// </summary>
        PCM = 0x0001,
        /// <summary>
        /// Microsoft ADPCM
        /// </summary>
        Microsoft_ADPCM = 0x0002,
        /// <summary>
        /// A-law encoding
        /// </summary>
        a_law = 0x0006,
        // μ-law encoding
        μ_law = 0x0007,
        /// <summary>
        /// IMA ADPCM
        /// </summary>
        IMA_ADPCM = 0x0011,
        /// <summary>
        /// Yamaha ADPCM
        /// </summary>
        Yamaha_ADPCM = 0x0014,
        /// <summary>
        /// GSM 6.10
        /// </summary>
        GSM_6_10 = 0x0031,
        /// <summary>
        /// ITU G.721 ADPCM
        /// </summary>
        ITU_G_721_ADPCM = 0x0040,
        /// <summary>
        /// MPEG
        /// </summary>
        MPEG = 0x0050,
        /// <summary>
        /// Experimental
        /// </summary>
        Experimental = 0xFFFF
    };


    /// <summary>
    /// Each value is the four ASCII bytes of a RIFF chunk ID read as a big-endian integer, e.g.
    /// RIFF is 0x52 0x49 0x46 0x46. Lowercase IDs keep their case, and cue and fmt end in a space
    /// byte.
    /// </summary>
    [ComVisible(false)]
    public enum ChunkIdType
    {
        RIFF = 0x52494646,
        FMT = 0x666D7420,
        DATA = 0x64617461,
        FACT = 0x66616374,
        slnt = 0x736c6e74,
        cue = 0x63756520,
        plst = 0x706c7374,
        LIST = 0x6c697374,
        labl = 0x6c61626c,
        note = 0x6e6f7465,
        ltxt = 0x6c747874,
        smpl = 0x736D706C,
        /// <summary>
        /// Zero is returned when no known four-byte ID matches.
        /// </summary>
        UNKNOWN = 0x0000
    }

    #endregion
}

using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// This class describes the rate
    /// </summary>
    [ComVisible(false)]
    public enum SampleRatesSupportedType
    {
        /// <summary>
        /// 8 K
        /// </summary>
        eightK = 8000,

        /// <summary>
        /// 24 K.
        /// </summary>        
        twentyfourK = 24000,

        /// <summary>
        /// 44.1 K.
        /// </summary>
        fortyfourK = 44100,

        /// <summary>
        /// 48 K
        /// </summary>
        fortyeightK = 48000
    }
}

using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// The supported compression types.
    /// </summary>
    [ComVisible(false)]
    public enum CompressionTypesSupportedType
    {
        /// <summary>
        /// u-Law
        /// </summary>
        μ_law,

        /// <summary>
        /// a-Law
        /// </summary>
        a_law,

        /// <summary>
        /// PCM
        /// </summary>
        PCM

    }
}

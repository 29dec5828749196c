using System.Runtime.InteropServices;

namespace AudioAmplifierLibrary.Devices
{
    /// <summary>
    /// The Audio amplifier register number type.
    /// </summary>
    [ComVisible(false)]
    public enum AudioAmplifierRegisterNumberType : byte
    {
        /// <summary>
        /// The register 0.
        /// </summary>
        Register_0 = 0,

        /// <summary>
        /// The register 1.
        /// </summary>
        Register_1 = 1,

        /// <summary>
        /// The regizter 2.
        /// </summary>
        Register_2 = 2,

        /// <summary>
        /// The register 3.
        /// </summary>
        Register_3 = 3
    }
}

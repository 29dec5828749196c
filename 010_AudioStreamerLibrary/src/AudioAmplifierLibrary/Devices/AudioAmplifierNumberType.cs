using System.Runtime.InteropServices;

namespace AudioAmplifierLibrary.Devices
{
    /// <summary>
    /// Amp number type.
    /// </summary>
    [ComVisible(false)]
    public enum AudioAmplifierNumberType
    {
        /// <summary>
        /// The amp 0.
        /// </summary>
        Amplifier_0 = 0,
        /// <summary>
        /// The amp 1.
        /// </summary>
        Amplifier_1 = 1
    }
}

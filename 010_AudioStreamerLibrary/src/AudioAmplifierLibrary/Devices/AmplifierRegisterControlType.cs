using System.Runtime.InteropServices;

namespace AudioAmplifierLibrary.Devices
{
    /// <summary>
    /// The control registers of one amplifier on the SAM board, as last read from or written to
    /// the device.
    /// </summary>
    [ComVisible(false)]
    public class AmplifierRegisterControlType
    {
        /// <summary>
        /// Indicates the amplifier these registers belong to.
        /// </summary>
        public AudioAmplifierNumberType AmplifierNumber { get; private set; }

        /// <summary>
        /// Indicates the register values, one per AudioAmplifierRegisterNumberType.
        /// </summary>
        public uint[] Register { get; private set; }

        /// <summary>
        /// Creates the register set of the given amplifier, all registers 0.
        /// </summary>
        public AmplifierRegisterControlType(AudioAmplifierNumberType amplifierNumber)
        {
            AmplifierNumber = amplifierNumber;
            Register = new uint[4];
        }
    }
}

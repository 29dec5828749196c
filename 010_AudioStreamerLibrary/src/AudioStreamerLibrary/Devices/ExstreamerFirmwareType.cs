using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.Devices
{
    /// <summary>
    /// TThe firmware types.
    /// </summary>
    [ComVisible(false)]
    public enum ExstreamerFirmwareType
    {
        /// <summary>
        /// Unknown Firmware.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// Standard Firmware.
        /// </summary>
        Standard_Firmware = 0,

        /// <summary>
        /// Streaming Client Firmware.
        /// </summary>
        Streaming_Client_Firmware = 1,

        /// <summary>
        /// TELVOTEC Streaming Client Firmware.
        /// </summary>
        TELVOTEC_Streaming_Client_Firmware = 2,

        Unsupported = 3
    }
}

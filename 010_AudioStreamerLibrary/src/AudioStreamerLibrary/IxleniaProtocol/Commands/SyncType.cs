using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Describes the type of SYNCHRONIZATION.         
    /// This enum is used by the Sync property.  Only used for STD. Firmware.   
    /// </summary>
    [ComVisible(false)]
    public enum SyncType
    {
        /// <summary>
        /// Device is Master
        /// </summary>
        Master = 0,

        /// <summary>
        /// Device is slave.
        /// </summary>
        Slave = 1,

        /// <summary>
        /// Device syncs by time tags.
        /// </summary>
        TimeTags = 2
    }
}

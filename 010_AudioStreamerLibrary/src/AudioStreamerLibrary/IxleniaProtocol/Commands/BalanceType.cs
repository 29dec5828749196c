using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Describes the type of Balance.  
    /// This enum is used by the Balance property. Only used for STD. Firmware.       
    /// </summary>
    [ComVisible(false)]
    public enum BalanceType
    {
        /// <summary>
        /// Balance is to the Left
        /// </summary>
        Left = 0,

        /// <summary>
        /// Balance is Equal (Balanced).
        /// </summary>
        Middle = 1,

        /// <summary>
        /// Balance is to the Right.
        /// </summary>
        Right = 2
    }
}

/*
 * Sends numeric control code 100 through the IxleniaCommand_c base with no parameters and labels
 * the message "Bootloader"; wire formatting and reply handling come from that base.
 */
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Resets the Ixlenia device accessing the bootloader
    /// </summary>
    internal class Bootloader : IxleniaCommand_c
    {
        #region Private Constants
        
        private const string className = "Bootloader";

        #endregion


        #region Public Constants

        public const int COMMAND = 100;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Bootloader() :
            base(COMMAND)
        {
            string methodName = "::Bootloader";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Bootloader)";
        }

        #endregion
    }
}

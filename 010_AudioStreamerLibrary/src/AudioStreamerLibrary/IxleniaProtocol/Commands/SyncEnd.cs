/*
 * Sends numeric control code 103 through IxleniaCommand_c to end synchronization, with no
 * parameters and with reply handling left to that base.
 */
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Break synchronization
    /// </summary>
    internal class SyncEnd : IxleniaCommand_c
    {
        #region Private Constants
        
        private const string className = "SyncEnd";

        #endregion


        #region Public Constants

        /// <summary>
        /// Numeric code sent through IxleniaCommand_c.
        /// </summary>
        public const int COMMAND = 103;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SyncEnd() :
            base(COMMAND)
        {
            string methodName = "::SyncEnd";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            // Unlike DeviceReset, this command leaves WaitingForResponse as the base constructor
            // set it.
            Message += " (SyncEnd)";
        }

        #endregion
    }
}

/*
 * Sends numeric control code 99 through IxleniaCommand_c. Unlike the other control-code commands
 * here, it clears WaitingForResponse, so no reply is awaited after the reset is issued.
 */
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Resets the Ixlenia device
    /// </summary>
    internal class DeviceReset : IxleniaCommand_c
    {
        #region Private Constants

        private const string className = "DeviceReset";

        #endregion


        #region Public Constants

        /// <summary>
        /// Numeric control code sent through IxleniaCommand_c.
        /// </summary>
        public const int COMMAND = 99;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceReset() :
            base(COMMAND)
        {
            string methodName = "::DeviceReset";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (DeviceReset)";

            // Set after the base constructor has run, so it overrides whatever value that
            // constructor left.
            base.WaitingForResponse = false;
        }

        #endregion
    }
}

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Sends a generic string to the Ixlenia device. Ixlenia treats it as a command to implement through IR
    /// </summary>
    internal class SendIr : IxleniaCommand
    {
        #region Private Constants
        
        /// <summary>
        /// Sends "j=" followed by the caller's text, which the device carries out as an IR command.
        /// </summary>
        private const string className = "SendIr";

        #endregion


        #region Public Constants

        public const string COMMAND = "j=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="irCommand">The IR command string</param>
        public SendIr(string irCommand) :
            base(COMMAND + convert(irCommand))
        {
            string methodName = "::SendIr";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (SendIr)";
        }

        #endregion


        #region Methods

        /// <summary>
        /// Returns the value unchanged; no escaping is applied to the command text.
        /// </summary>
        private static string convert(string value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            return value;
        }

        #endregion
    }
}

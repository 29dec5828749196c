using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Sends a string over UDP through the Ixlenia device
    /// </summary>
    internal class SendUdpString : IxleniaCommand
    {
        #region Private Constants
        
        /// <summary>
        /// Sends "r=" followed by the caller's string, which the device forwards over UDP.
        /// </summary>
        private const string className = "SendUdpString";

        #endregion


        #region Public Constants

        public const string COMMAND = "r=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="commandString">The string to send over UDP</param>
        public SendUdpString(string commandString) :
            base(COMMAND + commandString)
        {
            string methodName = "::SendUdpString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            Message += " (SendUdpString)";
        }

        #endregion
    }
}

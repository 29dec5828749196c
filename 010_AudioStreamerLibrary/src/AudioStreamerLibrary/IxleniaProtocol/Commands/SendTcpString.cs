using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Sends a string over TCP through the Ixlenia device
    /// </summary>
    internal class SendTcpString : IxleniaCommand
    {
        #region Private Constants
        
        /// <summary>
        /// Sends "T=" followed by the caller's string, which the device forwards over TCP.
        /// </summary>
        private const string className = "SendTcpString";

        #endregion


        #region Public Constants

        public const string COMMAND = "T=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="tcpString">The string to send over TCP</param>
        public SendTcpString(string tcpString) :
            base(COMMAND + tcpString)
        {
            string methodName = "::SendTcpString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (SendTcpString)";
        }

        #endregion
    }
}

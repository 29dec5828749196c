using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// An internal command to test the extended XML that is used on the TELVOTEC to store device specific information
    /// </summary>
    internal class GetConfig : IxleniaCommand
    {
        #region Private Constants
        
        /// <summary>
        /// Sends "L=" followed by the file name, the same form as GetDynFile, but keeps the generic
        /// reply without typed parsing.
        /// </summary>
        private const string className = "GetConfig";

        #endregion


        #region Public Constants

        public const string COMMAND = "L=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">The Ixlenia XML file to be gotten. The file name is also the command for returning the file</param>
        public GetConfig(string fileName) :
            base(COMMAND + fileName)
        {
            string methodName = "::GetConfig";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (GetConfig)";
        }

        #endregion
    }
}

using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// An internal command to test the extended XML that is used by the Ixlenia device to send device specific information
    /// </summary>
    internal class SetConfig : IxleniaCommand
    {
        #region Private Constants
        
        /// <summary>
        /// This constructor always throws, so a SetConfig instance can never be built.
        /// </summary>
        private const string className = "SetConfig";

        #endregion


        #region Public Constants

        public const string COMMAND = "L=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="file">Not Implemented by TELVOTEC</param>
        public SetConfig(string file) :
            base(COMMAND)
        {
            string methodName = "::SetConfig";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // The exception is raised after the base constructor has already run with a bare "L=".
            throw new NotImplementedException("Not implemented by TELVOTEC");
        }

        #endregion
    }
}

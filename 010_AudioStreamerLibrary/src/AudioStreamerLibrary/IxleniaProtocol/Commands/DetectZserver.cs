using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// An internal command to force the device to discover new Z-servers
    /// Used for debugging purposes
    /// </summary>
    internal class DetectZserver : IxleniaCommand_c
    {
        #region Private Constants
        
        /// <summary>
        /// Debug-only command that makes the device look for Z-servers again.
        /// </summary>
        private const string className = "DetectZserver";

        #endregion


        #region Public Constants

        /// <summary>
        /// Numeric control code; it must not collide with the other IxleniaCommand_c codes.
        /// </summary>
        public const int COMMAND = 98;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DetectZserver() :
            base(COMMAND)
        {
            string methodName = "::DetectZserver";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            // The suffix tags log output with the command name.
            Message += " (DetectZserver)";
        }

        #endregion
    }
}

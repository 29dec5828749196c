using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Gets a list of new playlists that have been added to the system since last query
    /// </summary>
    internal class GetNewPlaylists : IxleniaCommand_c
    {
        #region Private Constants
        
        private const string className = "GetNewPlaylists";

        #endregion


        #region Public Constants

        /// <summary>
        /// Numeric control code passed to IxleniaCommand_c; it must be unique among the codes used by
        /// sibling commands (97 to 100, 103, 65535).
        /// </summary>
        public const int COMMAND = 97;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public GetNewPlaylists() :
            base(GetNewPlaylists.COMMAND)
        {
            string methodName = "::GetNewPlaylists";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            // Appending the class name makes log lines show which command produced them.
            Message += " (GetNewPlaylists)";
        }

        #endregion
    }
}

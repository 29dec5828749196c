namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    using CommonLibrary;
    using AudioStreamerLibrary;

    /// <summary>
    /// Closes the session and restarts the server, which also ends any long-running playback mode;
    /// unlike Logout, the session does not simply end.
    /// </summary>
    class Reset : IxleniaCommand
    {
        const string className = "Reset";

        /// <summary>
        /// Message to close the session and Restart the server and exit any long-running playback mode.
        /// example: R=\r
        /// </summary>
        public const string COMMAND = "R=";

        /// <summary>
        /// Message to close the session and Restart the server and exit any long-running playback mode.
        /// example: R=\r
        /// </summary>
        public Reset()
            : base(COMMAND)
        {
            const string methodName = "::" + "Reset";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            // The suffix only labels the message in traces and logs; the command string itself is
            // already set by the base constructor.
            this.Message += " (Reset)";
        } // constructor

    } // class
} // namespace

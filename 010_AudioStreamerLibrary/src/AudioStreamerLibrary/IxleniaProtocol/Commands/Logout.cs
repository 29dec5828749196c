namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    using CommonLibrary;
    using AudioStreamerLibrary;

    /// <summary>
    /// Closes the device session while leaving the server running; the command text is fixed, so
    /// the constructor takes no arguments.
    /// </summary>
    class Logout : IxleniaCommand
    {
        const string className = "Logout";

        /// <summary>
        /// Message to close the session without restarting the server.
        /// example: D=\r
        /// </summary>
        public const string COMMAND = "D=";

        /// <summary>
        /// Message to close the session without restarting the server.
        /// example: D=\r
        /// </summary>
        public Logout()
            : base(COMMAND)
        {
            const string methodName = "::" + "Logout";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            // The suffix only labels the message in traces and logs; the command string itself is
            // already set by the base constructor.
            this.Message += " (Logout)";
        } // constructor

    } // class
} // namespace

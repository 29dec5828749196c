namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    using CommonLibrary;
    using AudioStreamerLibrary;

    /// <summary>
    /// Switches syslog messaging in the general client on or off. The flag is turned into a single
    /// digit appended to the command, so true sends "x=1" and false sends "x=0".
    /// </summary>
    class SysLog : IxleniaCommand
    {
        const string className = "SysLog";

        /// <summary>
        /// set syslog messaging on or off in the general client 
        /// example: x=0\r
        /// example: x=1\r
        /// </summary>
        public const string COMMAND = "x=";

        /// <summary>
        /// set syslog messaging on or off in the general client 
        /// example: x=0\r
        /// example: x=1\r
        /// </summary>
        public SysLog(bool enableLogging) :
            base("x=" + convert(enableLogging))
        {
            const string methodName = "::" + "SysLog";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            this.Message += " (SysLog)";
        } // constructor

        /// <summary>
        /// Maps the flag to the one-character value the command expects: true gives "1", false
        /// gives "0". No other value can be produced.
        /// </summary>
        static private string convert(bool value)
        {
            const string methodName = "::" + "convert";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            string s = "";

            if (value == true)
            {
                s = "1";
            }
            else
            {
                s = "0";
            } // end if

            return s;
        } // method

    } // class
} // namespace

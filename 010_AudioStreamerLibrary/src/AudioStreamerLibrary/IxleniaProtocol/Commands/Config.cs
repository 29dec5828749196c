/*
 * Prefixes a caller-supplied configuration string with "C=" and sends it unchanged. convert only
 * traces and performs no validation or escaping, so the value must already be in the form the
 * device expects. Reply parsing is left to IxleniaCommand.
 */
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Gets or returns the Ixlenia auto-connect settings
    /// </summary>
    internal class Config : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "Config";

        #endregion


        #region Public Constants

        public const string COMMAND = "C=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="configValue">The configuration value to send</param>
        public Config(string configValue) :
            base(COMMAND + convert(configValue))
        {
            string methodName = "::Config";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Config)";
        }

        #endregion


        #region Methods

        private static string convert(string value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Returned exactly as given. A null value concatenates as empty, leaving just "C=".
            return value;
        }

        #endregion
    }
}

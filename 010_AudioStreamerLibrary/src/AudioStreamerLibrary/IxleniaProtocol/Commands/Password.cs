/*
 * Sends the device password as "a=" followed by the string exactly as given, with no encoding or
 * validation, and labels the message "Password".
 */
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Passes the device password to the Ixlenia device
    /// </summary>
    internal class Password : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "Password";

        #endregion


        #region Public Constants

        public const string COMMAND = "a=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="password">Device Password</param>
        public Password(string password) :
            base(COMMAND + password)
        {
            string methodName = "::Password";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            // Only the class label is appended to Message; the password itself travels in the
            // command text passed to the base.
            Message += " (Password)";
        }

        #endregion
    }
}

/*
 * Builds the "s=" synchronization command from a sync mode and a port. TimeTags mode puts "t"
 * before the port; any other SyncType value sends the bare port number. The port is not
 * range-checked.
 */
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Synchronizes sub-clients to a main client
    /// </summary>
    internal class Sync : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "Sync";


        #endregion


        #region Public Constants


        public const string COMMAND = "s=";


        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="syncType">Synchronize the time-tags or the packets</param>
        /// <param name="port">Which port to listen on while running this command</param>
        public Sync(SyncType syncType, int port) :
            base(COMMAND + convert(syncType, port))
        {
            string methodName = "::Sync";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (Sync)";
        }

        #endregion


        #region Methods

        private static string convert(SyncType syncType, int port)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            string convertedValue = "";
            // Example: TimeTags with port 5000 gives "s=t5000"; any other mode with port 5000
            // gives "s=5000".
            if (syncType == SyncType.TimeTags)
            {
                convertedValue = "t";
            }
            // A negative port is written with its minus sign, since nothing rejects it.
            convertedValue += port.ToString();
            return convertedValue;
        }

        #endregion
    }
}

/*
 * Holds backup commands under SystemCommand. SystemBackupCommand prefixes /backup to a subpath and
 * always passes terminated as false, so SystemBackupLoadCommand hands /backup/load to
 * SystemCommand unterminated. Neither class overrides CreateResponse.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class SystemBackupCommand : SystemCommand
    {
        private const string className = "SystemBackupCommand";
        private const string DIRECTORY_BACKUP = "/backup";

        /// <summary>
        /// Because terminated is fixed to false here, no subclass can set it.
        /// </summary>
        public SystemBackupCommand(string command) : base(DIRECTORY_BACKUP + command, false)
        {
            string methodName = "::SystemBackupCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class SystemBackupLoadCommand : SystemBackupCommand
    {
        private const string className = "SystemBackupLoadCommand";
        private const string COMMAND_LOAD = "/load";

        public SystemBackupLoadCommand()
            : base(COMMAND_LOAD)
        {
            string methodName = "::SystemBackupLoadCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }    
}

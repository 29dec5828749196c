/*
 * Hands number 64 to IxleniaCommand_c, whose base turns it into the bytes "c=64" plus CR and LF,
 * then appends " (ResetLastCts)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class ResetLastCts : IxleniaCommand_c
    {
        private const string className = "ResetLastCts";

        public const int COMMAND = 64;

        public ResetLastCts()
            : base(COMMAND)
        {
            string methodName = "::ResetLastCts";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (ResetLastCts)";
        }
    }
}

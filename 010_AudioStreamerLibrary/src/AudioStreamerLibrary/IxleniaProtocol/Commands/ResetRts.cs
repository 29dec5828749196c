/*
 * Passes 61 to IxleniaCommand_c, which makes the base build "c=61" plus CR and LF; the constructor
 * then appends " (ResetRts)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class ResetRts : IxleniaCommand_c
    {
        private const string className = "ResetRts";

        public const int COMMAND = 61;

        public ResetRts()
            : base(COMMAND)
        {
            string methodName = "::ResetRts";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (ResetRts)";
        }
    }
}

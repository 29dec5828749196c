/*
 * Hands number 44 to IxleniaCommand_c, whose base turns it into the bytes "c=44" plus CR and LF,
 * then appends " (FlushBuf)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class FlushBuf : IxleniaCommand_c
    {
        private const string className = "FlushBuf";

        public const int COMMAND = 44;

        public FlushBuf()
            : base(COMMAND)
        {
            string methodName = "::FlushBuf";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (FlushBuf)";
        }
    }
}

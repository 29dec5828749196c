/*
 * Hands number 3 to IxleniaCommand_c, whose base turns it into the bytes "c=3" plus CR and LF,
 * then appends " (Pause)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class Pause : IxleniaCommand_c
    {
        private const string className = "Pause";

        public const int COMMAND_PAUSE = 3;

        public Pause()
            : base(COMMAND_PAUSE)
        {
            string methodName = "::Pause";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (Pause)";
        }
    }
}

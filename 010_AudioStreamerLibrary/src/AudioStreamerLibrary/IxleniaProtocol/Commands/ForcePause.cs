/*
 * Hands number 39 to IxleniaCommand_c, whose base turns it into the bytes "c=39" plus CR and LF,
 * then appends " (ForcePause)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class ForcePause : IxleniaCommand_c
    {
        private const string className = "ForcePause";

        public const int COMMAND = 39;

        public ForcePause()
            : base(COMMAND)
        {
            string methodName = "::ForcePause";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (ForcePause)";
        }
    }
}

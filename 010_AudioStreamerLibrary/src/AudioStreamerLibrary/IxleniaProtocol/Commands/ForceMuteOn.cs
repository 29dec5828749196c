/*
 * Hands number 40 to IxleniaCommand_c, whose base turns it into the bytes "c=40" plus CR and LF,
 * then appends " (ForceMuteOn)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class ForceMuteOn : IxleniaCommand_c
    {
        private const string className = "ForceMuteOn";

        public const int COMMAND = 40;

        public ForceMuteOn()
            : base(COMMAND)
        {
            string methodName = "::ForceMuteOn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (ForceMuteOn)";
        }
    }
}

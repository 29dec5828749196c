/*
 * Hands number 41 to IxleniaCommand_c, whose base turns it into the bytes "c=41" plus CR and LF,
 * then appends " (ForceMuteOff)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class ForceMuteOff : IxleniaCommand_c
    {
        private const string className = "ForceMuteOff";

        public const int COMMAND = 41;

        public ForceMuteOff()
            : base(COMMAND)
        {
            string methodName = "::ForceMuteOff";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (ForceMuteOff)";
        }
    }
}

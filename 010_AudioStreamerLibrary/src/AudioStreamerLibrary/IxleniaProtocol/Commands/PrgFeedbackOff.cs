/*
 * Hands number 46 to IxleniaCommand_c, whose base turns it into the bytes "c=46" plus CR and LF,
 * then appends " (PrgFeedbackOff)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrgFeedbackOff : IxleniaCommand_c
    {
        private const string className = "PrgFeedbackOff";

        public const int COMMAND = 46;

        public PrgFeedbackOff()
            : base(COMMAND)
        {
            string methodName = "::PrgFeedbackOff";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrgFeedbackOff)";
        }
    }
}

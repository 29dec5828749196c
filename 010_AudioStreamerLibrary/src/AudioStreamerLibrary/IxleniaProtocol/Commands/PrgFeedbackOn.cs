/*
 * Hands number 45 to IxleniaCommand_c, whose base turns it into the bytes "c=45" plus CR and LF,
 * then appends " (PrgFeedbackOn)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrgFeedbackOn : IxleniaCommand_c
    {
        private const string className = "PrgFeedbackOn";

        public const int COMMAND = 45;

        public PrgFeedbackOn()
            : base(COMMAND)
        {
            string methodName = "::PrgFeedbackOn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrgFeedbackOn)";
        }
    }
}

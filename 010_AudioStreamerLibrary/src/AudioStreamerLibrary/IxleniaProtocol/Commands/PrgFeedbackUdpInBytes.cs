/*
 * Hands number 54 to IxleniaCommand_c, whose base turns it into the bytes "c=54" plus CR and LF,
 * then appends " (PrgFeedbackUdpInBytes)" to Message; replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrgFeedbackUdpInBytes : IxleniaCommand_c
    {
        private const string className = "PrgFeedbackUdpInBytes";

        public const int COMMAND = 54;

        public PrgFeedbackUdpInBytes()
            : base(COMMAND)
        {
            string methodName = "::PrgFeedbackUdpInBytes";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrgFeedbackUdpInBytes)";
        }
    }
}

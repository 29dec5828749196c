/*
 * Hands number 53 to IxleniaCommand_c, whose base turns it into the bytes "c=53" plus CR and LF,
 * then appends " (PrgFeedbackUdpInSeconds)" to Message; replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrgFeedbackUdpInSeconds : IxleniaCommand_c
    {
        private const string className = "PrgFeedbackUdpInSeconds";

        public const int COMMAND = 53;

        public PrgFeedbackUdpInSeconds()
            : base(COMMAND)
        {
            string methodName = "::PrgFeedbackUdpInSeconds";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrgFeedbackUdpInSeconds)";
        }
    }
}

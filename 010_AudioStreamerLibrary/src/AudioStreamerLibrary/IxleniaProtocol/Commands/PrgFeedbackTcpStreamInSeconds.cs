/*
 * Hands number 57 to IxleniaCommand_c, whose base turns it into the bytes "c=57" plus CR and LF,
 * then appends " (PrgFeedbackTcpStreamInSeconds)" to Message; replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrgFeedbackTcpStreamInSeconds : IxleniaCommand_c
    {
        private const string className = "PrgFeedbackTcpStreamInSeconds";

        public const int COMMAND = 57;

        public PrgFeedbackTcpStreamInSeconds()
            : base(COMMAND)
        {
            string methodName = "::PrgFeedbackTcpStreamInSeconds";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrgFeedbackTcpStreamInSeconds)";
        }
    }
}

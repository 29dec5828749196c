/*
 * Sends number 73 through IxleniaCommand_c, so the base fills Data with "c=73" and CR, LF;
 * afterwards " (StateFeedbackUdpOn)" is appended to Message, and replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class StateFeedbackUdpOn : IxleniaCommand_c
    {
        private const string className = "StateFeedbackUdpOn";

        public const int COMMAND = 73;

        public StateFeedbackUdpOn()
            : base(COMMAND)
        {
            string methodName = "::StateFeedbackUdpOn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (StateFeedbackUdpOn)";
        }
    }
}

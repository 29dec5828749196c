/*
 * Sends number 75 through IxleniaCommand_c, so the base fills Data with "c=75" and CR, LF;
 * afterwards " (StateFeedbackTcpCommandOn)" is appended to Message, and replies use the base's
 * parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class StateFeedbackTcpCommandOn : IxleniaCommand_c
    {
        private const string className = "StateFeedbackTcpCommandOn";

        public const int COMMAND = 75;

        public StateFeedbackTcpCommandOn()
            : base(COMMAND)
        {
            string methodName = "::StateFeedbackTcpCommandOn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (StateFeedbackTcpCommandOn)";
        }
    }
}

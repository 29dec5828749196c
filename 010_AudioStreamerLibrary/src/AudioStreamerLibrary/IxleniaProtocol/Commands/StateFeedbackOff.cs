/*
 * Passes 76 to IxleniaCommand_c, which makes the base build "c=76" plus CR and LF; the constructor
 * then appends " (StateFeedbackOff)" to Message, and replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class StateFeedbackOff : IxleniaCommand_c
    {
        private const string className = "StateFeedbackOff";

        public const int COMMAND = 76;

        public StateFeedbackOff()
            : base(COMMAND)
        {
            string methodName = "::StateFeedbackOff";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (StateFeedbackOff)";
        }
    }
}

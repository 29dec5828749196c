/*
 * Passes 74 to IxleniaCommand_c, which makes the base build "c=74" plus CR and LF; the constructor
 * then appends " (StateFeedbackSerialOn)" to Message, and replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class StateFeedbackSerialOn : IxleniaCommand_c
    {
        private const string className = "StateFeedbackSerialOn";

        public const int COMMAND = 74;

        public StateFeedbackSerialOn()
            : base(COMMAND)
        {
            string methodName = "::StateFeedbackSerialOn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (StateFeedbackSerialOn)";
        }
    }
}

/*
 * Passes 56 to IxleniaCommand_c, which makes the base build "c=56" plus CR and LF; the constructor
 * then appends " (PrgFeedbackSerialInBytes)" to Message, and replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrgFeedbackSerialInBytes : IxleniaCommand_c
    {
        private const string className = "PrgFeedbackSerialInBytes";

        public const int COMMAND = 56;

        public PrgFeedbackSerialInBytes()
            : base(COMMAND)
        {
            string methodName = "::PrgFeedbackSerialInBytes";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrgFeedbackSerialInBytes)";
        }
    }
}

/*
 * Passes 55 to IxleniaCommand_c, which makes the base build "c=55" plus CR and LF; the constructor
 * then appends " (PrgFeedbackSerialInSeconds)" to Message, and replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrgFeedbackSerialInSeconds : IxleniaCommand_c
    {
        private const string className = "PrgFeedbackSerialInSeconds";

        public const int COMMAND = 55;

        public PrgFeedbackSerialInSeconds()
            : base(COMMAND)
        {
            string methodName = "::PrgFeedbackSerialInSeconds";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrgFeedbackSerialInSeconds)";
        }
    }
}

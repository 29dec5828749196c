/*
 * Hands number 79 to IxleniaCommand_c, whose base turns it into the bytes "c=79" plus CR and LF,
 * then appends " (LoudnessToggle)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class LoudnessToggle : IxleniaCommand_c
    {
        private const string className = "LoudnessToggle";

        public const int COMMAND = 79;

        public LoudnessToggle()
            : base(COMMAND)
        {
            string methodName = "::LoudnessToggle";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (LoudnessToggle)";
        }
    }
}

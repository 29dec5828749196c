/*
 * Hands number 9 to IxleniaCommand_c, whose base turns it into "c=9" plus CR and LF (three
 * characters still meet the minimum), then appends " (LoudnessOn)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class LoudnessOn : IxleniaCommand_c
    {
        private const string className = "LoudnessOn";

        public const int COMMAND_LOUDNESSON = 9;

        public LoudnessOn()
            : base(COMMAND_LOUDNESSON)
        {
            string methodName = "::LoudnessOn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (LoudnessOn)";
        }
    }
}

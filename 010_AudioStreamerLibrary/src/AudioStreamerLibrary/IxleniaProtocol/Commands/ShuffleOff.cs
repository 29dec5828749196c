/*
 * Hands number 7 to IxleniaCommand_c, whose base turns it into the bytes "c=7" plus CR and LF,
 * then appends " (ShuffleOff)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class ShuffleOff : IxleniaCommand_c
    {
        private const string className = "ShuffleOff";

        public const int COMMAND_SHUFFLEOFF = 7;

        public ShuffleOff()
            : base(COMMAND_SHUFFLEOFF)
        {
            string methodName = "::ShuffleOff";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (ShuffleOff)";
        }
    }
}

/*
 * Hands number 6 to IxleniaCommand_c, whose base turns it into the bytes "c=6" plus CR and LF,
 * then appends " (ShuffleOn)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class ShuffleOn : IxleniaCommand_c
    {
        private const string className = "ShuffleOn";

        public const int COMMAND_SHUFFLEON = 6;

        public ShuffleOn()
            : base(COMMAND_SHUFFLEON)
        {
            string methodName = "::ShuffleOn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (ShuffleOn)";
        }
    }
}

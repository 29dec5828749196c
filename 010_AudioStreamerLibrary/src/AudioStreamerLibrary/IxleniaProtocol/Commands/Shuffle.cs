/*
 * Hands number 30 to IxleniaCommand_c, whose base turns it into the bytes "c=30" plus CR and LF,
 * then appends " (Shuffle)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class Shuffle : IxleniaCommand_c
    {
        private const string className = "Shuffle";

        public const int COMMAND = 30;

        public Shuffle()
            : base(COMMAND)
        {
            string methodName = "::Shuffle";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (Shuffle)";
        }
    }
}

/*
 * Passes 77 to IxleniaCommand_c, which makes the base build "c=77" plus CR and LF; the constructor
 * then appends " (Repeat)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class Repeat : IxleniaCommand_c
    {
        private const string className = "Repeat";

        public const int COMMAND = 77;

        public Repeat()
            : base(COMMAND)
        {
            string methodName = "::Repeat";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (Repeat)";
        }
    }
}

/*
 * Passes 50 to IxleniaCommand_c, which makes the base build "c=50" plus CR and LF; the constructor
 * then appends " (RepeatOff)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class RepeatOff : IxleniaCommand_c
    {
        private const string className = "RepeatOff";

        public const int COMMAND = 50;

        public RepeatOff()
            : base(COMMAND)
        {
            string methodName = "::RepeatOff";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (RepeatOff)";
        }
    }
}

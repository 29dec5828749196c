/*
 * Passes 28 to IxleniaCommand_c, which makes the base build "c=28" plus CR and LF; the constructor
 * then appends " (LineIn)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class LineIn : IxleniaCommand_c
    {
        private const string className = "LineIn";

        public const int COMMAND = 28;

        public LineIn()
            : base(COMMAND)
        {
            string methodName = "::LineIn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (LineIn)";
        }
    }
}

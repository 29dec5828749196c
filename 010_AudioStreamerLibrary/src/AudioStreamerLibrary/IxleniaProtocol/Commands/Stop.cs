/*
 * Passes 2 to IxleniaCommand_c, which makes the base build "c=2" plus CR and LF; the constructor
 * then appends " (Stop)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class Stop : IxleniaCommand_c
    {
        private const string className = "Stop";

        public const int COMMAND_STOP = 2;

        public Stop() : base(COMMAND_STOP)
        {
            string methodName = "::Stop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (Stop)";
        }
    }
}

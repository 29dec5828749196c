/*
 * Passes 27 to IxleniaCommand_c, which makes the base build "c=27" plus CR and LF; the constructor
 * then appends " (SerialbIn)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class SerialbIn : IxleniaCommand_c
    {
        private const string className = "SerialbIn";

        public const int COMMAND = 27;

        public SerialbIn()
            : base(COMMAND)
        {
            string methodName = "::SerialbIn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (SerialbIn)";
        }
    }
}

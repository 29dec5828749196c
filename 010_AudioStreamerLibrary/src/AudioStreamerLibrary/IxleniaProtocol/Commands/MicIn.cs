/*
 * Passes 29 to IxleniaCommand_c, which makes the base build "c=29" plus CR and LF; the constructor
 * then appends " (MicIn)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class MicIn : IxleniaCommand_c
    {
        private const string className = "MicIn";

        public const int COMMAND = 29;

        public MicIn()
            : base(COMMAND)
        {
            string methodName = "::MicIn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (MicIn)";
        }
    }
}

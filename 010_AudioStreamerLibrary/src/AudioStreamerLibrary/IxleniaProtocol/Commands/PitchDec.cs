/*
 * Hands number 59 to IxleniaCommand_c, whose base turns it into the bytes "c=59" plus CR and LF,
 * then appends " (PitchDec)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PitchDec : IxleniaCommand_c
    {
        private const string className = "PitchDec";

        public const int COMMAND = 59;

        public PitchDec()
            : base(COMMAND)
        {
            string methodName = "::PitchDec";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PitchDec)";
        }
    }
}

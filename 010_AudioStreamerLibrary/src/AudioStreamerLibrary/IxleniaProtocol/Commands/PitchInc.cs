/*
 * Hands number 58 to IxleniaCommand_c, whose base turns it into the bytes "c=58" plus CR and LF,
 * then appends " (PitchInc)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PitchInc : IxleniaCommand_c
    {
        private const string className = "PitchInc";

        public const int COMMAND = 58;

        public PitchInc()
            : base(COMMAND)
        {
            string methodName = "::PitchInc";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PitchInc)";
        }
    }
}

/*
 * Hands number 20 to IxleniaCommand_c, whose base turns it into the bytes "c=20" plus CR and LF,
 * then appends " (VolumeDec)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class VolumeDec : IxleniaCommand_c
    {
        private const string className = "VolumeDec";

        public const int COMMAND = 20;

        public VolumeDec()
            : base(COMMAND)
        {
            string methodName = "::VolumeDec";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (VolumeDec)";
        }
    }
}

/*
 * Hands number 69 to IxleniaCommand_c, whose base turns it into the bytes "c=69" plus CR and LF,
 * then appends " (ResetLastPio)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class ResetLastPio : IxleniaCommand_c
    {
        private const string className = "ResetLastPio";

        public const int COMMAND = 69;

        public ResetLastPio()
            : base(COMMAND)
        {
            string methodName = "::ResetLastPio";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (ResetLastPio)";
        }
    }
}

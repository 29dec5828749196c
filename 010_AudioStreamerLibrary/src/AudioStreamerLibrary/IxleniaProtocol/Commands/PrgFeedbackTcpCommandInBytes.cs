/*
 * Sends number 66 through IxleniaCommand_c, so the base fills Data with "c=66" and CR, LF;
 * afterwards " (PrgFeedbackTcpCommandInBytes)" is appended to Message, and replies use the base's
 * parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrgFeedbackTcpCommandInBytes : IxleniaCommand_c
    {
        private const string className = "PrgFeedbackTcpCommandInBytes";

        public const int COMMAND = 66;

        public PrgFeedbackTcpCommandInBytes()
            : base(COMMAND)
        {
            string methodName = "::PrgFeedbackTcpCommandInBytes";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrgFeedbackTcpCommandInBytes)";
        }
    }
}

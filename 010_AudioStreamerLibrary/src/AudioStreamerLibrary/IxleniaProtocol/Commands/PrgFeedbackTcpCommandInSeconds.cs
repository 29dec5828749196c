/*
 * Sends number 65 through IxleniaCommand_c, so the base fills Data with "c=65" and CR, LF;
 * afterwards " (PrgFeedbackTcpCommandInSeconds)" is appended to Message, and replies use the
 * base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrgFeedbackTcpCommandInSeconds : IxleniaCommand_c
    {
        private const string className = "PrgFeedbackTcpCommandInSeconds";

        public const int COMMAND = 65;

        public PrgFeedbackTcpCommandInSeconds()
            : base(COMMAND)
        {
            string methodName = "::PrgFeedbackTcpCommandInSeconds";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrgFeedbackTcpCommandInSeconds)";
        }
    }
}

/*
 * Sends number 43 through IxleniaCommand_c, so the base fills Data with "c=43" and CR, LF;
 * afterwards " (LoudnessDec)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class LoudnessDec : IxleniaCommand_c
    {
        private const string className = "LoudnessDec";

        public const int COMMAND = 43;

        public LoudnessDec()
            : base(COMMAND)
        {
            string methodName = "::LoudnessDec";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (LoudnessDec)";
        }
    }
}

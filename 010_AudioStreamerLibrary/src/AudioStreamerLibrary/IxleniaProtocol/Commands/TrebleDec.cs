/*
 * Sends number 26 through IxleniaCommand_c, so the base fills Data with "c=26" and CR, LF;
 * afterwards " (TrebleDec)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class TrebleDec : IxleniaCommand_c
    {
        private const string className = "TrebleDec";

        public const int COMMAND = 26;

        public TrebleDec()
            : base(COMMAND)
        {
            string methodName = "::TrebleDec";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (TrebleDec)";
        }
    }
}

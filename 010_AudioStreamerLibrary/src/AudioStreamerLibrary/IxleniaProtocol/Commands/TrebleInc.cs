/*
 * Sends number 25 through IxleniaCommand_c, so the base fills Data with "c=25" and CR, LF;
 * afterwards " (TrebleInc)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class TrebleInc : IxleniaCommand_c
    {
        private const string className = "TrebleInc";

        public const int COMMAND = 25;

        public TrebleInc()
            : base(COMMAND)
        {
            string methodName = "::TrebleInc";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (TrebleInc)";
        }
    }
}

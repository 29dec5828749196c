/*
 * Sends number 17 through IxleniaCommand_c, so the base fills Data with "c=17" and CR, LF;
 * afterwards " (FastForward)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class FastForward : IxleniaCommand_c
    {
        private const string className = "FastForward";

        public const int COMMAND = 17;

        public FastForward()
            : base(COMMAND)
        {
            string methodName = "::FastForward";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (FastForward)";
        }
    }
}

/*
 * Sends number 80 through IxleniaCommand_c, so the base fills Data with "c=80" and CR, LF;
 * afterwards " (Defaults)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class Defaults : IxleniaCommand_c
    {
        private const string className = "Defaults";

        public const int COMMAND = 80;

        public Defaults()
            : base(COMMAND)
        {
            string methodName = "::Defaults";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (Defaults)";
        }
    }
}

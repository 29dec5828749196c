/*
 * Sends number 60 through IxleniaCommand_c, so the base fills Data with "c=60" and CR, LF;
 * afterwards " (SetRts)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class SetRts : IxleniaCommand_c
    {
        private const string className = "SetRts";

        public const int COMMAND = 60;

        public SetRts()
            : base(COMMAND)
        {
            string methodName = "::SetRts";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (SetRts)";
        }
    }
}

/*
 * Sends number 13 through IxleniaCommand_c, so the base fills Data with "c=13" and CR, LF;
 * afterwards " (SetAsDefault)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class SetAsDefault : IxleniaCommand_c
    {
        private const string className = "SetAsDefault";

        public const int COMMAND = 13;

        public SetAsDefault()
            : base(COMMAND)
        {
            string methodName = "::SetAsDefault";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (SetAsDefault)";
        }
    }
}

/*
 * Sends number 52 through IxleniaCommand_c, so the base fills Data with "c=52" and CR, LF;
 * afterwards " (RepeatPlayList)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class RepeatPlayList : IxleniaCommand_c
    {
        private const string className = "RepeatPlayList";

        public const int COMMAND = 52;

        public RepeatPlayList()
            : base(COMMAND)
        {
            string methodName = "::RepeatPlayList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (RepeatPlayList)";
        }
    }
}

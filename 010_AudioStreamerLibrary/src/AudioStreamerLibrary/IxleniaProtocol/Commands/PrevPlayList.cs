/*
 * Sends number 16 through IxleniaCommand_c, so the base fills Data with "c=16" and CR, LF;
 * afterwards " (PrevPlayList)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrevPlayList : IxleniaCommand_c
    {
        private const string className = "PrevPlayList";

        public const int COMMAND = 16;

        public PrevPlayList()
            : base(COMMAND)
        {
            string methodName = "::PrevPlayList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrevPlayList)";
        }
    }
}

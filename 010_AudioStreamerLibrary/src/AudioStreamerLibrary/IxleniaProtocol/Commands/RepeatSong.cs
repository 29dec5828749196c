/*
 * Sends number 51 through IxleniaCommand_c, so the base fills Data with "c=51" and CR, LF;
 * afterwards " (RepeatSong)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class RepeatSong : IxleniaCommand_c
    {
        private const string className = "RepeatSong";

        public const int COMMAND = 51;

        public RepeatSong()
            : base(COMMAND)
        {
            string methodName = "::RepeatSong";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (RepeatSong)";
        }
    }
}

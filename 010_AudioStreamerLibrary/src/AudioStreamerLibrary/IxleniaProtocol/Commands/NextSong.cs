/*
 * Sends number 4 through IxleniaCommand_c, so the base fills Data with "c=4" and CR, LF;
 * afterwards " (NextSong)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class NextSong : IxleniaCommand_c
    {
        private const string className = "NextSong";

        public const int COMMAND_NEXTSONG = 4;

        public NextSong()
            : base(COMMAND_NEXTSONG)
        {
            string methodName = "::NextSong";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (NextSong)";
        }
    }
}

/*
 * Hands number 5 to IxleniaCommand_c, whose base turns it into the bytes "c=5" plus CR and LF,
 * then appends " (PrevSong)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PrevSong : IxleniaCommand_c
    {
        private const string className = "PrevSong";

        public const int COMMAND_PREVSONG = 5;

        public PrevSong()
            : base(COMMAND_PREVSONG)
        {
            string methodName = "::PrevSong";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PrevSong)";
        }
    }
}

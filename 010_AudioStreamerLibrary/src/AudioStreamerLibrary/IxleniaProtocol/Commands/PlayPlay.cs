/*
 * Sends number 31 through IxleniaCommand_c, so the base fills Data with "c=31" and CR, LF;
 * afterwards " (PlayPlay)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class PlayPlay : IxleniaCommand_c
    {
        private const string className = "PlayPlay";

        public const int COMMAND = 31;

        public PlayPlay()
            : base(COMMAND)
        {
            string methodName = "::PlayPlay";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (PlayPlay)";
        }
    }
}

/*
 * Sends number 15 through IxleniaCommand_c, so the base fills Data with "c=15" and CR, LF;
 * afterwards " (NextPlayList)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class NextPlayList : IxleniaCommand_c
    {
        private const string className = "NextPlayList";

        public const int COMMAND = 15;

        public NextPlayList()
            : base(COMMAND)
        {
            string methodName = "::NextPlayList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (NextPlayList)";
        }
    }
}

/*
 * Sends number 10 through IxleniaCommand_c, so the base fills Data with "c=10" and CR, LF;
 * afterwards " (LoudnessOff)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class LoudnessOff : IxleniaCommand_c
    {
        private const string className = "LoudnessOff";

        public const int COMMAND = 10;

        public LoudnessOff()
            : base(COMMAND)
        {
            string methodName = "::LoudnessOff";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (LoudnessOff)";
        }
    }
}

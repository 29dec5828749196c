/*
 * Sends number 42 through IxleniaCommand_c, so the base fills Data with "c=42" and CR, LF;
 * afterwards " (LoudnessInc)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class LoudnessInc : IxleniaCommand_c
    {
        private const string className = "LoudnessInc";

        public const int COMMAND = 42;

        public LoudnessInc()
            : base(COMMAND)
        {
            string methodName = "::LoudnessInc";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (LoudnessInc)";
        }
    }
}

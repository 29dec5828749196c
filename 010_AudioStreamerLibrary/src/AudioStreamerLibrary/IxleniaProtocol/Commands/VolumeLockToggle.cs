/*
 * Sends number 78 through IxleniaCommand_c, so the base fills Data with "c=78" and CR, LF;
 * afterwards " (VolumeLockToggle)" is appended to Message, and replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class VolumeLockToggle : IxleniaCommand_c
    {
        private const string className = "VolumeLockToggle";

        public const int COMMAND = 78;

        public VolumeLockToggle()
            : base(COMMAND)
        {
            string methodName = "::VolumeLockToggle";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (VolumeLockToggle)";
        }
    }
}

/*
 * Passes 11 to IxleniaCommand_c, which makes the base build "c=11" plus CR and LF; the constructor
 * then appends " (VolumeLock)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class VolumeLock : IxleniaCommand_c
    {
        private const string className = "VolumeLock";

        public const int COMMAND = 11;

        public VolumeLock()
            : base(COMMAND)
        {
            string methodName = "::VolumeLock";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (VolumeLock)";
        }
    }
}

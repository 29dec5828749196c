/*
 * Hands number 19 to IxleniaCommand_c, whose base turns it into the bytes "c=19" plus CR and LF,
 * then appends " (VolumeInc)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class VolumeInc : IxleniaCommand_c
    {
        private const string className = "VolumeInc";

        public const int COMMAND = 19;

        public VolumeInc()
            : base(COMMAND)
        {
            string methodName = "::VolumeInc";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (VolumeInc)";
        }
    }
}

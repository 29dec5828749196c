/*
 * Passes 23 to IxleniaCommand_c, which makes the base build "c=23" plus CR and LF; the constructor
 * then appends " (BassInc)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class BassInc : IxleniaCommand_c
    {
        private const string className = "BassInc";

        public const int COMMAND = 23;

        public BassInc()
            : base(COMMAND)
        {
            string methodName = "::BassInc";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (BassInc)";
        }
    }
}

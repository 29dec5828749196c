/*
 * Passes 8 to IxleniaCommand_c, which makes the base build "c=8" plus CR and LF; the constructor
 * then appends " (Mute)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class Mute : IxleniaCommand_c
    {
        private const string className = "Mute";

        public const int COMMAND_MUTE = 8;

        public Mute()
            : base(COMMAND_MUTE)
        {
            string methodName = "::Mute";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (Mute)";
        }
    }
}

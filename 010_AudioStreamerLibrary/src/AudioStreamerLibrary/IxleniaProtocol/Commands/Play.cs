/*
 * Passes 1 to IxleniaCommand_c, which makes the base build "c=1" plus CR and LF; the constructor
 * then appends " (Play)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class Play : IxleniaCommand_c
    {
        private const string className = "Play";

        public const int COMMAND_PLAY = 1;

        public Play()
            : base(COMMAND_PLAY)
        {
            string methodName = "::Play";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (Play)";
        }
    }
}

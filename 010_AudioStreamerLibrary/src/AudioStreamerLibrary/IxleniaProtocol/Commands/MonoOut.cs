/*
 * Passes 48 to IxleniaCommand_c, which makes the base build "c=48" plus CR and LF; the constructor
 * then appends " (MonoOut)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class MonoOut : IxleniaCommand_c
    {
        private const string className = "MonoOut";

        public const int COMMAND = 48;

        public MonoOut()
            : base(COMMAND)
        {
            string methodName = "::MonoOut";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (MonoOut)";
        }
    }
}

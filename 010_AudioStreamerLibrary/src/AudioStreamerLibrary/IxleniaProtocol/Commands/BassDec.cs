/*
 * Passes 24 to IxleniaCommand_c, which makes the base build "c=24" plus CR and LF; the constructor
 * then appends " (BassDec)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class BassDec : IxleniaCommand_c
    {
        private const string className = "BassDec";

        public const int COMMAND = 24;

        public BassDec()
            : base(COMMAND)
        {
            string methodName = "::BassDec";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (BassDec)";
        }
    }
}

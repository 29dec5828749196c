/*
 * Passes number 21 to IxleniaCommand_c, so the base builds the bytes "c=21" followed by CR and LF;
 * then " (BalanceRight)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class BalanceRight : IxleniaCommand_c
    {
        private const string className = "BalanceRight";

        public const int COMMAND = 21;

        public BalanceRight()
            : base(COMMAND)
        {
            string methodName = "::BalanceRight";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (BalanceRight)";
        }
    }
}

/*
 * Passes number 22 to IxleniaCommand_c, whose base builds the bytes "c=22" plus CR and LF, then
 * appends " (BalanceLeft)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class BalanceLeft : IxleniaCommand_c
    {
        private const string className = "BalanceLeft";

        public const int COMMAND = 22;

        public BalanceLeft()
            : base(COMMAND)
        {
            string methodName = "::BalanceLeft";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (BalanceLeft)";
        }
    }
}

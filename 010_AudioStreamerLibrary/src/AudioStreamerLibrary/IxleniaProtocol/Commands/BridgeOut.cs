/*
 * Sends number 49 through IxleniaCommand_c, so the base fills Data with "c=49" and CR, LF;
 * afterwards " (BridgeOut)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class BridgeOut : IxleniaCommand_c
    {
        private const string className = "BridgeOut";

        public const int COMMAND = 49;

        public BridgeOut()
            : base(COMMAND)
        {
            string methodName = "::BridgeOut";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (BridgeOut)";
        }
    }
}

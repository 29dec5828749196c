/*
 * Sends number 14 through IxleniaCommand_c, so the base fills Data with "c=14" and CR, LF;
 * afterwards " (FactoryDefault)" is appended to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class FactoryDefault : IxleniaCommand_c
    {
        private const string className = "FactoryDefault";

        public const int COMMAND = 14;

        public FactoryDefault()
            : base(COMMAND)
        {
            string methodName = "::FactoryDefault";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (FactoryDefault)";
        }
    }
}

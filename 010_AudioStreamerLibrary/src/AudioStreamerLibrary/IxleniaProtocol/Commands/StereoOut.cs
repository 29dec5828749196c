/*
 * Hands number 47 to IxleniaCommand_c, whose base turns it into the bytes "c=47" plus CR and LF,
 * then appends " (StereoOut)" to Message.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class StereoOut : IxleniaCommand_c
    {
        private const string className = "StereoOut";
        
        public const int COMMAND = 47;

        public StereoOut()
            : base(COMMAND)
        {
            string methodName = "::StereoOut";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (StereoOut)";
        }
    }
}

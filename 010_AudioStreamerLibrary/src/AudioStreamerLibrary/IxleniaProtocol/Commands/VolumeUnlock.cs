/*
 * Sends number 12 through IxleniaCommand_c, so the base fills Data with "c=12" and CR, LF;
 * afterwards " (VolumeUnlock)" is appended to Message, and replies use the base's parsing.
 */
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class VolumeUnlock : IxleniaCommand_c
    {
        private const string className = "VolumeUnlock";

        public const int COMMAND = 12;

        public VolumeUnlock()
            : base(COMMAND)
        {
            string methodName = "::VolumeUnlock";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            this.Message += " (VolumeUnlock)";
        }
    }
}

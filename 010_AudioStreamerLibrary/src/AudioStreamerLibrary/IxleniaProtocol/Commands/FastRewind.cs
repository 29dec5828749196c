/*
 * Passes 18 to IxleniaCommand_c, so the base builds "c=18" plus CR and LF, but the constructor
 * then always throws NotImplementedException, so no instance ever reaches a caller.
 */
using System;
using System.Diagnostics;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class FastRewind : IxleniaCommand_c
    {
        private const string className = "FastRewind";

        public const int COMMAND = 18;

        public FastRewind()
            : base(COMMAND)
        {
            string methodName = "::FastRewind";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            throw new NotImplementedException("Not implemented by Ixlenia");
        }
    }
}

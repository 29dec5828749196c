/*
 * Shared base for the numbered commands: it turns a number into the text "c=N" for IxleniaCommand,
 * which frames it with CR and LF. It then reuses the base reply parser and ends the wait on any
 * reply containing ACK.
 */
using System;
using System.Linq;
using System.Diagnostics;

using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    class IxleniaCommand_c : IxleniaCommand
    {
        private const string className = "IxleniaCommandC";

        /// <summary>
        /// For example, 22 becomes "c=22", which the base stores as 6 bytes once CR and LF are
        /// added.
        /// </summary>
        public IxleniaCommand_c(int commandNumber) : base("c=" + commandNumber.ToString())
        {
            string methodName = "::IxleniaCommandC";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);
            
        }

        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);
            
            int count = base.CreateResponse(dataBuffer, startIndex, dataLength);

            // The base returns 0 when no line feed arrived within dataLength, so 0 here means the
            // reply is still incomplete.
            if(count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, IxleniaDevice.ErrorLevel, className + methodName + ": Failed to create response");
                return 0;
            }

            // test response for acknowledge
            if (this.Response.Message.Contains("ACK"))
            {
                // The base keeps waiting after an exact "ACK"; clearing the flag here makes these
                // commands finish at the acknowledgement instead.
                this.WaitingForResponse = false;
            }


            return count;
        }
    }
}

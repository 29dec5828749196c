/*
 * Holds identity commands under SystemCommand. SystemIdentityCommand prefixes /identity,
 * SystemIdentitySetCommand passes /identity/set unterminated, and SystemIdentityPrintCommand
 * passes /identity/print terminated. Only the print command parses replies, into a
 * SystemIdentityPrintResponse, and it uses WaitingForResponse to signal whether more bytes are
 * needed.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    internal class SystemIdentityCommand : SystemCommand
    {
        private const string className = "SystemIdentityCommand";
        private const string DIRECTORY_IDENTITY = "/identity";

        public SystemIdentityCommand(string command, bool terminated)
            : base(DIRECTORY_IDENTITY + command, terminated)
        {
            string methodName = "::SystemIdentityCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class SystemIdentitySetCommand : SystemIdentityCommand
    {
        private const string className = "SystemIdentitySetCommand";

        /// <summary>
        /// Passes terminated as false, unlike the print command below. It adds no response handling
        /// of its own.
        /// </summary>
        public SystemIdentitySetCommand()
            : base("/set", false)
        {
            string methodName = "::SystemIdentitySetCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class SystemIdentityPrintCommand : SystemIdentityCommand
    {
        private const string className = "SystemIdentityPrintCommand";

        public SystemIdentityPrintCommand()
            : base("/print", true)
        {
            string methodName = "::SystemIdentityPrintCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }

        /// <summary>
        /// While the parsed DataLength is zero or less, this returns 0 and keeps waiting. Otherwise
        /// it clears WaitingForResponse and returns DataLength, and Success is not checked.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            Response = new SystemIdentityPrintResponse(dataBuffer, startIndex, dataLength);
            if (Response.DataLength <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventId.INFORMATION, className + methodName + ": Partial response received");
                WaitingForResponse = true;

                return 0;
            }

            WaitingForResponse = false;

            Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventId.INFORMATION, className + methodName + ": !done response received: " + Response.Message);
            return Response.DataLength;
        }
    }
}

/*
 * Builds the ethernet interface command path in layers. InterfaceCommand prefixes /interface,
 * InterfaceEthernetCommand adds /ethernet, and InterfaceEthernetPrintCommand adds /print, so the
 * print word is /interface/ethernet/print with terminated set. The print command parses replies
 * into an InterfaceEthernetPrintResponse and reports through WaitingForResponse whether more data
 * is needed.
 */
using System.Diagnostics;

using CommonLibrary;
using RouterLibrary.MikroTikProtocol;

namespace RouterLibrary.MikroTikProtocol
{
    /// <summary>
    /// Each subclass passes its own subpath here, and the subpath is prefixed with /interface.
    /// </summary>
    internal class InterfaceCommand : MikroTikCommand
    {
        private const string className = "InterfaceCommand";
        private const string DIRECTORY_INTERFACE = "/interface";

        public InterfaceCommand(string command, bool terminated)
            : base(DIRECTORY_INTERFACE + command, terminated)
        {
            string methodName = "::InterfaceCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class InterfaceEthernetCommand : InterfaceCommand
    {
        private const string className = "InterfaceEthernetCommand";
        private const string DIRECTORY_ETHERNET = "/ethernet";

        public InterfaceEthernetCommand(string command, bool terminated)
            : base(DIRECTORY_ETHERNET + command, terminated)
        {
            string methodName = "::InterfaceEthernetCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }
    }

    internal class InterfaceEthernetPrintCommand : InterfaceEthernetCommand
    {
        private const string className = "InterfaceEthernetPrintCommand";

        public InterfaceEthernetPrintCommand()
            : base("/print", true)
        {
            string methodName = "::InterfaceEthernetPrintCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);
        }

        /// <summary>
        /// Success is not checked here. Any reply with a positive DataLength ends the wait and
        /// returns that DataLength. A reply with a length of zero or less returns 0 and keeps
        /// WaitingForResponse true.
        /// </summary>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string methodName = "::CreateResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.VERBOSE, className + methodName);

            Response = new InterfaceEthernetPrintResponse(dataBuffer, startIndex, dataLength);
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

/*
 * Reads the text of a root BALANCE element, found by SingleXmlElementResponse, and exposes it as
 * an integer.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class BalanceElementType : SingleXmlElementResponse
    {
        private const string className = "BalanceElementType";
        private const string XML_NAME = "BALANCE";

        public int Balance 
        {
            // Parsed again on every read. A missing element leaves Value null and int.Parse
            // throws, and non-numeric text throws FormatException.
            get { return int.Parse(Value); }
        }

        public BalanceElementType(NetworkDeviceMessage response) : base( response, XML_NAME)
        {
            string methodName = "::BalanceElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}

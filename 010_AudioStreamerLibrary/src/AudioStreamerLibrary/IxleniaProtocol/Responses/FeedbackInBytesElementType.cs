/*
 * Reads the integer text of a root BYTE element. SingleXmlElementResponse finds the element and
 * this class converts its text.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class FeedbackInBytesElementType : SingleXmlElementResponse
    {
        private const string className = "FeedbackInBytesElementType";
        private const string XML_NAME = "BYTE";

        public int FeedbackInBytes
        {
            // int.Parse runs on every get, so absent or non-numeric content throws each time
            // rather than giving a default.
            get { return int.Parse(Value); }
        }

        public FeedbackInBytesElementType(NetworkDeviceMessage response) : base( response, XML_NAME )
        {
            string methodName = "::FeedbackInBytesElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}

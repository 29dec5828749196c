/*
 * Reads the integer text of a root SEC element, relying on SingleXmlElementResponse to fill Value.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class FeedbackInSecondsElementType : SingleXmlElementResponse
    {
        private const string className = "FeedbackInSecondsElementType";
        private const string XML_NAME = "SEC";

        public int FeedbackInSeconds
        {
            // Each read reparses Value. A null Value (element missing) or non-numeric text throws
            // instead of returning a default.
            get { return int.Parse(Value); }
        }

        public FeedbackInSecondsElementType(NetworkDeviceMessage response) : base( response, XML_NAME )
        {
            string methodName = "::FeedbackInSecondsElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}

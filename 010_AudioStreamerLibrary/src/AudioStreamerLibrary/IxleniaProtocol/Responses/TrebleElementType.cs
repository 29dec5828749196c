/*
 * Exposes the text of a root TREBLE element, read by SingleXmlElementResponse, as an integer.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class TrebleElementType : SingleXmlElementResponse
    {
        private const string className = "TrebleElementType";
        private const string XML_NAME = "TREBLE";

        public int Treble 
        {
            get
            {
                // int.Parse runs on every get. A missing element (null Value) or non-integer text
                // throws rather than returning a default.
                return int.Parse(Value);
            }
        }

        public TrebleElementType(NetworkDeviceMessage response) : base( response, XML_NAME)
        {
            string methodName = "::TrebleElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}

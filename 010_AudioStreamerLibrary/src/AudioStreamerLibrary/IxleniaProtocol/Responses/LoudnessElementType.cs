/*
 * Exposes the text of a root LOUDNESS element as an integer, with the element lookup done by
 * SingleXmlElementResponse.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class LoudnessElementType : SingleXmlElementResponse
    {
        private const string className = "LoudnessElementType";
        private const string XML_NAME = "LOUDNESS";

        public int Loudness
        {
            get
            {
                // There is no error handling. A missing element leaves Value null and int.Parse
                // throws, as it does for any non-integer text.
                return int.Parse(Value);
            }
        }

        public LoudnessElementType(NetworkDeviceMessage response) : base( response, XML_NAME)
        {
            string methodName = "::LoudnessElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}

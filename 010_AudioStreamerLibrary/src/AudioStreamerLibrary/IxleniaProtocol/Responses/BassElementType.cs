/*
 * Exposes the text of a root BASS element, located by SingleXmlElementResponse, as an integer.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class BassElementType : SingleXmlElementResponse
    {
        private const string className = "BassElementType";
        private const string XML_NAME = "BASS";

        public int Bass 
        {
            // There is no fallback. A null Value (element absent) or non-integer text makes
            // int.Parse throw on each access.
            get { return int.Parse(Value); }
        }

        public BassElementType(NetworkDeviceMessage response) : base( response, XML_NAME )
        {
            string methodName = "::BassElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}

/*
 * Reads a root PITCH element's text through SingleXmlElementResponse and exposes it as an integer.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class PitchElementType : SingleXmlElementResponse
    {
        private const string className = "PitchElementType";
        private const string XML_NAME = "PITCH";

        public int Pitch 
        {
            get
            {
                // Parsed on each access. A missing element (null Value) or non-numeric text makes
                // int.Parse throw.
                return int.Parse(Value);
            }
        }

        public PitchElementType(NetworkDeviceMessage response) : base(response, XML_NAME)
        {
            string methodName = "::PitchElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}

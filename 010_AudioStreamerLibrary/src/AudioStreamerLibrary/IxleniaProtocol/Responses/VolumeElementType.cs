/*
 * Reads the integer text of a root VOLUME element without rescaling.
 * StreamingClientFirmwareVolumeElementType reads the same element name and scales it to
 * twentieths.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class VolumeElementType : SingleXmlElementResponse
    {
        private const string className = "VolumeElementType";
        private const string XML_NAME = "VOLUME";

        public int Volume 
        {
            get
            {
                int result;
                // Unlike the int.Parse readers, failure does not throw. A missing element or
                // non-numeric text logs a verbose trace and returns 0, so 0 can mean a real zero
                // or an unreadable value.
                bool success = int.TryParse(Value, out result);
                if (!success)
                {
                    string methodName = "::volume.get: failed to parse int.";
                    Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
                    return 0;
                }

                return result;
            }
        }

        public VolumeElementType(NetworkDeviceMessage response) : base(response, XML_NAME)
        {
            string methodName = "::VolumeElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}

/*
 * Reads a root VOLUME element, treats its integer as a percentage and rescales it to twentieths.
 * Unreadable text gives 0 rather than an exception.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class StreamingClientFirmwareVolumeElementType : SingleXmlElementResponse
    {
        private const string className = "StreamingClientFirmwareVolumeElementType";
        private const string XML_NAME = "VOLUME";

        public int Volume 
        {
            get
            {
                int result;
                // A TryParse failure, including a null Value from a missing element, logs a
                // verbose trace and returns 0.
                bool success = int.TryParse(Value, out result);
                if (!success)
                {
                    string methodName = "::volume.get: failed to parse int.";
                    Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
                    return 0;
                }
                // For example, 75 becomes 0.75 and then 15, and 50 gives 10. The int cast
                // truncates toward zero, so 37 yields 7.
                double percentage = (double)result / 100;
                result = (int) (percentage * 20);
                return result;
            }
        }

        public StreamingClientFirmwareVolumeElementType(NetworkDeviceMessage response) : base(response, XML_NAME)
        {
            string methodName = "::StreamingClientFirmwareVolumeElementType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
        }
    }
}

/*
 * Turns the reply text into an XDocument and lets DeviceInfoType read the device details from it
 * into DeviceInfo. If the text is not well-formed XML, DeviceInfo is an empty DeviceInfoType and a
 * warning is traced instead.
 */
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class DeviceInfoResponse : IxleniaResponse
    {
        private const string className = "DeviceInfoResponse";

        public DeviceInfoType DeviceInfo { get; private set; }

        public DeviceInfoResponse(NetworkDeviceMessage response)
            : base(response)
        {
            string methodName = "::DeviceInfoResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
            try
            {
                // The catch below handles XmlException only. Other exceptions, such as one thrown
                // by the DeviceInfoType constructor, leave this constructor unhandled.
                XDocument document = XDocument.Load(new StringReader(Message));
                DeviceInfo = new DeviceInfoType(document);
            }
            catch (XmlException)
            {
                DeviceInfo = new DeviceInfoType();
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.LOG_LEVEL.EVENT_ERROR,
                    className + methodName + ": Could not process TelvotecExtensions response: " + Message);
            }
        }
    }
}

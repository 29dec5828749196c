/*
 * Parses the reply text as an XML document and builds a ConfigType from it for the Config
 * property. Malformed XML is caught, and Config becomes an empty ConfigType with a warning trace
 * instead.
 */
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class ConfigResponse : IxleniaResponse
    {
        private const string className = "ConfigResponse";

        public ConfigType Config { get; private set; }

        public ConfigResponse(NetworkDeviceMessage response)
            : base(response)
        {
            string methodName = "::ConfigResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
            try
            {
                // Only XmlException is handled. A null Message, or any other failure inside the
                // ConfigType constructor, propagates out of this constructor.
                XDocument document = XDocument.Load(new StringReader(Message));
                Config = new ConfigType(document);
            }
            catch (XmlException)
            {
                Config = new ConfigType();
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.LOG_LEVEL.EVENT_ERROR,
                    className + methodName + ": Could not process TelvotecExtensions response: " + Message);
            }
        }
    }
}

/*
 * Parses a discovery reply as XML and builds a DiscoverType from it for the Discovery property.
 * When the XML is malformed, Discovery falls back to an empty DiscoverType and a warning trace
 * records the raw message.
 */
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class Discover : IxleniaResponse
    {
        private const string className = "Discover";

        public DiscoverType Discovery { get; private set; }

        public Discover(NetworkDeviceMessage response)
            : base(response)
        {
            string methodName = "::Discover";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
            try
            {
                // Only XmlException is caught here. A null Message or an exception from the
                // DiscoverType constructor still propagates to the caller.
                XDocument document = XDocument.Load(new StringReader(Message));
                Discovery = new DiscoverType(document);
            }
            catch (XmlException)
            {
                Discovery = new DiscoverType();
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.LOG_LEVEL.EVENT_ERROR,
                    className + methodName + ": Could not process discovery response: " + Message);
            }
        }
    }
}

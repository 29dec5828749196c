/*
 * Base for the element readers. It pulls the text of one named root element out of a reply's
 * Message into Value and leaves type conversion to subclasses.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class SingleXmlElementResponse : IxleniaResponse
    {
        private const string className = "SingleXmlElementResponse";

        public string Value { get; private set; }

        public SingleXmlElementResponse(NetworkDeviceMessage response, string xmlElementName)
            : base(response)
        {
            string methodName = "::SingleXmlElementResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
            // The substring test guards the XML load, so Value stays null when the name is absent.
            // A null Message throws here. If the name appears but the text is not well-formed XML,
            // the XmlException from Load propagates.
            if (Message.Contains(xmlElementName))
            {
                XDocument document = XDocument.Load(new StringReader(Message));
                // XDocument.Element only matches the root, so "<VOLUME>40</VOLUME>" gives "40",
                // but a VOLUME nested under another root leaves Value null.
                XElement element = document.Element(xmlElementName);
                if (element != null)
                {
                    Value = element.Value;
                }
            }
        }
    }
}

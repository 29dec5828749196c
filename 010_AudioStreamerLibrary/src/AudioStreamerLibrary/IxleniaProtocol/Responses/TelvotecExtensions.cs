/*
 * Parses the reply text as an XML document and hands it to TelvotecExtensionsType, exposing the
 * result as Extensions. All the work happens during construction.
 */
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class TelvotecExtensions : IxleniaResponse
    {
        private const string className = "TelvotecExtensions";

        public TelvotecExtensionsType Extensions { get; private set; }

        public TelvotecExtensions( NetworkDeviceMessage response)
            : base (response)
        {
            string methodName = "::TelvotecExtensions";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
            try
            {
                // StringReader feeds the Message string to XDocument.Load. Exceptions thrown by
                // the TelvotecExtensionsType constructor, other than XmlException, pass straight
                // to the caller.
                XDocument document = XDocument.Load(new StringReader(Message));
                Extensions = new TelvotecExtensionsType(document);
            }
            catch (XmlException)
            {
                // Malformed XML yields an empty TelvotecExtensionsType rather than an exception.
                // Other exceptions still propagate, such as the one StringReader throws for a null
                // Message.
                Extensions = new TelvotecExtensionsType();
                Debugging.TRACE_EVENT( TraceEventType.Warning, Debugging.LOG_LEVEL.EVENT_ERROR, 
                    className + methodName + ": Could not process TelvotecExtensions response: " + Message );
            }
        }
    }
}

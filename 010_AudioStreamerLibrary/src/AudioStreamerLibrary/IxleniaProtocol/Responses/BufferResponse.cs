/*
 * Loads the whole reply text as XML and passes the document to BufferType to fill the Buffer
 * property. Malformed XML is caught and gives an empty BufferType plus a warning, so Buffer is set
 * whenever the constructor returns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol.Responses
{
    internal class BufferResponse : IxleniaResponse
    {
        private const string className = "BufferResponse";

        public BufferType Buffer { get; private set; }

        public BufferResponse(NetworkDeviceMessage response)
            : base(response)
        {
            string methodName = "::BufferResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.LOG_LEVEL.EVENT_PROCEDURAL, className + methodName);
            try
            {
                // Only XmlException is caught. Exceptions from a null Message or from the
                // BufferType constructor still reach the caller.
                XDocument document = XDocument.Load(new StringReader(Message));
                Buffer = new BufferType(document);
            }
            catch (XmlException)
            {
                // The parameterless BufferType stands in as the empty result, so callers see no
                // exception for bad XML.
                Buffer = new BufferType();
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.LOG_LEVEL.EVENT_ERROR,
                    className + methodName + ": Could not process TelvotecExtensions response: " + Message);
            }
        }
    }
}

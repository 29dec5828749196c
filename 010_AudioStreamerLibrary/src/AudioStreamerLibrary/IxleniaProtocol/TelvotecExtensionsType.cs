/*
 * Reads a device reply whose root lists a version and a set of capability names. The XDocument
 * constructor resets the capability list. It then walks the root's direct children, storing the
 * VERSION text and appending the local name of each child of CAPABILITIES to CapabilitiesList; a
 * capability's own content is not read. BufferType, which is internal, reads a separate document
 * whose BUFFER root holds a byte count as an integer. Each type renders what it read through
 * ToString.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [ComVisible(false)]
    public class TelvotecExtensionsType
    {
        private const string className = "TelvotecExtensionsType";

        private const string XML_TELVOTEC = "TELVOTEC";
        private const string XML_VERSION = "VERSION";
        private const string XML_CAPABILITIES = "CAPABILITIES";

        /// <summary>
        /// Capability names that are recognised but not read further; any other name is still added
        /// to the list and is also logged.
        /// </summary>
        private const string XML_BUFFER = "BUFFER";
        private const string XML_CONFIG = "CONFIG";
        private const string XML_DEVICEINFO = "DEVICEINFO";
        private const string XML_LRADEXTENSIONS = "LRADEXTENSIONS";
        private const string XML_VOLUME = "VOLUME";
        /// <summary>
        /// Holds capability names in document order, duplicates included; it is never null after
        /// either constructor.
        /// </summary>
        public List<string> CapabilitiesList { get; private set; }
        /// <summary>
        /// Stays null unless a VERSION child is found, because initializeProperties does not set
        /// it.
        /// </summary>
        public string Version { get; private set; }


        /// <summary>
        /// Leaves an empty capability list and a null Version.
        /// </summary>
        public TelvotecExtensionsType()
        {
            const string METHOD_NAME = "::TelvotecExtensionsType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// Expects a document whose root is TELVOTEC. Children are matched by local name only, so a
        /// namespace prefix on the device's reply does not stop a match. Matching is
        /// case-sensitive.
        /// </summary>
        public TelvotecExtensionsType(XDocument xdoc)
        {
            const string METHOD_NAME = "::TelvotecExtensionsType(XDocument)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Find the root Telvotec element.
            XElement telvotecRoot = xdoc.Element(XML_TELVOTEC);

            // With no TELVOTEC root the constructor stops here, leaving an empty capability list
            // and a null version, and the error is logged.
            if (telvotecRoot == null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2,
                                 className + METHOD_NAME + ": XML element not found: TELVOTEC");
                initializeProperties();
                return;
            }

            // Both paths, with and without the root, end with a fresh, empty list before any
            // entries are added.
            initializeProperties();

            // Only direct children are visited, so a VERSION nested inside CAPABILITIES becomes a
            // capability name, not the version.
            foreach (XElement element in telvotecRoot.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case XML_VERSION:
                        // A second VERSION child overwrites the first.
                        Version = element.Value;
                        break;

                    case XML_CAPABILITIES:
                        // Each child adds one entry, so
                        // <CAPABILITIES><BUFFER/><VOLUME/></CAPABILITIES> adds BUFFER and then
                        // VOLUME; a second CAPABILITIES block appends to the same list.
                        foreach (XElement capabilityElement in element.Elements())
                        {                            
                            // Added before the switch, so unknown names are listed as well as
                            // logged.
                            CapabilitiesList.Add(capabilityElement.Name.LocalName);

                            switch (capabilityElement.Name.LocalName)
                            {
                                case XML_BUFFER:
                                case XML_CONFIG:
                                case XML_DEVICEINFO:
                                case XML_LRADEXTENSIONS:
                                case XML_VOLUME:
                                    // Not yet parsed or supported.
                                    break;

                                default:
                                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + METHOD_NAME + ": unknown XML element: " + capabilityElement.Name.LocalName);
                                    break;
                            }
                        }
                        break;

                    default:
                        // Unknown children of the root are logged and skipped.
                        Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + METHOD_NAME + ": unknown XML element: " + element.Name.LocalName);
                        break;
                }
            }
        }

        public override string ToString()
        {
            const string METHOD_NAME = "::ToString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // With capabilities BUFFER and CONFIG and version 2 the result is "BUFFER, CONFIG, 2";
            // string concatenation treats a null Version as empty, leaving "BUFFER, CONFIG, ".
            string output = string.Empty;
            
            foreach (string s in CapabilitiesList)
            {
                output += s + ", ";
            }
            
            return output + Version;
        }

        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            CapabilitiesList = new List<string>();
        }
    }

    #region Other (Not Exported) Types

    /// <summary>
    /// Reads one integer byte count from a document whose root is BUFFER.
    /// </summary>
    internal class BufferType
    {
        private const string className = "BufferType";

        private const string XML_BUFFER = "BUFFER";
        /// <summary>
        /// Reads 0 when the root is missing, when its text is not an integer, or when the count
        /// itself is zero.
        /// </summary>
        public int ByteCount { get; private set; }


        public BufferType()
        {
            const string METHOD_NAME = "::BufferType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// xdoc must not be null. Here the missing-root path returns before initializeProperties,
        /// yet ByteCount still reads 0, the default for an int.
        /// </summary>
        public BufferType(XDocument xdoc)
        {
            const string METHOD_NAME = "::BufferType(XDocument)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Find the root BUFFER element.
            XElement bufferRoot = xdoc.Element(XML_BUFFER);

            if (bufferRoot == null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2,
                                 className + METHOD_NAME + ": XML element not found: BUFFER");
                return;
            }

            initializeProperties();

            // Try to parse the byte count. Return zero if the value cannot be parsed.
            int value = 0;
            // int.TryParse allows an optional sign and surrounding whitespace, so " 512 " gives
            // 512, while "1.5", "abc" or a value above int.MaxValue fail and leave ByteCount at 0.
            bool parsed = int.TryParse(bufferRoot.Value, out value);
            if (parsed)
            {
                ByteCount = value;
            }
        }

        public override string ToString()
        {
            const string METHOD_NAME = "::ToString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Renders the count as decimal digits, for example "512".
            return ByteCount.ToString();
        }

        /// <summary>
        /// Sets the count to zero before any parsing.
        /// </summary>
        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            ByteCount = 0;
        }
    }

    #endregion
}

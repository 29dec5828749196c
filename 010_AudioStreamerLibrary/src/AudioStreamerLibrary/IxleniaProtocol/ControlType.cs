/*
 * Reads the CONTROL section of a configuration into three strings: UDP port, TCP port and TCP
 * timeout, kept as text without parsing. Properties start empty through initializeProperties. The
 * XElement constructor overwrites those whose child element is present, and ToString joins them
 * with commas.
 */
using System.Runtime.InteropServices;
using CommonLibrary;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [ComVisible(false)]
    public class ControlType
    {
        private const string className = "ControlType";

        /// <summary>
        /// Public section name; ConfigType dispatches on its own private constant holding the same
        /// text.
        /// </summary>
        public const string XML_CONTROL = "CONTROL";
        private const string XML_UDPPORT = "UDPPORT";
        private const string XML_TCPPORT = "TCPPORT";
        private const string XML_TCPTIMEOUT = "TCPTIMEOUT";

        /// <summary>
        /// Nothing here converts or range-checks these values; "abc" is stored as readily as
        /// "8080".
        /// </summary>
        public string UdpPort { get; private set; }
        public string TcpPort { get; private set; }
        public string TcpTimeout { get; private set; }


        public ControlType()
        {
            const string METHOD_NAME = "::ControlType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// element must not be null. A repeated child overwrites the earlier value, and any
        /// unmatched child is only logged.
        /// </summary>
        public ControlType(XElement element)
        {
            const string METHOD_NAME = "::ControlType(XElement)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();

            foreach (XElement nestedElement in element.Elements())
            {
                switch (nestedElement.Name.LocalName)
                {
                    case XML_UDPPORT:
                        UdpPort = nestedElement.Value;
                        break;

                    case XML_TCPPORT:
                        TcpPort = nestedElement.Value;
                        break;

                    case XML_TCPTIMEOUT:
                        TcpTimeout = nestedElement.Value;
                        break;

                    default:
                        Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8,
                                         className + METHOD_NAME + ": unknown XML element: " + nestedElement.Name.LocalName);
                        break;
                }
            }
        }

        public override string ToString()
        {
            const string METHOD_NAME = "::ToString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // With all three values empty the result is ",,"; with only TcpPort set to 5000 it is
            // ",5000,".
            return UdpPort + "," +
                   TcpPort + "," +
                   TcpTimeout;
        }

        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            UdpPort = string.Empty;
            TcpPort = string.Empty;
            TcpTimeout = string.Empty;
        }
    }
}

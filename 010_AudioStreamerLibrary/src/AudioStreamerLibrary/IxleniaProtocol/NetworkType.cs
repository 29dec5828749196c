/*
 * Reads the NETWORK section of a configuration into nine string settings: addressing, name
 * servers, device name, web server port and proxy. Every property is reset to empty, then filled
 * wherever its child element appears under the given element. Unknown children are logged.
 * ToString joins the values with commas, and no address or port is parsed or checked.
 */
using System.Runtime.InteropServices;
using CommonLibrary;
using System.Xml.Linq;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    [ComVisible(false)]
    public class NetworkType
    {
        private const string className = "NetworkType";

        /// <summary>
        /// ConfigType does not use this constant; it matches the same text with a private copy.
        /// </summary>
        public const string XML_NETWORK = "NETWORK";
        private const string XML_SONICIP = "SONICIP";
        /// <summary>
        /// IP and NAME are short element names that fill IpAddress and DeviceName, so element and
        /// property names do not line up by spelling.
        /// </summary>
        private const string XML_IP = "IP";
        private const string XML_NETMASK = "NETMASK";
        private const string XML_GATEWAY = "GATEWAY";
        private const string XML_DNS1 = "DNS1";
        private const string XML_DNS2 = "DNS2";
        private const string XML_NAME = "NAME";
        private const string XML_WEBSERVERPORT = "WEBSERVERPORT";
        private const string XML_HTTPPROXY = "HTTPPROXY";

        /// <summary>
        /// SonicIp is filled only from SONICIP and kept apart from IpAddress, which comes from IP.
        /// </summary>
        public string SonicIp { get; private set; }
        public string IpAddress { get; private set; }
        public string Netmask { get; private set; }
        public string Gateway { get; private set; }
        public string Dns1 { get; private set; }
        public string Dns2 { get; private set; }
        public string DeviceName { get; private set; }
        public string WebServerPort { get; private set; }
        public string HttpProxy { get; private set; }


        public NetworkType()
        {
            const string METHOD_NAME = "::NetworkType()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            initializeProperties();
        }

        /// <summary>
        /// element must not be null. Children are matched by exact, case-sensitive local name, and
        /// a repeated child replaces the earlier value.
        /// </summary>
        public NetworkType(XElement element)
        {
            const string METHOD_NAME = "::NetworkType(XElement)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Runs before the loop so that every setting missing from the XML reads as an empty
            // string.
            initializeProperties();

            foreach (XElement nestedElement in element.Elements())
            {
                switch (nestedElement.Name.LocalName)
                {
                    case XML_SONICIP:
                        SonicIp = nestedElement.Value;
                        break;

                    case XML_IP:
                        // Stored as text; nothing here checks that it forms a valid address.
                        IpAddress = nestedElement.Value;
                        break;

                    case XML_NETMASK:
                        Netmask = nestedElement.Value;
                        break;

                    case XML_GATEWAY:
                        Gateway = nestedElement.Value;
                        break;

                    case XML_DNS1:
                        Dns1 = nestedElement.Value;
                        break;

                    case XML_DNS2:
                        Dns2 = nestedElement.Value;
                        break;

                    case XML_NAME:
                        DeviceName = nestedElement.Value;
                        break;

                    case XML_WEBSERVERPORT:
                        WebServerPort = nestedElement.Value;
                        break;

                    case XML_HTTPPROXY:
                        HttpProxy = nestedElement.Value;
                        break;

                    default:
                        // Unknown children are logged at information level and otherwise ignored.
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

            // Nine values give eight commas: with only DeviceName set to A1 the result is
            // ",,,,,,A1,,".
            return SonicIp + "," +
                   IpAddress + "," +
                   Netmask + "," +
                   Gateway + "," +
                   Dns1 + "," +
                   Dns2 + "," +
                   DeviceName + "," +
                   WebServerPort + "," +
                   HttpProxy;
        }

        /// <summary>
        /// Called first by both constructors; the only place the properties get their empty
        /// default.
        /// </summary>
        private void initializeProperties()
        {
            const string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + METHOD_NAME);

            SonicIp = string.Empty;
            IpAddress = string.Empty;
            Netmask = string.Empty;
            Gateway = string.Empty;
            Dns1 = string.Empty;
            Dns2 = string.Empty;
            DeviceName = string.Empty;
            WebServerPort = string.Empty;
            HttpProxy = string.Empty;
        }
    }
}

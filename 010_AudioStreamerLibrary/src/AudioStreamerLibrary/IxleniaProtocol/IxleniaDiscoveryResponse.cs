/*
 * Turns one discovery reply datagram into the address, MAC address, name and ports that the
 * inherited DiscoveryResponse carries. The bytes are read as ASCII and parsed as XML into
 * DiscoverType, and its values are then copied onto the base fields. A reply that is not
 * well-formed XML still yields a response, built from a default DiscoverType and the sender's
 * address.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    /// <summary>
    /// A player's answer to the discovery broadcast: the EXSTREAMER document that DiscoverType
    /// reads. The player is then reached on its default control and RTP streaming ports.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxleniaDiscoveryResponse : DiscoveryResponse
    {
        private const string className = "IxleniaDiscoveryResponse";

        public DiscoverType Discovery { get; private set; }

        public IxleniaDiscoveryResponse(IPAddress remoteAddress, byte[] responseData, int responseLength)
        {
            string methodName = "::IxleniaDiscoveryResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, IxleniaDevice.DebugLevel, className + methodName);

            // Only the first responseLength bytes are decoded. Trailing NULs, line ends and spaces
            // are trimmed so that padding around the document doesn't reach the XML parser.
            Message = Encoding.ASCII.GetString(responseData, 0, responseLength).Trim('\0', '\r', '\n', ' ');
            try
            {
                Discovery = new DiscoverType(XDocument.Load(new StringReader(Message)));
            }
            catch (XmlException)
            {
                Discovery = new DiscoverType();
                Debugging.TRACE_EVENT(TraceEventType.Warning, IxleniaDevice.ErrorLevel,
                    className + methodName + ": Could not process discovery response: " + Message);
            }

            // An address inside the reply wins, and the UDP sender's address is the fallback when
            // the reply carries none.
            IpAddress = string.IsNullOrEmpty(Discovery.IpAddress) ? remoteAddress.ToString() : Discovery.IpAddress;
            MacAddress = Discovery.MacAddress;
            DeviceName = Discovery.DeviceName;
            DeviceDescription = Discovery.HardwareType;
            // Ports are not read from the reply, so this response always points at the library's
            // default control and streaming ports.
            ControlPort = Devices.IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT;
            StreamPort = Devices.IxleniaStreamingDevice.IXLENIA_DEFAULT_RTP_STREAMING_PORT;
        }
    }
}

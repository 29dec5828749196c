using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.IxleniaProtocol;
using IxleniaPlayer;
using Xunit;

namespace AudioStreamerLibrary.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// Process reaches the inherited ProcessDiscoveryResponse, which this class can call only
        /// because it derives from IxleniaDeviceDiscovery; it passes a loopback end point on
        /// IxleniaDiscoveryPort as the first end point.
        /// </summary>
        private class Discovery : IxleniaDeviceDiscovery
        {
            public void Process(IPEndPoint remote, byte[] data, int length)
            {
                ProcessDiscoveryResponse(new IPEndPoint(IPAddress.Loopback, IxleniaDiscoveryPort), remote, data, length);
            }
        }

        [Fact]
        public void DiscoveredPlayerBecomesADevice()
        {
            using (IxleniaPlayerStandIn player = new IxleniaPlayerStandIn())
            using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // The discovery port is not fixed here; it is read back from the player after
                // Start.
                player.Start(0, 0, 0, 0, 0, 0, 0);
                // With a receive timeout, Receive throws a SocketException after five seconds
                // instead of blocking the test forever when no reply comes.
                client.Client.ReceiveTimeout = 5000;
                // Only the first 5 bytes of DISCOVERY_COMMAND_DATA are sent.
                client.Send(IxleniaDeviceDiscovery.DISCOVERY_COMMAND_DATA, 5, new IPEndPoint(IPAddress.Loopback, player.DiscoveryPort));
                // Receive overwrites this with the sender's end point, which is then handed to
                // Process as the remote end point.
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] reply = client.Receive(ref from);

                Discovery discovery = new Discovery();
                discovery.Process(from, reply, reply.Length);

                // Single fails if the reply added no entry or more than one, and IsType requires
                // exactly IxleniaDiscoveryResponse.
                IxleniaDiscoveryResponse response = Assert.IsType<IxleniaDiscoveryResponse>(discovery.DiscoveryResponseList.Single());
                Assert.Equal("127.0.0.1", response.IpAddress);
                Assert.Equal(player.MacAddress, response.MacAddress);
                Assert.Equal(IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT, response.ControlPort);
                IxleniaStreamingDevice device = new IxleniaStreamingDevice(response);
                Assert.Equal("StandIn", device.DeviceName);
                Assert.Equal(IxleniaStreamingDevice.IXLENIA_DEFAULT_RTP_STREAMING_PORT, device.RemotePort);
                // Disposed inside the using blocks, so the device is released before the player
                // and the socket are.
                device.Dispose();
            }
        }

        [Fact]
        public void ReplyWithoutMacAddressIsIgnored()
        {
            // The reply has an IP but no MAC element, so no entry may be added to the list.
            byte[] reply = System.Text.Encoding.ASCII.GetBytes("<EXSTREAMER><IP>127.0.0.1</IP></EXSTREAMER>");
            Discovery discovery = new Discovery();
            discovery.Process(new IPEndPoint(IPAddress.Loopback, 1), reply, reply.Length);
            Assert.Empty(discovery.DiscoveryResponseList);
        }

        [Fact]
        public void ConfigurationSectionsAreReadAndMissingOnesStayEmpty()
        {
            // No SERIAL section is given and an unknown element is mixed in; Serial must still
            // exist with an empty BaudRate, and TcpPort stays as text.
            ConfigType config = new ConfigType(XDocument.Parse(
                "<CONFIGURATION><NETWORK><IP>10.1.1.5</IP><NETMASK>255.255.0.0</NETMASK><NAME>Mast</NAME></NETWORK>" +
                "<CONTROL><TCPPORT>12302</TCPPORT></CONTROL><UNKNOWN/></CONFIGURATION>"));
            Assert.Equal("10.1.1.5", config.Network.IpAddress);
            Assert.Equal("255.255.0.0", config.Network.Netmask);
            Assert.Equal("Mast", config.Network.DeviceName);
            Assert.Equal("12302", config.Control.TcpPort);
            Assert.NotNull(config.Serial);
            Assert.True(string.IsNullOrEmpty(config.Serial.BaudRate));
        }

        [Fact]
        public void DocumentWithAnotherRootGivesEmptySections()
        {
            // The root is EXSTREAMER rather than CONFIGURATION, so every section is expected
            // empty, and ToString must still give a value.
            ConfigType config = new ConfigType(XDocument.Parse("<EXSTREAMER><IP>1.2.3.4</IP></EXSTREAMER>"));
            Assert.True(string.IsNullOrEmpty(config.Network.IpAddress));
            Assert.NotNull(config.ToString());
        }

        [Fact]
        public void DiscoverDocumentGivesFirmwareAndAddresses()
        {
            // DiscoverType reads its fields from an EXSTREAMER root, the same root that ConfigType
            // leaves empty.
            DiscoverType discover = new DiscoverType(XDocument.Parse(
                "<EXSTREAMER><HWTYPE>Exstreamer</HWTYPE><FWVERSION>B02.10</FWVERSION><IP>127.0.0.1</IP><MAC>00:08:E1:00:00:02</MAC><NAME>Aft</NAME></EXSTREAMER>"));
            Assert.Equal("B02.10", discover.FirmwareVersion);
            Assert.Equal("00:08:E1:00:00:02", discover.MacAddress);
            Assert.Equal("Aft", discover.DeviceName);
        }
    }
}

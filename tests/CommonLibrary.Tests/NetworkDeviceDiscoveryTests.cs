using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using Xunit;

namespace CommonLibrary.Tests
{
    // Discovery as a device library derives it: it sends "DISCOVER" and reads "mac,name" replies.
    public class TextDiscovery : NetworkDeviceDiscovery
    {
        public int DiscoveryPort;
        public int DevicePort;

        public TextDiscovery(int discoveryPort, int devicePort)
        {
            DiscoveryPort = discoveryPort;
            DevicePort = devicePort;
            DiscoveryResponseWaitTime = 1500;
        }

        protected override void InitializeDiscoveryPortList()
        {
            base.InitializeDiscoveryPortList();
            AddDiscoveryPort(DiscoveryPort);
        }

        protected override void SendDiscoveryCommand(Socket discoverySocket)
        {
            byte[] command = Encoding.ASCII.GetBytes("DISCOVER");
            discoverySocket.SendTo(command, new IPEndPoint(IPAddress.Loopback, DevicePort));
        }

        /// <summary>
        /// The address comes from the sender's end point, not from the reply text; the text must
        /// contain a comma, since fields[1] is read.
        /// </summary>
        protected override void ProcessDiscoveryResponse(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint, byte[] responseData, int responseLength)
        {
            string[] fields = Encoding.ASCII.GetString(responseData, 0, responseLength).Split(',');
            AddDiscoveryResponseToList(new TextDiscoveryResponse(remoteEndPoint.Address.ToString(), fields[0], fields[1]));
        }
    }

    public class TextDiscoveryResponse : DiscoveryResponse
    {
        public TextDiscoveryResponse(string ipAddress, string macAddress, string deviceName)
        {
            IpAddress = ipAddress;
            MacAddress = macAddress;
            DeviceName = deviceName;
            DeviceDescription = "Text Device";
        }
    }

    public class NetworkDeviceDiscoveryTests
    {
        /// <summary>
        /// Binding port 0 makes the system pick a free UDP port; the socket closes on return,
        /// leaving that number for discovery to bind.
        /// </summary>
        static int FreeUdpPort()
        {
            using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                s.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                return ((IPEndPoint)s.LocalEndPoint).Port;
            }
        }

        // Job 2: a device answering discovery on loopback is found. The device answers from its
        // own loopback address, 127.0.0.2, as a device on the network answers from its own.
        [Fact]
        public void FindsDeviceAnsweringOnLoopback()
        {
            using (UdpClient device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (UdpClient deviceReply = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0)))
            {
                int devicePort = ((IPEndPoint)device.Client.LocalEndPoint).Port;
                // The responder waits up to 5000 ms for one request; a timeout raises
                // SocketException, which is caught so the thread still ends and Join returns.
                Thread responder = new Thread(() =>
                {
                    try
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        device.Client.ReceiveTimeout = 5000;
                        byte[] request = device.Receive(ref from);
                        if (Encoding.ASCII.GetString(request) == "DISCOVER")
                        {
                            byte[] reply = Encoding.ASCII.GetBytes("00A0C8123456,Bridge");
                            deviceReply.Send(reply, reply.Length, from);
                        }
                    }
                    catch (SocketException) { }
                });
                responder.Start();

                TextDiscovery discovery = new TextDiscovery(FreeUdpPort(), devicePort);
                ManualResetEvent completed = new ManualResetEvent(false);
                discovery.DiscoveryCompleted += (s, e) => completed.Set();
                discovery.StartDiscovery();

                // The response list and the Stopped state are read only after DiscoveryCompleted,
                // and after the responder has finished.
                Assert.True(completed.WaitOne(15000));
                responder.Join();
                Assert.Single(discovery.DiscoveryResponseList);
                IDiscoveryResponse found = discovery.DiscoveryResponseList[0];
                Assert.Equal("127.0.0.2", found.IpAddress);
                Assert.Equal("00A0C8123456", found.MacAddress);
                Assert.Equal("Bridge", found.DeviceName);
                Assert.Equal(NetworkDeviceDiscoveryStateType.Stopped, discovery.State);
                discovery.Dispose();
            }
        }

        // Job 2: a discovery port that cannot be bound is reported with the port's end point.
        [Fact]
        public void ReportsPortItCannotBind()
        {
            using (Socket taken = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Discovery binds its ports on this host's own addresses; one of them is taken.
                IPAddress hostAddress = Array.Find(Dns.GetHostAddresses(Dns.GetHostName()), a => a.AddressFamily == AddressFamily.InterNetwork);
                // With ReuseAddress off, discovery's own bind to this address and port fails
                // instead of sharing it.
                taken.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                taken.Bind(new IPEndPoint(hostAddress, 0));
                int port = ((IPEndPoint)taken.LocalEndPoint).Port;

                TextDiscovery discovery = new TextDiscovery(port, 9);
                IPEndPoint reported = null;
                ManualResetEvent completed = new ManualResetEvent(false);
                // The handler records the failing end point and cancels; the test then still waits
                // for DiscoveryCompleted, so cancelling must lead to it.
                discovery.DiscoveryPortAccessErrorEvent += (s, e) => { reported = e.LocalEndpoint; discovery.CancelDiscovery(); };
                discovery.DiscoveryCompleted += (s, e) => completed.Set();
                discovery.StartDiscovery();

                Assert.True(completed.WaitOne(15000));
                Assert.NotNull(reported);
                Assert.Equal(port, reported.Port);
                Assert.Empty(discovery.DiscoveryResponseList);
                discovery.Dispose();
            }
        }
    }
}

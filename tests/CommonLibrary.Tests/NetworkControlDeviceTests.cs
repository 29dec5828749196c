/*
 * Tests NetworkControlDevice over TCP against a TcpListener on loopback, through
 * TextControlDevice, which sends a version query at startup and takes the first reply as the
 * version. The first test reads that query on the accepted peer and answers it. It then drops the
 * peer to get the timeout event, calls Reconnect and exchanges a command and reply on a second
 * accepted peer. The second test connects to a released port and expects a TimeoutException with
 * state Cannot_Connect. ReadLine and Write act as the peer, in ASCII text.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using Xunit;

namespace CommonLibrary.Tests
{
    // A control device as the device libraries derive one: it asks the device for its version
    // at startup and counts as connected once the answer came.
    public class TextControlDevice : NetworkControlDevice
    {
        public void Send(string text) { SendCustomCommand(text); }

        /// <summary>
        /// Runs the base startup first, then sends the query; the test reads VERSION?\n as the
        /// first line on every accepted peer, after Reconnect too.
        /// </summary>
        protected override void StartupQuery()
        {
            base.StartupQuery();
            Send("VERSION?\n");
        }

        /// <summary>
        /// Before StartupComplete the first message received becomes DeviceVersion and ends
        /// startup; every message then goes on to the base, and the test also receives the version
        /// reply through NetworkDeviceMessageReceived.
        /// </summary>
        protected override void ProcessReceivedMessage(INetworkDeviceCommand command)
        {
            if (!StartupComplete)
            {
                DeviceVersion = command.Response.Message;
                StartupComplete = true;
            }
            base.ProcessReceivedMessage(command);
        }
    }

    public class NetworkControlDeviceTests
    {
        // Job 1: connect over TCP to a device on 127.0.0.1, send a framed command, get its
        // response; when the device drops the connection, the timeout event is raised and
        // Reconnect brings the device back.
        [Fact]
        public void ConnectsSendsCommandMatchesResponseAndReconnects()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;

            TextControlDevice device = new TextControlDevice();
            AutoResetEvent received = new AutoResetEvent(false);
            ManualResetEvent timedOut = new ManualResetEvent(false);
            INetworkDeviceMessage response = null;
            // An AutoResetEvent resets after each successful WaitOne, so each wait below needs a
            // new response; the handler keeps the latest one for the asserts.
            device.NetworkDeviceMessageReceived += (s, e) => { response = ((INetworkDeviceCommand)e.Message).Response; received.Set(); };
            device.NetworkControlDeviceCommunicationTimeoutEvent += (s, e) => timedOut.Set();
            try
            {
                device.Connect("127.0.0.1", port, NetworkProtocolType.TCP);
                // Connect returns before the version reply, with the state still Connecting.
                Assert.Equal(ConnectionStateType.Connecting, device.ConnectionState);

                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    NetworkStream stream = peer.GetStream();
                    Assert.Equal("VERSION?\n", ReadLine(stream));
                    // The answer arrives in two pieces; only the line feed completes it.
                    Write(stream, "V1.");
                    // The pause lets the first piece arrive alone; the reported message is "V1.2",
                    // with both the carriage return and the line feed removed.
                    Thread.Sleep(100);
                    Write(stream, "2\r\n");
                    Assert.True(received.WaitOne(5000));
                    Assert.Equal("V1.2", response.Message);
                    Assert.Equal(ConnectionStateType.Connected, device.ConnectionState);
                }

                // The device closed its end: the read of zero bytes counts as lost.
                Assert.True(timedOut.WaitOne(5000));
                // After the drop the device reports NotConnected; Reconnect then connects again to
                // the same listener.
                Assert.True(device.NotConnected);

                device.Reconnect();
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    NetworkStream stream = peer.GetStream();
                    Assert.Equal("VERSION?\n", ReadLine(stream));
                    Write(stream, "V1.2\n");
                    Assert.True(received.WaitOne(5000));
                    Assert.Equal(ConnectionStateType.Connected, device.ConnectionState);
                    device.Send("PING\n");
                    Assert.Equal("PING\n", ReadLine(stream));
                    Write(stream, "PONG\n");
                    Assert.True(received.WaitOne(5000));
                    Assert.Equal("PONG", response.Message);
                }
            }
            finally
            {
                device.Dispose();
                listener.Stop();
            }
        }

        [Fact]
        public void ConnectToClosedPortFailsWithCannotConnect()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Starting and stopping a listener yields a port nothing listens on; the 500 set as
            // SocketTimeOut keeps Connect's wait short before it throws.
            listener.Stop();

            TextControlDevice device = new TextControlDevice();
            device.SocketTimeOut = 500;
            try
            {
                Assert.Throws<TimeoutException>(() => device.Connect("127.0.0.1", port, NetworkProtocolType.TCP));
                Assert.Equal(ConnectionStateType.Cannot_Connect, device.ConnectionState);
            }
            finally
            {
                device.Dispose();
            }
        }

        /// <summary>
        /// Reads one octet at a time up to and including the line feed, which stays in the result;
        /// end of stream stops early, and no data within 5000 ms makes ReadByte throw.
        /// </summary>
        static string ReadLine(NetworkStream stream)
        {
            StringBuilder line = new StringBuilder();
            stream.ReadTimeout = 5000;
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                line.Append((char)b);
                if (b == '\n')
                    break;
            }
            return line.ToString();
        }

        static void Write(NetworkStream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
        }
    }
}

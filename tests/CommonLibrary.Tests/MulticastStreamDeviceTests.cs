/*
 * Sends one datagram through MulticastStreamDevice to three end points on loopback, two enabled
 * and one disabled, each a UdpClient bound to its own port. Send reports the full count of octets
 * handed to it, each enabled client receives the text, and the disabled one has nothing waiting.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;
using Xunit;

namespace CommonLibrary.Tests
{
    public class MulticastStreamDeviceTests
    {
        // Job 3: a stream goes to every enabled end point of the list, here on 127.0.0.1; a
        // disabled end point gets nothing.
        [Fact]
        public void SendsStreamToEnabledEndPoints()
        {
            // Port 0 lets the system choose a free loopback port, which Port reads back.
            using (UdpClient first = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (UdpClient second = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (UdpClient disabled = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                MulticastStreamDevice stream = new MulticastStreamDevice();
                stream.AddEndPoint(new MulticastEndPoint(true, "first", "127.0.0.1", Port(first)));
                stream.AddEndPoint(new MulticastEndPoint(true, "second", "127.0.0.1", Port(second)));
                stream.AddEndPoint(new MulticastEndPoint(false, "disabled", "127.0.0.1", Port(disabled)));

                byte[] audio = Encoding.ASCII.GetBytes("audio frame 1");
                Assert.Equal(audio.Length, stream.Send(audio, audio.Length));

                Assert.Equal("audio frame 1", Receive(first));
                Assert.Equal("audio frame 1", Receive(second));
                Assert.Equal(0, disabled.Available);
                stream.Dispose();
            }
        }

        static int Port(UdpClient client)
        {
            return ((IPEndPoint)client.Client.LocalEndPoint).Port;
        }

        static string Receive(UdpClient client)
        {
            // UdpClient.Receive blocks indefinitely by default; with the timeout a missing
            // datagram throws and fails the test instead.
            client.Client.ReceiveTimeout = 5000;
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            return Encoding.ASCII.GetString(client.Receive(ref from));
        }
    }
}

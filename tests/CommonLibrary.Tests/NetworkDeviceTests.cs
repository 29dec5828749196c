using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CommonLibrary.Devices;
using Xunit;

namespace CommonLibrary.Tests
{
    public class NetworkDeviceTests
    {
        // Two devices connect at once: one to a closed port, which waits out its whole timeout,
        // and one to a listening peer, which connects; neither ends the other's wait.
        [Fact]
        public void TwoDevicesConnectingAtOnceEachWaitForTheirOwnConnection()
        {
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();

            NetworkDevice refused = new NetworkDevice();
            refused.SocketTimeOut = 1500;
            NetworkDevice device = new NetworkDevice();
            Stopwatch refusedTime = new Stopwatch();
            Thread first = new Thread(() =>
            {
                refusedTime.Start();
                try { refused.Connect("127.0.0.1", closedPort, NetworkProtocolType.TCP); }
                catch (TimeoutException) { }
                refusedTime.Stop();
            });
            try
            {
                first.Start();
                Thread.Sleep(300);
                device.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, NetworkProtocolType.TCP);
                Assert.Equal(ConnectionStateType.Connected, device.ConnectionState);
                first.Join();
                Assert.True(refusedTime.ElapsedMilliseconds >= 1400, refusedTime.ElapsedMilliseconds + " ms");
            }
            finally
            {
                first.Join();
                refused.Dispose();
                device.Dispose();
                listener.Stop();
            }
        }

        // Equal devices, at one address on different ports, hash alike, so a set finds one by the other.
        [Fact]
        public void DevicesEqualOnDifferentPortsAreFoundInASet()
        {
            NetworkDevice control = new NetworkDevice("127.0.0.1", 5000, NetworkProtocolType.TCP);
            NetworkDevice stream = new NetworkDevice("127.0.0.1", 5001, NetworkProtocolType.TCP);
            Assert.True(control.Equals(stream));
            Assert.Contains(stream, new System.Collections.Generic.HashSet<NetworkDevice> { control });
        }
    }
}

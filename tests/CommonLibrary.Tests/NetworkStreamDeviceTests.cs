/*
 * Tests a stream device's private send and receive methods, reached through reflection by the Call
 * helper, with a TcpListener on loopback as the peer. The send test puts two devices on one
 * listener and checks that a blocked large send does not hold up a small one, or a failing one.
 * The receive test measures processor time after the peer closes.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using CommonLibrary.Devices;
using Xunit;

namespace CommonLibrary.Tests
{
    // The asynchronous send and the receive loop of a stream device, reached through their own
    // methods on a device connected to a peer on 127.0.0.1.
    public class NetworkStreamDeviceTests
    {
        // Two devices send at once: the one whose peer reads late waits for its own send, not the
        // other's; a send that fails on a reset connection ends the wait as well.
        [Fact]
        public void AsynchronousSendsEachWaitForTheirOwnSend()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            // This is set before Start so the accepted connections get a small receive buffer,
            // which keeps the large send blocked until the peer reads.
            listener.Server.ReceiveBufferSize = 8192;
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            NetworkStreamDevice slow = new NetworkStreamDevice();
            NetworkStreamDevice quick = new NetworkStreamDevice();
            // 1 << 20 is 1,048,576 bytes, far more than the socket buffers hold.
            byte[] data = new byte[1 << 20];
            Thread sending = new Thread(() => Call(slow, "asyncBeginSend", data, data.Length));
            try
            {
                slow.Connect("127.0.0.1", port, NetworkProtocolType.TCP);
                using (TcpClient slowPeer = listener.AcceptTcpClient())
                {
                    quick.Connect("127.0.0.1", port, NetworkProtocolType.TCP);
                    TcpClient quickPeer = listener.AcceptTcpClient();
                    sending.Start();
                    // Gives the large send time to start and fill the buffers before the small
                    // send begins.
                    Thread.Sleep(300);
                    Call(quick, "asyncBeginSend", new byte[] { 1, 2, 3 }, 3);
                    Assert.Equal(3, quick.BytesSent);
                    Thread.Sleep(300);
                    Assert.True(sending.IsAlive);

                    NetworkStream stream = slowPeer.GetStream();
                    stream.ReadTimeout = 5000;
                    // Reads in 64 KiB chunks until all 1,048,576 bytes have arrived. The 5 s read
                    // timeout turns a stalled send into an exception instead of a hang.
                    for (int read = 0; read < data.Length; )
                        read += stream.Read(new byte[65536], 0, 65536);
                    sending.Join();
                    Assert.Equal(data.Length, slow.BytesSent);

                    // A zero linger time makes Close reset the connection instead of closing it
                    // gracefully, so the next send on the device fails.
                    quickPeer.Client.LingerState = new LingerOption(true, 0);
                    quickPeer.Close();
                    Thread.Sleep(200);
                    Stopwatch time = Stopwatch.StartNew();
                    Call(quick, "asyncBeginSend", new byte[] { 1, 2, 3 }, 3);
                    Assert.Equal(0, quick.BytesSent);
                    Assert.True(time.ElapsedMilliseconds < 2000, time.ElapsedMilliseconds + " ms");
                }
            }
            finally
            {
                // The devices are disposed before the Join so that a send thread still blocked on
                // its socket can end.
                slow.Dispose();
                quick.Dispose();
                sending.Join();
                listener.Stop();
            }
        }

        // The peer closes the connection: the receive loop ends instead of spinning.
        [Fact]
        public void ReceiveLoopEndsWhenThePeerCloses()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            NetworkStreamDevice device = new NetworkStreamDevice();
            try
            {
                device.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, NetworkProtocolType.TCP);
                listener.AcceptTcpClient().Close();
                Call(device, "asynBeginReceive");
                Thread.Sleep(200);
                // Processor time is sampled after a 200 ms settle. A loop spinning on the closed
                // connection would use close to the whole second, far above the 300 ms limit.
                TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
                Thread.Sleep(1000);
                double used = (Process.GetCurrentProcess().TotalProcessorTime - cpu).TotalMilliseconds;
                Assert.True(used < 300, used + " ms of processor time in one second");
            }
            finally
            {
                device.Dispose();
                listener.Stop();
            }
        }

        /// <summary>
        /// Looks up a private instance method by name. Exceptions thrown by that method arrive
        /// wrapped in TargetInvocationException.
        /// </summary>
        static void Call(NetworkStreamDevice device, string method, params object[] args)
        {
            typeof(NetworkStreamDevice).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(device, args);
        }
    }
}

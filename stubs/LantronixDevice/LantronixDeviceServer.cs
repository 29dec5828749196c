// Stand-in for a Lantronix serial-port server answering device discovery (the peer of
// SerialPortServerLibrary's LantronixDeviceDiscovery), on a loopback address only. A query
// datagram (three zero bytes and 0xF6) on the discovery port is answered with three zero bytes,
// 0xF7 (a wired adapter), 17 bytes of firmware and hardware profile data, and the 6-byte MAC.
// Run: mono LantronixDevice.exe [address] [discoveryPort]
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LantronixDevice
{
    public class LantronixDeviceServer : IDisposable
    {
        public static readonly byte[] MacAddress = new byte[] { 0x00, 0x20, 0x4A, 0x10, 0x20, 0x30 };
        /// <summary>Firmware and hardware profile bytes sent in each answer.</summary>
        public static readonly byte[] ProfileData = new byte[] { 0x00, 0x00, 0x06, 0x05, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x58, 0x50, 0x54, 0x30, 0x38, 0x00 };

        private readonly UdpClient socket;
        private volatile bool disposed;

        public int Port { get; private set; }
        /// <summary>Number of queries answered.</summary>
        public int Answered;

        public LantronixDeviceServer(string address, int port)
        {
            socket = new UdpClient(new IPEndPoint(IPAddress.Parse(address), port));
            Port = ((IPEndPoint)socket.Client.LocalEndPoint).Port;
            new Thread(serve) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? int.Parse(args[1]) : 30718;
            using (LantronixDeviceServer server = new LantronixDeviceServer(address, port))
            {
                Console.WriteLine("Lantronix device stand-in: discovery " + address + ":" + server.Port + ". Enter ends it.");
                Console.ReadLine();
            }
        }

        public void Dispose()
        {
            disposed = true;
            socket.Close();
        }

        private void serve()
        {
            while (!disposed)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] query = socket.Receive(ref from);
                    if (query.Length != 4 || query[0] != 0 || query[1] != 0 || query[2] != 0 || query[3] != 0xF6)
                        continue;
                    byte[] answer = new byte[4 + ProfileData.Length + MacAddress.Length];
                    answer[3] = 0xF7;
                    ProfileData.CopyTo(answer, 4);
                    MacAddress.CopyTo(answer, 4 + ProfileData.Length);
                    socket.Send(answer, answer.Length, from);
                    Interlocked.Increment(ref Answered);
                }
                catch (Exception)
                {
                    if (disposed) return;
                }
            }
        }
    }
}

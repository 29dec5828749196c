// Minimal telnet peer of the pan/tilt stand-in, for the firmware update and configuration file
// delete: a login and password prompt, then a shell prompt that records each command line;
// "reboot" drops the pan/tilt command connections and ends the session. 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MoxaPanTilt
{
    public class MoxaTelnetPeer
    {
        private readonly MoxaPanTiltServer unit;
        private TcpListener listener;

        /// <summary>The shell command lines received, in order.</summary>
        public readonly List<string> Commands = new List<string>();
        public int RebootCount;

        public int Port { get; private set; }

        public MoxaTelnetPeer(MoxaPanTiltServer unit)
        {
            this.unit = unit;
        }

        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(acceptLoop) { IsBackground = true }.Start();
            return Port;
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void acceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private void serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true };
                    writer.Write("login: ");
                    if (reader.ReadLine() == null) return;
                    writer.Write("Password: ");
                    if (reader.ReadLine() == null) return;
                    writer.Write("\r\n# ");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        line = line.Trim();
                        lock (Commands)
                        {
                            Commands.Add(line);
                        }
                        Console.WriteLine("telnet: " + line);
                        if (line == "reboot")
                        {
                            Interlocked.Increment(ref RebootCount);
                            writer.Write("The system is going down NOW!\r\n");
                            // The listeners here stay open and accept new sessions at once, where
                            // a rebooting unit would answer nothing until it is back up.
                            unit.DropConnections();
                            return;
                        }
                        writer.Write("\r\n# ");
                    }
                }
                catch (Exception)
                {
                    // connection dropped
                }
            }
        }
    }
}

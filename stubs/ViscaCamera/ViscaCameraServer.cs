// Stand-in for a VISCA block camera behind a serial-to-TCP server (the peer of
// CameraControllerLibrary's ViscaCameraDevice): TCP on 127.0.0.1 only. Each packet is a header
// byte 8x, the message and the terminator FF. A command (8x 01 04 cc ...) is answered with an ACK
// (90 41 FF) and a completion (90 51 FF); an inquiry (8x 09 04 cc FF) with 90 50, the value asked
// for, FF; the version inquiry (8x 09 00 02 FF) with vendor, model and ROM version; a packet it
// cannot read with a syntax error (90 60 02 FF). It keeps power, zoom, digital zoom and focus
// positions and the on/off modes that the commands set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ViscaCamera
{
    public class ViscaCameraServer
    {
        private const byte MODE_ON = 0x02, MODE_OFF = 0x03;
        private const byte ZOOM_DIRECT = 0x47, DZOOM_DIRECT = 0x46, FOCUS_DIRECT = 0x48, DZOOM_CS_MODE = 0x36;

        private TcpListener listener;
        /// <summary>Held while a packet is carried out; hold it to read the state from another thread.</summary>
        public readonly object StateLock = new object();

        /// <summary>On/off modes by command code (power 00, focus mode 38, freeze 62, ...).</summary>
        public readonly Dictionary<byte, byte> Modes = new Dictionary<byte, byte> { { 0x00, MODE_ON }, { 0x38, MODE_ON }, { DZOOM_CS_MODE, 0x00 } };
        /// <summary>Raw positions by command code: zoom 47, digital zoom 46, focus 48.</summary>
        public readonly Dictionary<byte, ushort> Positions = new Dictionary<byte, ushort> { { ZOOM_DIRECT, 0x0000 }, { DZOOM_DIRECT, 0x0000 }, { FOCUS_DIRECT, 0x1000 } };
        public ushort VendorId = 0x0020, ModelId = 0x0432, RomVersion = 0x0102;
        /// <summary>When set, commands are acknowledged and then refused as not executable (90 61 41 FF).</summary>
        public bool NotExecutable;
        /// <summary>The packets received, in hexadecimal, in order.</summary>
        public readonly List<string> Received = new List<string>();
        /// <summary>Where each packet and reply is written, if set.</summary>
        public TextWriter Log;

        public int Port { get; private set; }

        public bool Power { get { lock (StateLock) { return Modes[0x00] == MODE_ON; } } }
        public ushort ZoomRaw { get { lock (StateLock) { return Positions[ZOOM_DIRECT]; } } }
        public ushort FocusRaw { get { lock (StateLock) { return Positions[FOCUS_DIRECT]; } } }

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
                NetworkStream stream = client.GetStream();
                List<byte> packet = new List<byte>();
                byte[] buffer = new byte[256];
                int count;
                try
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            packet.Add(buffer[i]);
                            if (buffer[i] == 0xFF)
                            {
                                foreach (byte[] reply in Handle(packet.ToArray()))
                                {
                                    stream.Write(reply, 0, reply.Length);
                                }
                                packet.Clear();
                            }
                        }
                    }
                }
                catch (IOException)
                {
                    // connection dropped
                }
            }
        }

        /// <summary>Carries out one packet (with its FF) and returns the reply packets.</summary>
        public List<byte[]> Handle(byte[] packet)
        {
            lock (StateLock)
            {
                Received.Add(BitConverter.ToString(packet).Replace("-", ""));
                List<byte[]> replies = reply(packet);
                if (Log != null)
                {
                    Log.WriteLine(Received[Received.Count - 1] + " -> " + string.Join(" ", replies.ConvertAll(r => BitConverter.ToString(r).Replace("-", ""))));
                }
                return replies;
            }
        }

        private List<byte[]> reply(byte[] packet)
        {
            List<byte[]> replies = new List<byte[]>();
            if (packet.Length < 4 || (packet[0] & 0xF0) != 0x80)
            {
                replies.Add(new byte[] { 0x90, 0x60, 0x02, 0xFF });
            }
            else if (packet[1] == 0x01 && packet[2] == 0x04 && packet.Length >= 5)
            {
                replies.Add(new byte[] { 0x90, 0x41, 0xFF });
                replies.Add(command(packet[3], packet));
            }
            else if (packet[1] == 0x09 && packet[2] == 0x04 && packet.Length == 5)
            {
                replies.Add(inquiry(packet[3]));
            }
            else if (packet[1] == 0x09 && packet[2] == 0x00 && packet[3] == 0x02)
            {
                replies.Add(new byte[] { 0x90, 0x50, (byte)(VendorId >> 8), (byte)VendorId, (byte)(ModelId >> 8), (byte)ModelId,
                    (byte)(RomVersion >> 8), (byte)RomVersion, 0x02, 0xFF });
            }
            else
            {
                replies.Add(new byte[] { 0x90, 0x60, 0x02, 0xFF });
            }
            return replies;
        }

        private byte[] command(byte code, byte[] packet)
        {
            if (NotExecutable)
            {
                return new byte[] { 0x90, 0x61, 0x41, 0xFF };
            }
            if (Positions.ContainsKey(code) && packet.Length == 9)
            {
                // Direct position: four nibbles 0p 0q 0r 0s.
                Positions[code] = (ushort)(((packet[4] & 0x0F) << 12) | ((packet[5] & 0x0F) << 8) | ((packet[6] & 0x0F) << 4) | (packet[7] & 0x0F));
            }
            else if (packet.Length == 6)
            {
                Modes[code] = packet[4];
            }
            else
            {
                return new byte[] { 0x90, 0x61, 0x02, 0xFF };
            }
            return new byte[] { 0x90, 0x51, 0xFF };
        }

        private byte[] inquiry(byte code)
        {
            ushort position;
            if (Positions.TryGetValue(code, out position))
            {
                return new byte[] { 0x90, 0x50, (byte)((position >> 12) & 0x0F), (byte)((position >> 8) & 0x0F), (byte)((position >> 4) & 0x0F), (byte)(position & 0x0F), 0xFF };
            }
            byte mode;
            if (!Modes.TryGetValue(code, out mode))
            {
                mode = MODE_OFF;
            }
            return new byte[] { 0x90, 0x50, mode, 0xFF };
        }
    }

    public static class Program
    {
        /// <summary>Usage: ViscaCamera.exe [port]; the default is the camera control port 4000.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 4000;
            ViscaCameraServer server = new ViscaCameraServer { Log = Console.Out };
            server.Start(port);
            Console.WriteLine("VISCA camera stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

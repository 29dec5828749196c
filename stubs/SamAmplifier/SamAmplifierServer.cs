// Stand-in for the "SAM Board" audio amplifier behind its Lantronix serial-to-network box
// (AudioAmplifierLibrary's AudioAmplifierDevice): answers the SAM binary protocol on TCP,
// 127.0.0.1 only. Frames are STX, command, data, XOR checksum, ETX with ESC escaping; a reply
// is STX, ACK (or NAK for a bad checksum, unknown command or register), command, data, checksum,
// ETX. It keeps the attenuation, mute and amplifier control registers it is sent.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SamAmplifier
{
    public class SamAmplifierServer
    {
        public const byte STX = 0x02, ETX = 0x03, ACK = 0x06, NAK = 0x15, ESC = 0x1B;

        private TcpListener listener;
        private readonly object stateLock = new object();

        /// <summary>Attenuation in dB below full scale, 0 to -100 (sent as a signed byte).</summary>
        public int AttenuationDb = -15;
        public bool Mute;
        public readonly uint[,] Registers = new uint[2, 4];
        public string Version = "SAM V1.4";
        /// <summary>
        /// Temperature, the supply voltages, the GPIO byte and the sensor current stay at these
        /// fixed values unless a caller changes the fields, whereas the board reports measured
        /// readings.
        /// </summary>
        public int Temperature = 35;
        public int FiveVoltMv = 5010, TwelveVoltMv = 12050, FortyEightVoltMv = 48100;
        public byte Gpio = 0x10;
        public int Current = 1234;
        /// <summary>Frames that were answered with NAK.</summary>
        public int NakCount;
        /// <summary>The frames received, as they came on the wire.</summary>
        public readonly List<byte[]> Frames = new List<byte[]>();

        public int Port { get; private set; }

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
                List<byte> frame = new List<byte>();
                byte[] buffer = new byte[1024];
                int count;
                try
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            byte b = buffer[i];
                            if (b == STX)
                            {
                                frame.Clear();
                            }
                            frame.Add(b);
                            if (b == ETX && frame.Count > 1 && frame[0] == STX)
                            {
                                byte[] reply = Handle(frame.ToArray());
                                stream.Write(reply, 0, reply.Length);
                                frame.Clear();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // connection dropped
                }
            }
        }

        /// <summary>Removes the escaping: ESC, then the byte with its top bit flipped.</summary>
        public static List<byte> Unescape(byte[] frame)
        {
            List<byte> raw = new List<byte>();
            for (int i = 0; i < frame.Length; i++)
            {
                if (frame[i] == ESC && i + 1 < frame.Length - 1)
                {
                    raw.Add((byte)(frame[++i] ^ 0x80));
                }
                else
                {
                    raw.Add(frame[i]);
                }
            }
            return raw;
        }

        public static bool IsControl(byte b)
        {
            return b == STX || b == ETX || b == ACK || b == NAK || b == ESC || b == 0;
        }

        /// <summary>Builds a reply: STX, ACK/NAK, command, data, XOR of command and data, ETX.</summary>
        public static byte[] BuildReply(byte ackOrNak, byte command, byte[] data)
        {
            List<byte> body = new List<byte> { command };
            body.AddRange(data);
            byte lrc = ackOrNak;
            foreach (byte b in body)
            {
                lrc ^= b;
            }
            body.Add(lrc);
            List<byte> reply = new List<byte> { STX, ackOrNak };
            foreach (byte b in body)
            {
                if (IsControl(b))
                {
                    reply.Add(ESC);
                    reply.Add((byte)(b | 0x80));
                }
                else
                {
                    reply.Add(b);
                }
            }
            reply.Add(ETX);
            return reply.ToArray();
        }

        public byte[] Handle(byte[] frame)
        {
            lock (Frames)
            {
                Frames.Add(frame);
            }
            List<byte> raw = Unescape(frame);
            // STX, command, data..., LRC, ETX
            if (raw.Count < 4)
            {
                return nak(0);
            }
            byte command = raw[1];
            int dataLength = raw.Count - 4;
            byte[] data = raw.GetRange(2, dataLength).ToArray();
            byte lrc = command;
            foreach (byte b in data)
            {
                lrc ^= b;
            }
            if (lrc != raw[raw.Count - 2])
            {
                return nak(command);
            }

            lock (stateLock)
            {
                switch (command)
                {
                    case 0xFE: // get id
                        return BuildReply(ACK, command, Encoding.ASCII.GetBytes(Version));
                    case 0xFD: // get status
                        return BuildReply(ACK, command, status());
                    case 0xFC: // set mute
                        if (dataLength != 1) return nak(command);
                        Mute = data[0] != 0;
                        return BuildReply(ACK, command, status());
                    case 0xFB: // set attenuation
                        if (dataLength != 1) return nak(command);
                        AttenuationDb = Math.Max(-100, Math.Min(0, (int)(sbyte)data[0]));
                        return BuildReply(ACK, command, status());
                    case 0xFA: // one dB less attenuation
                        AttenuationDb = Math.Min(0, AttenuationDb + 1);
                        return BuildReply(ACK, command, status());
                    case 0xF9: // one dB more attenuation
                        AttenuationDb = Math.Max(-100, AttenuationDb - 1);
                        return BuildReply(ACK, command, status());
                    case 0xE0:
                    case 0xE1: // set register: number, value least significant byte first
                        if (dataLength != 4 || data[0] > 3) return nak(command);
                        Registers[command - 0xE0, data[0]] = (uint)(data[1] | data[2] << 8 | data[3] << 16);
                        return BuildReply(ACK, command, register(command - 0xE0, data[0]));
                    case 0xE2:
                    case 0xE3: // get register
                        if (dataLength != 1 || data[0] > 3) return nak(command);
                        return BuildReply(ACK, command, register(command - 0xE2, data[0]));
                    case 0xE4: // get sensor current
                        return BuildReply(ACK, command, new byte[] { (byte)Current, (byte)(Current >> 8) });
                    default:
                        return nak(command);
                }
            }
        }

        private byte[] nak(byte command)
        {
            Interlocked.Increment(ref NakCount);
            return BuildReply(NAK, command, new byte[0]);
        }

        private byte[] register(int amplifier, byte number)
        {
            uint value = Registers[amplifier, number];
            return new byte[] { number, (byte)value, (byte)(value >> 8), (byte)(value >> 16) };
        }

        private byte[] status()
        {
            return new byte[]
            {
                (byte)(sbyte)AttenuationDb,
                (byte)(Mute ? 0x01 : 0x00),
                (byte)(sbyte)Temperature,
                (byte)FiveVoltMv, (byte)(FiveVoltMv >> 8),
                (byte)TwelveVoltMv, (byte)(TwelveVoltMv >> 8),
                (byte)FortyEightVoltMv, (byte)(FortyEightVoltMv >> 8),
                Gpio
            };
        }
    }

    public static class Program
    {
        /// <summary>Usage: SamAmplifier.exe [port]; the default is the Lantronix control port 10001.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 10001;
            SamAmplifierServer server = new SamAmplifierServer();
            server.Start(port);
            Console.WriteLine("SAM amplifier stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

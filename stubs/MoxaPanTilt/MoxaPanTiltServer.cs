// Stand-in for the Moxa-hosted pan/tilt unit (PanTiltLibrary's MoxaDevice): answers its binary
// protocol on TCP, 127.0.0.1 only. A command is STX, length, command, data, ETX; a reply is ACK
// (or NAK), length, command, data, ETX, where length counts all but the first two bytes. Angles
// are signed 16-bit hundredths of a degree, most significant byte first. It reports an AMC drive
// ("RXD-" firmware), keeps the position and moves it toward a target or by a jog speed every
// tick, refuses (NAK) a target outside its soft limits, and keeps the soft limits, setpoints and
// speed, acceleration and deceleration limits. The firmware update's FTP and telnet peers are in
// MoxaFtpPeer.cs and MoxaTelnetPeer.cs.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MoxaPanTilt
{
    public class MoxaPanTiltServer
    {
        public const byte STX = 0x02, ETX = 0x03, ACK = 0x06, NAK = 0x15;
        public const int TICK_MS = 100;
        /// <summary>Machine status with the internal IP ports' ping bits set; bits 0 and 1 flag a soft limit reached.</summary>
        public const uint MACHINE_STATUS_PINGS_OK = 0x0FF00000;

        private TcpListener listener;
        private Timer motionTimer;
        private readonly object stateLock = new object();
        private readonly List<TcpClient> clients = new List<TcpClient>();

        public int Pan, Tilt;                   // present position, raw
        public int TargetPan, TargetTilt;       // move target, raw
        public bool MovingToTarget;
        public int JogPan, JogTilt;             // jog speeds, -125..125
        /// <summary>Soft limits, raw, indexed by axis and direction: CCW, CW, down, up.</summary>
        public readonly int[] SoftLimits = { -21000, 21000, -9500, 9500 };
        public readonly int[,] Setpoints = new int[32, 2];
        // Speed, acceleration and deceleration limits in machine units, 0 to 250 (250 = 60 °/s).
        public int SpeedPan = 250, SpeedTilt = 250;
        public int AccelerationPan = 250, AccelerationTilt = 250;
        public int DecelerationPan = 250, DecelerationTilt = 250;
        public int OffsetPan, OffsetTilt;
        public bool Inverted;
        public string SerialNumber = "PT000001";
        public string Firmware = "RXD-1.00";
        public string MachineName = "PANTILT1";
        public int NakCount;

        public int Port { get; private set; }

        public bool Moving
        {
            get { return MovingToTarget || JogPan != 0 || JogTilt != 0; }
        }

        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            motionTimer = new Timer(tick, null, TICK_MS, TICK_MS);
            new Thread(acceptLoop) { IsBackground = true }.Start();
            return Port;
        }

        public void Stop()
        {
            listener.Stop();
            motionTimer.Dispose();
            DropConnections();
        }

        /// <summary>Closes the open command connections, as a reboot does.</summary>
        public void DropConnections()
        {
            lock (clients)
            {
                foreach (TcpClient client in clients)
                {
                    client.Close();
                }
                clients.Clear();
            }
        }

        private void acceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients)
                    {
                        clients.Add(client);
                    }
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
            try
            {
                NetworkStream stream = client.GetStream();
                List<byte> pending = new List<byte>();
                byte[] buffer = new byte[1024];
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        pending.Add(buffer[i]);
                    }
                    // A frame is STX, length, then length more bytes.
                    while (pending.Count >= 2)
                    {
                        if (pending[0] != STX)
                        {
                            pending.RemoveAt(0);
                            continue;
                        }
                        int frameLength = pending[1] + 2;
                        if (pending.Count < frameLength)
                        {
                            break;
                        }
                        byte[] frame = pending.GetRange(0, frameLength).ToArray();
                        pending.RemoveRange(0, frameLength);
                        byte[] reply = Handle(frame);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception)
            {
                // connection dropped
            }
            finally
            {
                lock (clients)
                {
                    clients.Remove(client);
                }
                client.Close();
            }
        }

        private void tick(object state)
        {
            lock (stateLock)
            {
                if (JogPan != 0 || JogTilt != 0)
                {
                    // Full jog (125) runs at the speed limit.
                    Pan = clamp(Pan + JogPan * rawStep(SpeedPan) / 125, SoftLimits[0], SoftLimits[1]);
                    Tilt = clamp(Tilt + JogTilt * rawStep(SpeedTilt) / 125, SoftLimits[2], SoftLimits[3]);
                }
                else if (MovingToTarget)
                {
                    Pan = step(Pan, TargetPan, rawStep(SpeedPan));
                    Tilt = step(Tilt, TargetTilt, rawStep(SpeedTilt));
                    MovingToTarget = Pan != TargetPan || Tilt != TargetTilt;
                }
            }
        }

        /// <summary>Hundredths of a degree moved in one tick at a speed limit in machine units.</summary>
        private static int rawStep(int speed)
        {
            return speed * 60 * 100 / 250 * TICK_MS / 1000;
        }

        private static int clamp(int value, int minimum, int maximum)
        {
            return Math.Max(minimum, Math.Min(maximum, value));
        }

        private static int step(int from, int to, int maximumStep)
        {
            maximumStep = Math.Max(1, maximumStep);
            return from + clamp(to - from, -maximumStep, maximumStep);
        }

        private static short raw(byte[] data, int index)
        {
            return (short)(data[index] << 8 | data[index + 1]);
        }

        private static void put(List<byte> data, int value)
        {
            data.Add((byte)(value >> 8));
            data.Add((byte)value);
        }

        public static byte[] BuildReply(byte ackOrNak, byte command, List<byte> data)
        {
            List<byte> reply = new List<byte> { ackOrNak, (byte)(data.Count + 2), command };
            reply.AddRange(data);
            reply.Add(ETX);
            return reply.ToArray();
        }

        private byte[] nak(byte command)
        {
            Interlocked.Increment(ref NakCount);
            return BuildReply(NAK, command, new List<byte>());
        }

        private bool insideSoftLimits(int pan, int tilt)
        {
            return pan >= SoftLimits[0] && pan <= SoftLimits[1] && tilt >= SoftLimits[2] && tilt <= SoftLimits[3];
        }

        /// <summary>Carries out one command frame and returns the reply frame.</summary>
        public byte[] Handle(byte[] frame)
        {
            if (frame.Length < 4 || frame[frame.Length - 1] != ETX)
            {
                return nak(frame.Length > 2 ? frame[2] : (byte)0);
            }
            byte command = frame[2];
            int dataLength = frame.Length - 4;
            byte[] d = new byte[dataLength];
            Array.Copy(frame, 3, d, 0, dataLength);
            List<byte> r = new List<byte>();

            lock (stateLock)
            {
                switch (command)
                {
                    case 0x20: // jog
                        if (dataLength != 2) return nak(command);
                        JogPan = (sbyte)d[0];
                        JogTilt = (sbyte)d[1];
                        MovingToTarget = false;
                        r.Add(d[0]);
                        r.Add(d[1]);
                        break;
                    case 0x21: // move to coordinates
                        if (dataLength != 4) return nak(command);
                        if (!insideSoftLimits(raw(d, 0), raw(d, 2))) return nak(command);
                        moveTo(raw(d, 0), raw(d, 2));
                        r.AddRange(d);
                        break;
                    case 0x22: // move to setpoint
                        if (dataLength != 1 || d[0] >= 32) return nak(command);
                        if (!insideSoftLimits(Setpoints[d[0], 0], Setpoints[d[0], 1])) return nak(command);
                        moveTo(Setpoints[d[0], 0], Setpoints[d[0], 1]);
                        r.Add(d[0]);
                        break;
                    case 0x25: // move to machine center
                        moveTo(0, 0);
                        break;
                    case 0x27: // save coordinates to setpoint
                        if (dataLength != 5 || d[0] >= 32) return nak(command);
                        Setpoints[d[0], 0] = raw(d, 1);
                        Setpoints[d[0], 1] = raw(d, 3);
                        r.AddRange(d);
                        break;
                    case 0x2F: // save entered value as soft limit
                        if (dataLength != 3 || d[0] > 3) return nak(command);
                        SoftLimits[d[0]] = raw(d, 1);
                        r.AddRange(d);
                        break;
                    case 0x30: // read soft limit
                        if (dataLength != 1 || d[0] > 3) return nak(command);
                        r.Add(d[0]);
                        put(r, SoftLimits[d[0]]);
                        break;
                    case 0x31: // read setpoint coordinates
                        if (dataLength != 1 || d[0] >= 32) return nak(command);
                        r.Add(d[0]);
                        put(r, Setpoints[d[0], 0]);
                        put(r, Setpoints[d[0], 1]);
                        break;
                    case 0x32: // read offset angle
                        put(r, OffsetPan);
                        put(r, OffsetTilt);
                        break;
                    case 0x33: // read inverted status
                        r.Add((byte)(Inverted ? 1 : 0));
                        break;
                    case 0x40: // get position and move status
                        r.Add((byte)(Moving ? 1 : 0));
                        put(r, Pan);
                        put(r, Tilt);
                        break;
                    case 0x42: // serial number and firmware revision, eight characters each
                        r.AddRange(Encoding.ASCII.GetBytes(SerialNumber.PadRight(8).Substring(0, 8)));
                        r.AddRange(Encoding.ASCII.GetBytes(Firmware.PadRight(8).Substring(0, 8)));
                        break;
                    case 0x44: // set speed limits
                        if (dataLength != 4) return nak(command);
                        SpeedPan = raw(d, 0);
                        SpeedTilt = raw(d, 2);
                        r.AddRange(d);
                        break;
                    case 0x45: // set acceleration limits
                        if (dataLength != 4) return nak(command);
                        AccelerationPan = raw(d, 0);
                        AccelerationTilt = raw(d, 2);
                        r.AddRange(d);
                        break;
                    case 0x4B: // set deceleration limits
                        if (dataLength != 4) return nak(command);
                        DecelerationPan = raw(d, 0);
                        DecelerationTilt = raw(d, 2);
                        r.AddRange(d);
                        break;
                    case 0x46: // machine name
                        r.AddRange(Encoding.ASCII.GetBytes(MachineName.PadRight(8).Substring(0, 8)));
                        break;
                    case 0x47:
                        put(r, SpeedPan);
                        put(r, SpeedTilt);
                        break;
                    case 0x48:
                        put(r, AccelerationPan);
                        put(r, AccelerationTilt);
                        break;
                    case 0x4A:
                        put(r, DecelerationPan);
                        put(r, DecelerationTilt);
                        break;
                    case 0x50: // axis inversion
                        if (dataLength != 1) return nak(command);
                        Inverted = d[0] == 1;
                        r.Add(d[0]);
                        break;
                    case 0x51: // clear offset center
                        OffsetPan = 0;
                        OffsetTilt = 0;
                        break;
                    case 0x56: // set serial number
                        if (dataLength != 8) return nak(command);
                        SerialNumber = Encoding.ASCII.GetString(d);
                        break;
                    case 0x5A: // all setpoints
                        for (int i = 0; i < 32; i++)
                        {
                            put(r, Setpoints[i, 0]);
                            put(r, Setpoints[i, 1]);
                        }
                        break;
                    case 0x5B: // all soft limits: CCW, CW, down, up
                        foreach (int limit in SoftLimits)
                        {
                            put(r, limit);
                        }
                        break;
                    case 0x5C: // status: move status, position, machine status, pan and tilt drive status
                        r.Add((byte)(Moving ? 1 : 0));
                        put(r, Pan);
                        put(r, Tilt);
                        uint machineStatus = MACHINE_STATUS_PINGS_OK
                            | (Pan <= SoftLimits[0] || Pan >= SoftLimits[1] ? 0x1u : 0)
                            | (Tilt <= SoftLimits[2] || Tilt >= SoftLimits[3] ? 0x2u : 0);
                        r.AddRange(new[] { (byte)(machineStatus >> 24), (byte)(machineStatus >> 16), (byte)(machineStatus >> 8), (byte)machineStatus });
                        r.AddRange(new byte[8]); // pan and tilt drive detail status: no fault
                        break;
                    case 0x60: // clear all setpoints
                        Array.Clear(Setpoints, 0, Setpoints.Length);
                        break;
                    case 0x61: // clear all soft limits back to the full range
                        SoftLimits[0] = -21000;
                        SoftLimits[1] = 21000;
                        SoftLimits[2] = -9500;
                        SoftLimits[3] = 9500;
                        break;
                    case 0x65: // immediate stop
                        MovingToTarget = false;
                        JogPan = 0;
                        JogTilt = 0;
                        break;
                    default:
                        return nak(command);
                }
            }
            return BuildReply(ACK, command, r);
        }

        private void moveTo(int pan, int tilt)
        {
            TargetPan = pan;
            TargetTilt = tilt;
            JogPan = 0;
            JogTilt = 0;
            MovingToTarget = true;
        }
    }

    public static class Program
    {
        /// <summary>
        /// Usage: MoxaPanTilt.exe [command port] [ftp port] [telnet port]; the defaults are the
        /// unit's 10100, 21 and 23.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 10100;
            int ftpPort = args.Length > 1 ? int.Parse(args[1]) : 21;
            int telnetPort = args.Length > 2 ? int.Parse(args[2]) : 23;
            MoxaPanTiltServer server = new MoxaPanTiltServer();
            server.Start(port);
            MoxaFtpPeer ftp = new MoxaFtpPeer();
            ftp.Start(ftpPort);
            MoxaTelnetPeer telnet = new MoxaTelnetPeer(server);
            telnet.Start(telnetPort);
            Console.WriteLine("Moxa pan/tilt stand-in listening on 127.0.0.1:" + server.Port
                + " (ftp " + ftp.Port + ", telnet " + telnet.Port + ")");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

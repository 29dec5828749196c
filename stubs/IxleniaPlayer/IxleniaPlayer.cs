// Stand-in for an Ixlenia network audio player (Exstreamer firmware), for runs and tests on
// 127.0.0.1. It keeps a small state (volume, network settings, play state) and answers:
//  - control lines "key=value[&key=value...]\r\n" on TCP and UDP: "c=N" commands are acknowledged
//    ("ACK"), "v=N" sets the volume, "L=file.ack" answers with that file as one XML line
//    (volume.ack, config.ack, deviceinfo.ack, discover.ack, buffer.ack, lradextensions.ack),
//    "c=65535" answers with the discover document; anything else answers "ERROR";
//  - HTTP POST /setup.cgi with the network settings form (name S98, address I0, gateway I4,
//    netmask N8B0..N8B3, web port W283, stream URLs S700/S800/S900), answered 200;
//  - the discovery command bytes on UDP, answered with the discover document;
//  - audio on TCP (2020), UDP (3030) and RTP (4040): bytes and packets are counted, and the RTP
//    header of the last packet is kept.
// Every port may be 0 (any free port); the ports in use are printed and kept in the properties.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace IxleniaPlayer
{
    public class IxleniaPlayerStandIn : IDisposable
    {
        public static readonly byte[] DiscoveryCommand = { 0x81, 0x88, 0x53, 0x81, 0x01 };

        private readonly object sync = new object();
        private readonly List<Socket> sockets = new List<Socket>();
        private volatile bool running;

        // state
        public string FirmwareVersion { get; set; }
        public string HardwareType { get; set; }
        public string MacAddress { get; set; }
        public string DeviceName { get; set; }
        public string IpAddress { get; set; }
        public string Netmask { get; set; }
        public string Gateway { get; set; }
        public int Volume { get; set; }
        public string[] Urls { get; private set; }
        public string PlayState { get; private set; }
        public int ResetCount { get; private set; }
        public List<string> CommandLog { get; private set; }
        public List<string> SetupPosts { get; private set; }

        // ports in use
        public int TcpControlPort { get; private set; }
        public int UdpControlPort { get; private set; }
        public int HttpPort { get; private set; }
        public int TcpStreamPort { get; private set; }
        public int UdpStreamPort { get; private set; }
        public int RtpStreamPort { get; private set; }
        public int DiscoveryPort { get; private set; }

        // audio sink counters, by "TCP", "UDP", "RTP"
        public Dictionary<string, long> AudioBytes { get; private set; }
        public Dictionary<string, int> AudioPackets { get; private set; }
        public byte[] LastRtpPacket { get; private set; }
        public int LastRtpPayloadType { get { byte[] p = LastRtpPacket; return p == null ? -1 : p[1] & 0x7F; } }
        public int LastRtpSequence { get { byte[] p = LastRtpPacket; return p == null ? -1 : (p[2] << 8) | p[3]; } }
        public uint LastRtpTimeStamp { get { byte[] p = LastRtpPacket; return p == null ? 0 : (uint)(p[4] << 24 | p[5] << 16 | p[6] << 8 | p[7]); } }
        public byte[] FirstRtpPacket { get; private set; }

        public IxleniaPlayerStandIn()
        {
            FirmwareVersion = "A01.04";
            HardwareType = "Exstreamer";
            MacAddress = "00:08:E1:00:00:01";
            DeviceName = "StandIn";
            IpAddress = "127.0.0.1";
            Netmask = "255.0.0.0";
            Gateway = "127.0.0.1";
            Volume = 10;
            Urls = new[] { "", "", "" };
            PlayState = "STOPPED";
            CommandLog = new List<string>();
            SetupPosts = new List<string>();
            AudioBytes = new Dictionary<string, long> { { "TCP", 0 }, { "UDP", 0 }, { "RTP", 0 } };
            AudioPackets = new Dictionary<string, int> { { "TCP", 0 }, { "UDP", 0 }, { "RTP", 0 } };
        }

        public void Start(int tcpControlPort, int udpControlPort, int httpPort, int tcpStreamPort, int udpStreamPort, int rtpStreamPort, int discoveryPort)
        {
            running = true;
            TcpControlPort = listen(tcpControlPort, serveControl);
            UdpControlPort = receive(udpControlPort, (s, data, n, from) =>
            {
                string reply = Answer(Encoding.ASCII.GetString(data, 0, n).TrimEnd('\r', '\n'));
                s.SendTo(Encoding.ASCII.GetBytes(reply + "\r\n"), from);
            });
            HttpPort = listen(httpPort, serveHttp);
            TcpStreamPort = listen(tcpStreamPort, serveAudio);
            UdpStreamPort = receive(udpStreamPort, (s, data, n, from) => count("UDP", data, n));
            RtpStreamPort = receive(rtpStreamPort, (s, data, n, from) => count("RTP", data, n));
            DiscoveryPort = receive(discoveryPort, (s, data, n, from) =>
            {
                if (n == DiscoveryCommand.Length && data.Take(n).SequenceEqual(DiscoveryCommand))
                    s.SendTo(Encoding.ASCII.GetBytes(discoverDocument()), from);
            });
        }

        /// <summary>Answers one control line, changing the state it names.</summary>
        public string Answer(string line)
        {
            lock (sync)
            {
                CommandLog.Add(line);
                string file = null;
                bool known = false;
                foreach (string part in line.Split('&'))
                {
                    int eq = part.IndexOf('=');
                    if (eq <= 0) return "ERROR";
                    string key = part.Substring(0, eq), value = part.Substring(eq + 1);
                    int number;
                    switch (key)
                    {
                        case "L":
                            file = value;
                            known = true;
                            break;
                        case "v":
                            if (!int.TryParse(value, out number) || number < 0 || number > 20) return "ERROR";
                            Volume = number;
                            known = true;
                            break;
                        case "c":
                            if (!int.TryParse(value, out number)) return "ERROR";
                            if (number == 65535) return discoverDocument();
                            command(number);
                            known = true;
                            break;
                        default:
                            known = true;
                            break;
                    }
                }
                if (!known) return "ERROR";
                if (file == null) return "ACK";
                switch (file)
                {
                    // streaming client firmware (version A.. or B..) reports the volume in percent
                    case "volume.ack": return "<VOLUME>" + (FirmwareVersion.Contains('A') || FirmwareVersion.Contains('B') ? Volume * 5 : Volume) + "</VOLUME>";
                    case "buffer.ack": return "<BUFFER>" + AudioBytes["TCP"] % 32768 + "</BUFFER>";
                    case "discover.ack": return discoverDocument();
                    case "deviceinfo.ack":
                        return "<EXSTREAMER><HWTYPE>" + HardwareType + "</HWTYPE><FIRMWARE>Streaming Client</FIRMWARE><FWVERSION>" + FirmwareVersion +
                               "</FWVERSION><MAC>" + MacAddress + "</MAC><IP>" + IpAddress + "</IP><NETMASK>" + Netmask + "</NETMASK><GATEWAY>" + Gateway +
                               "</GATEWAY><NAME>" + DeviceName + "</NAME></EXSTREAMER>";
                    case "config.ack":
                        return "<CONFIGURATION><NETWORK><IP>" + IpAddress + "</IP><NETMASK>" + Netmask + "</NETMASK><GATEWAY>" + Gateway + "</GATEWAY><NAME>" + DeviceName +
                               "</NAME><WEBSERVERPORT>" + HttpPort + "</WEBSERVERPORT></NETWORK><STREAMING><URL1>" + Urls[0] + "</URL1><URL2>" + Urls[1] + "</URL2><URL3>" + Urls[2] +
                               "</URL3></STREAMING><CONTROL><UDPPORT>" + UdpControlPort + "</UDPPORT><TCPPORT>" + TcpControlPort + "</TCPPORT></CONTROL></CONFIGURATION>";
                    case "lradextensions.ack": return "<TELVOTEC><VERSION>1.0</VERSION></TELVOTEC>";
                    default: return "<ACK/>";
                }
            }
        }

        private void command(int number)
        {
            switch (number)
            {
                case 1: PlayState = "PLAYING"; break;
                case 2: PlayState = "STOPPED"; break;
                case 3: PlayState = "PAUSED"; break;
                case 99: ResetCount++; PlayState = "STOPPED"; break;
            }
        }

        private string discoverDocument()
        {
            return "<EXSTREAMER><HWTYPE>" + HardwareType + "</HWTYPE><FWVERSION>" + FirmwareVersion + "</FWVERSION><IP>" + IpAddress +
                   "</IP><MAC>" + MacAddress + "</MAC><NAME>" + DeviceName + "</NAME></EXSTREAMER>";
        }

        /// <summary>Applies a setup.cgi form (url-encoded name=value pairs).</summary>
        public void ApplySetup(string form)
        {
            lock (sync)
            {
                SetupPosts.Add(form);
                string[] mask = Netmask.Split('.');
                foreach (string part in form.Split('&'))
                {
                    int eq = part.IndexOf('=');
                    if (eq <= 0) continue;
                    string key = part.Substring(0, eq), value = Uri.UnescapeDataString(part.Substring(eq + 1).Replace('+', ' '));
                    switch (key)
                    {
                        case "S98": DeviceName = value; break;
                        case "I0": IpAddress = value; break;
                        case "I4": Gateway = value; break;
                        case "N8B0": mask[0] = value; break;
                        case "N8B1": mask[1] = value; break;
                        case "N8B2": mask[2] = value; break;
                        case "N8B3": mask[3] = value; break;
                        case "S700": Urls[0] = value; break;
                        case "S800": Urls[1] = value; break;
                        case "S900": Urls[2] = value; break;
                    }
                }
                Netmask = string.Join(".", mask);
            }
        }

        private void count(string protocol, byte[] data, int n)
        {
            lock (sync)
            {
                AudioBytes[protocol] += n;
                AudioPackets[protocol]++;
                if (protocol == "RTP" && n >= 12)
                {
                    LastRtpPacket = data.Take(n).ToArray();
                    if (FirstRtpPacket == null) FirstRtpPacket = LastRtpPacket;
                }
            }
        }

        private int listen(int port, Action<Socket> serve)
        {
            Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            listener.Bind(new IPEndPoint(IPAddress.Loopback, port));
            listener.Listen(8);
            lock (sockets) sockets.Add(listener);
            new Thread(() =>
            {
                while (running)
                {
                    Socket client;
                    try { client = listener.Accept(); } catch (Exception) { return; }
                    lock (sockets) sockets.Add(client);
                    new Thread(() => { try { serve(client); } catch (Exception) { } finally { client.Close(); } }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndPoint).Port;
        }

        private int receive(int port, Action<Socket, byte[], int, EndPoint> handle)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.Bind(new IPEndPoint(IPAddress.Loopback, port));
            lock (sockets) sockets.Add(socket);
            new Thread(() =>
            {
                byte[] buffer = new byte[65536];
                while (running)
                {
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    int n;
                    try { n = socket.ReceiveFrom(buffer, ref from); } catch (Exception) { return; }
                    try { handle(socket, buffer, n, from); } catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)socket.LocalEndPoint).Port;
        }

        private void serveControl(Socket client)
        {
            StringBuilder line = new StringBuilder();
            byte[] buffer = new byte[4096];
            int n;
            while (running && (n = client.Receive(buffer)) > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    char c = (char)buffer[i];
                    if (c == '\n')
                    {
                        string text = line.ToString().TrimEnd('\r');
                        line.Clear();
                        if (text.Length > 0)
                            client.Send(Encoding.ASCII.GetBytes(Answer(text) + "\r\n"));
                    }
                    else
                    {
                        line.Append(c);
                    }
                }
            }
        }

        private void serveAudio(Socket client)
        {
            byte[] buffer = new byte[65536];
            int n;
            while (running && (n = client.Receive(buffer)) > 0)
                count("TCP", buffer, n);
        }

        private void serveHttp(Socket client)
        {
            using (NetworkStream stream = new NetworkStream(client))
            {
                string requestLine = readLine(stream);
                int length = 0;
                string header;
                while (!string.IsNullOrEmpty(header = readLine(stream)))
                {
                    if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                        int.TryParse(header.Substring(15).Trim(), out length);
                }
                byte[] body = new byte[length];
                for (int read = 0; read < length; )
                {
                    int n = stream.Read(body, read, length - read);
                    if (n <= 0) break;
                    read += n;
                }
                string status = "404 Not Found";
                string[] parts = (requestLine ?? "").Split(' ');
                if (parts.Length >= 2 && parts[1].StartsWith("/setup.cgi"))
                {
                    string form = parts[0] == "POST" ? Encoding.ASCII.GetString(body) : (parts[1].Contains("?") ? parts[1].Substring(parts[1].IndexOf('?') + 1) : "");
                    ApplySetup(form);
                    status = "200 OK";
                }
                byte[] page = Encoding.ASCII.GetBytes("<html><body>" + status + "</body></html>");
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/html\r\nContent-Length: " + page.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(page, 0, page.Length);
            }
        }

        private static string readLine(Stream stream)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
                sb.Append((char)b);
            if (b < 0 && sb.Length == 0) return null;
            return sb.ToString().TrimEnd('\r');
        }

        public void Dispose()
        {
            running = false;
            lock (sockets)
            {
                foreach (Socket s in sockets)
                {
                    try { s.Close(); } catch (Exception) { }
                }
                sockets.Clear();
            }
        }
    }

    public static class Program
    {
        /// <summary>
        /// IxleniaPlayer.exe [firmware version] : serves on 127.0.0.1 on the player's own ports
        /// (control TCP 12302 / UDP 12301, web 8062, audio TCP 2020 / UDP 3030 / RTP 4040,
        /// discovery 30718) until Enter is pressed or the process ends.
        /// </summary>
        public static void Main(string[] args)
        {
            IxleniaPlayerStandIn player = new IxleniaPlayerStandIn();
            if (args.Length > 0) player.FirmwareVersion = args[0];
            player.Start(12302, 12301, 8062, 2020, 3030, 4040, 30718);
            Console.WriteLine("IxleniaPlayer stand-in on 127.0.0.1: control TCP {0} UDP {1}, web {2}, audio TCP {3} UDP {4} RTP {5}, discovery {6}, firmware {7}",
                player.TcpControlPort, player.UdpControlPort, player.HttpPort, player.TcpStreamPort, player.UdpStreamPort, player.RtpStreamPort, player.DiscoveryPort, player.FirmwareVersion);
            while (true)
            {
                string line = Console.ReadLine();
                if (line == null) { Thread.Sleep(Timeout.Infinite); }
                if (line == "") break;
                if (line == "status")
                    Console.WriteLine("volume {0}, play {1}, name {2}, ip {3}, audio TCP {4} UDP {5} RTP {6} bytes, last RTP payload {7}",
                        player.Volume, player.PlayState, player.DeviceName, player.IpAddress, player.AudioBytes["TCP"], player.AudioBytes["UDP"], player.AudioBytes["RTP"], player.LastRtpPayloadType);
            }
            player.Dispose();
        }
    }
}

// Stand-in for an Axis video encoder/camera (the peer of VideoStreamerLibrary's
// VideoStreamerDevice and AxisDeviceDiscovery), on 127.0.0.1 only:
// - its web server on TCP: a connection is accepted and kept; GET
//   /axis-cgi/view/param.cgi?action=list&group=A,B lists the kept parameters root.A... and
//   root.B... as "name=value" lines, GET /axis-cgi/admin/param.cgi?action=update&root.X=Y sets
//   them and answers "OK", anything else gets 404;
// - its mDNS responder on UDP: a query for _axis-video._tcp.local is answered with a PTR record
//   naming the device ("<model> - <MAC>"), an SRV record (port 80, host axis-<mac>) and a TXT
//   record (macaddress=<MAC>), built from the values it keeps.
// No video is served.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AxisDevice
{
    public class AxisDeviceServer
    {
        private TcpListener listener;
        private UdpClient mdns;
        private readonly object stateLock = new object();

        public string Model = "AXIS M7001 Video Encoder";
        public string MacAddress = "00408C123456";
        /// <summary>The device parameters, by full name.</summary>
        public readonly SortedDictionary<string, string> Parameters = new SortedDictionary<string, string>
        {
            { "root.Brand.ProdShortName", "AXIS M7001" },
            { "root.Properties.Firmware.Version", "5.40.1" },
            { "root.Image.I0.Resolution", "704x480" },
            { "root.Image.I0.Appearance.Compression", "30" },
            { "root.Audio.DuplexMode", "full" },
            { "root.AudioSource.A0.InputGain", "0" },
            { "root.Network.HostName", "axis-00408c123456" },
        };
        /// <summary>The HTTP request lines and mDNS queries received, in order.</summary>
        public readonly List<string> Received = new List<string>();

        public int HttpPort { get; private set; }
        public int MdnsPort { get; private set; }

        /// <summary>Starts the web server on httpPort and, unless mdnsPort is negative, the mDNS responder.</summary>
        public void Start(int httpPort, int mdnsPort)
        {
            listener = new TcpListener(IPAddress.Loopback, httpPort);
            listener.Start();
            HttpPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(acceptLoop) { IsBackground = true }.Start();
            if (mdnsPort >= 0)
            {
                // Shared with a host's own mDNS responder, if any; datagrams to 127.0.0.1 come here.
                mdns = new UdpClient();
                mdns.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                mdns.Client.Bind(new IPEndPoint(IPAddress.Loopback, mdnsPort));
                MdnsPort = ((IPEndPoint)mdns.Client.LocalEndPoint).Port;
                new Thread(mdnsLoop) { IsBackground = true }.Start();
            }
        }

        public void Stop()
        {
            listener.Stop();
            if (mdns != null)
            {
                mdns.Close();
            }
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

        /// <summary>
        /// Every request here is answered without asking for credentials, unlike a real Axis
        /// device, which requires an authenticated user for admin/param.cgi.
        /// </summary>
        private void serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    string requestLine;
                    while ((requestLine = reader.ReadLine()) != null)
                    {
                        string header;
                        while (!string.IsNullOrEmpty(header = reader.ReadLine()))
                        {
                        }
                        string[] parts = requestLine.Split(' ');
                        string body = parts.Length > 1 ? Handle(parts[0], parts[1]) : null;
                        string status = body == null ? "404 Not Found" : "200 OK";
                        body = body ?? "Not found\r\n";
                        byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.0 " + status + "\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\n\r\n" + body);
                        client.GetStream().Write(reply, 0, reply.Length);
                    }
                }
                catch (IOException)
                {
                    // connection dropped
                }
            }
        }

        /// <summary>Answers one request (method and path with query); null for an unknown one.</summary>
        public string Handle(string method, string target)
        {
            lock (stateLock)
            {
                Received.Add(method + " " + target);
                string[] pathAndQuery = target.Split(new[] { '?' }, 2);
                Dictionary<string, string> query = new Dictionary<string, string>();
                if (pathAndQuery.Length > 1)
                {
                    foreach (string pair in pathAndQuery[1].Split('&'))
                    {
                        string[] nameValue = pair.Split(new[] { '=' }, 2);
                        query[Uri.UnescapeDataString(nameValue[0])] = nameValue.Length > 1 ? Uri.UnescapeDataString(nameValue[1]) : string.Empty;
                    }
                }
                string action;
                query.TryGetValue("action", out action);
                if (method == "GET" && pathAndQuery[0] == "/axis-cgi/view/param.cgi" && action == "list")
                {
                    string group;
                    string[] groups = query.TryGetValue("group", out group) ? group.Split(',') : new[] { string.Empty };
                    StringBuilder text = new StringBuilder();
                    foreach (KeyValuePair<string, string> parameter in Parameters)
                    {
                        if (groups.Any(g => parameter.Key.StartsWith(g.StartsWith("root.") ? g : "root." + g)))
                        {
                            text.Append(parameter.Key + "=" + parameter.Value + "\r\n");
                        }
                    }
                    return text.ToString();
                }
                if (method == "GET" && pathAndQuery[0] == "/axis-cgi/admin/param.cgi" && action == "update")
                {
                    foreach (KeyValuePair<string, string> parameter in query.Where(p => p.Key.StartsWith("root.")))
                    {
                        Parameters[parameter.Key] = parameter.Value;
                    }
                    return "OK\r\n";
                }
                return null;
            }
        }

        private void mdnsLoop()
        {
            try
            {
                while (true)
                {
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    byte[] query = mdns.Receive(ref sender);
                    // The query is not parsed: any datagram whose bytes contain "_axis-video"
                    // anywhere gets the full answer, sent back only to the sender's address and
                    // port, whereas a real mDNS responder reads the question section.
                    if (Encoding.ASCII.GetString(query).Contains("_axis-video"))
                    {
                        lock (stateLock)
                        {
                            Received.Add("mDNS query from " + sender);
                        }
                        byte[] answer = BuildDiscoveryAnswer();
                        mdns.Send(answer, answer.Length, sender);
                    }
                }
            }
            catch (Exception)
            {
                // responder stopped
            }
        }

        /// <summary>The mDNS answer: PTR, SRV and TXT records of the device's _axis-video service.</summary>
        public byte[] BuildDiscoveryAnswer()
        {
            List<byte> data = new List<byte> { 0x00, 0x00, 0x84, 0x00, 0x00, 0x00, 0x00, 0x03, 0x00, 0x00, 0x00, 0x00 };
            byte[] service = name("_axis-video", "_tcp", "local");
            byte[] instance = name(Model + " - " + MacAddress, "_axis-video", "_tcp", "local");
            byte[] host = name("axis-" + MacAddress.ToLowerInvariant(), "local");
            record(data, service, 0x000C, instance);
            // The SRV record names port 80 whatever HttpPort is, so a client that follows it
            // misses this web server when it listens elsewhere, such as on the default 8061,
            // whereas a real device gives the port its web server is on.
            record(data, instance, 0x0021, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 80 }.Concat(host).ToArray());
            byte[] txt = Encoding.ASCII.GetBytes("macaddress=" + MacAddress);
            record(data, instance, 0x0010, new[] { (byte)txt.Length }.Concat(txt).ToArray());
            return data.ToArray();
        }

        private static byte[] name(params string[] labels)
        {
            List<byte> bytes = new List<byte>();
            foreach (string label in labels)
            {
                bytes.Add((byte)label.Length);
                bytes.AddRange(Encoding.ASCII.GetBytes(label));
            }
            bytes.Add(0);
            return bytes.ToArray();
        }

        private static void record(List<byte> data, byte[] owner, int type, byte[] rdata)
        {
            data.AddRange(owner);
            data.AddRange(new byte[] { (byte)(type >> 8), (byte)type, 0x80, 0x01, 0x00, 0x00, 0x00, 0x78, (byte)(rdata.Length >> 8), (byte)rdata.Length });
            data.AddRange(rdata);
        }
    }

    public static class Program
    {
        /// <summary>Usage: AxisDevice.exe [httpPort [mdnsPort]]; the defaults are 8061 and 5353.</summary>
        public static void Main(string[] args)
        {
            int httpPort = args.Length > 0 ? int.Parse(args[0]) : 8061;
            int mdnsPort = args.Length > 1 ? int.Parse(args[1]) : 5353;
            AxisDeviceServer server = new AxisDeviceServer();
            server.Start(httpPort, mdnsPort);
            Console.WriteLine("Axis device stand-in: web server on 127.0.0.1:" + server.HttpPort + ", mDNS on 127.0.0.1:" + server.MdnsPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

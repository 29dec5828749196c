// Stand-in for a MikroTik router (the peer of RouterLibrary's MikroTikRouterDevice and
// MikroTikDeviceDiscovery), on loopback addresses only. It answers the router API over TCP:
// sentences of length-prefixed words, the /login challenge exchange (MD5 of a zero byte, the
// password and the challenge), and print/getall/add/set/enable/disable/remove on the menus the
// device uses (/ip/address, /ip/dhcp-client, /ip/route, /ip/firewall/nat, /interface/ethernet,
// /file, /system/identity, /system/resource, /system/package, /system/script/environment), plus
// /system/script/run and /system/backup/load. It keeps the addresses it is given: it listens on
// every enabled 127.x address of its address list, and a connection made to an address that is
// removed or disabled goes silent, as on a router. It starts with the address it was started on
// as a static address; its DHCP client, when enabled, leases .100 of that network. An address set
// without a prefix length keeps the entry's (or the netmask's). Files are those of one directory, uploaded through the
// FTP stand-in (stubs/FtpServer); a backup load answers, then "reboots" to the start state.
// Discovery: a UDP datagram to the discovery port is answered with the MAC and identity.
// Run: mono MikroTikRouter.exe [address] [apiPort] [ftpPort] [discoveryPort] [user] [password] [fileDirectory]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace MikroTikRouter
{
    public class MikroTikRouterServer : IDisposable
    {
        public const string MacAddress = "02:00:5E:10:00:01";

        private readonly object stateLock = new object();
        private readonly string startAddress;
        private readonly int apiPort;
        private readonly string user;
        private readonly string password;
        private readonly Dictionary<string, TcpListener> listeners = new Dictionary<string, TcpListener>();
        private readonly List<Session> sessions = new List<Session>();
        private Dictionary<string, List<Dictionary<string, string>>> menus;
        private int nextId;
        private FtpServer.FtpServer ftpServer;
        private UdpClient discovery;
        private bool disposed;

        public string FileDirectory { get; private set; }
        public int FtpPort { get; private set; }
        public int DiscoveryPort { get; private set; }
        /// <summary>Every sentence received, its words joined by spaces.</summary>
        public readonly List<string> Sentences = new List<string>();
        /// <summary>Where each sentence received is written, with the address it came to (none when null).</summary>
        public TextWriter Log;
        /// <summary>The backup files loaded with /system/backup/load.</summary>
        public readonly List<string> LoadedBackups = new List<string>();

        public MikroTikRouterServer(string address, int apiPort, int ftpPort, int discoveryPort,
            string user, string password, string fileDirectory)
        {
            this.startAddress = address;
            this.apiPort = apiPort;
            this.user = user;
            this.password = password;
            FileDirectory = Path.GetFullPath(fileDirectory);
            Directory.CreateDirectory(FileDirectory);
            ftpServer = new FtpServer.FtpServer(FileDirectory, ftpPort, user, password);
            FtpPort = ftpServer.Port;
            lock (stateLock)
            {
                reset();
            }
            if (discoveryPort >= 0)
            {
                discovery = new UdpClient(new IPEndPoint(IPAddress.Parse(address), discoveryPort));
                DiscoveryPort = ((IPEndPoint)discovery.Client.LocalEndPoint).Port;
                new Thread(discoveryLoop) { IsBackground = true }.Start();
            }
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            int apiPort = args.Length > 1 ? int.Parse(args[1]) : 8728;
            int ftpPort = args.Length > 2 ? int.Parse(args[2]) : 21;
            int discoveryPort = args.Length > 3 ? int.Parse(args[3]) : 5678;
            string user = args.Length > 4 ? args[4] : "admin";
            string password = args.Length > 5 ? args[5] : "<password>";
            string files = args.Length > 6 ? args[6] : Path.Combine(Path.GetTempPath(), "MikroTikRouterFiles");
            using (MikroTikRouterServer server = new MikroTikRouterServer(address, apiPort, ftpPort, discoveryPort, user, password, files))
            {
                server.Log = Console.Out;
                Console.WriteLine("MikroTik router stand-in: API " + address + ":" + apiPort + ", FTP 127.0.0.1:" + server.FtpPort
                    + ", discovery " + address + ":" + server.DiscoveryPort + ", files " + server.FileDirectory + ". Enter ends it.");
                Console.ReadLine();
            }
        }

        /// <summary>The API port on the given address, or -1 while the router does not listen there.</summary>
        public int ApiPort(string address)
        {
            lock (stateLock)
            {
                TcpListener listener;
                return listeners.TryGetValue(address, out listener) ? ((IPEndPoint)listener.LocalEndpoint).Port : -1;
            }
        }

        /// <summary>A copy of the records of one menu, e.g. "/ip/address".</summary>
        public List<Dictionary<string, string>> Records(string menu)
        {
            lock (stateLock)
            {
                return menus[menu].Select(r => new Dictionary<string, string>(r)).ToList();
            }
        }

        public void Dispose()
        {
            lock (stateLock)
            {
                disposed = true;
                foreach (TcpListener listener in listeners.Values) listener.Stop();
                listeners.Clear();
                foreach (Session session in sessions.ToArray()) session.Client.Close();
            }
            if (discovery != null) discovery.Close();
            ftpServer.Dispose();
        }

        // ---- state ----

        private Dictionary<string, string> record(params string[] nameValues)
        {
            Dictionary<string, string> r = new Dictionary<string, string>();
            r[".id"] = "*" + (++nextId).ToString("X");
            for (int i = 0; i < nameValues.Length; i += 2) r[nameValues[i]] = nameValues[i + 1];
            return r;
        }

        /// <summary>The start (factory) state: the start address is static, the DHCP client off.</summary>
        private void reset()
        {
            menus = new Dictionary<string, List<Dictionary<string, string>>>();
            menus["/interface/ethernet"] = new List<Dictionary<string, string>> {
                record("name", "ether1", "mtu", "1500", "mac-address", MacAddress, "arp", "enabled", "auto-negotiation", "true",
                    "full-duplex", "true", "speed", "100Mbps", "running", "true", "disabled", "false") };
            menus["/ip/dhcp-client"] = new List<Dictionary<string, string>> {
                record("interface", "ether1", "add-default-route", "true", "use-peer-dns", "true", "use-peer-ntp", "true",
                    "status", "stopped", "invalid", "false", "disabled", "true") };
            string network = startAddress.Substring(0, startAddress.LastIndexOf('.'));
            menus["/ip/address"] = new List<Dictionary<string, string>> {
                record("address", startAddress + "/24", "network", network + ".0", "broadcast", network + ".255",
                    "interface", "ether1", "actual-interface", "ether1", "invalid", "false", "dynamic", "false", "disabled", "false") };
            menus["/ip/route"] = new List<Dictionary<string, string>> {
                record("dst-address", "0.0.0.0/0", "gateway", network + ".254", "active", "true",
                    "static", "true", "dynamic", "false", "disabled", "false") };
            menus["/ip/firewall/nat"] = new List<Dictionary<string, string>> {
                record("chain", "srcnat", "action", "masquerade", "out-interface", "ether1", "invalid", "false", "dynamic", "false", "disabled", "false"),
                record("chain", "dstnat", "action", "dst-nat", "protocol", "tcp", "dst-port", FtpPort.ToString(), "in-interface", "ether1",
                    "to-addresses", startAddress, "to-ports", FtpPort.ToString(), "invalid", "false", "dynamic", "false", "disabled", "false") };
            menus["/system/identity"] = new List<Dictionary<string, string>> { new Dictionary<string, string> { { "name", "MikroTik" } } };
            menus["/system/resource"] = new List<Dictionary<string, string>> { new Dictionary<string, string> {
                { "uptime", "1h" }, { "version", "5.9" }, { "free-memory", "20000000" }, { "total-memory", "32000000" },
                { "cpu", "MIPS 24Kc V7.4" }, { "cpu-count", "1" }, { "cpu-frequency", "400" }, { "cpu-load", "3" },
                { "architecture-name", "mipsbe" }, { "board-name", "RB750" }, { "platform", "MikroTik" } } };
            menus["/system/package"] = new List<Dictionary<string, string>> {
                record("name", "routeros-mipsbe", "version", "5.9", "scheduled", "", "disabled", "false") };
            menus["/system/script/environment"] = new List<Dictionary<string, string>> {
                record("user", "admin", "name", "power", "value", "is_on") };
            updateListeners();
        }

        /// <summary>Enabling the DHCP client leases .100 of the start network, with a dynamic
        /// address entry and default route; disabling it drops both.</summary>
        private void setDhcpClient(Dictionary<string, string> client, bool enabled)
        {
            client["disabled"] = enabled ? "false" : "true";
            menus["/ip/address"].RemoveAll(r => r["dynamic"] == "true");
            menus["/ip/route"].RemoveAll(r => r["dynamic"] == "true");
            client.Remove("address");
            client.Remove("gateway");
            client["status"] = "stopped";
            if (!enabled) return;
            string network = startAddress.Substring(0, startAddress.LastIndexOf('.'));
            string lease = network + ".100";
            client["status"] = "bound";
            client["address"] = lease + "/24";
            client["gateway"] = network + ".254";
            client["dhcp-server"] = network + ".254";
            menus["/ip/address"].Add(record("address", lease + "/24", "network", network + ".0", "broadcast", network + ".255",
                "interface", "ether1", "actual-interface", "ether1", "invalid", "false", "dynamic", "true", "disabled", "false"));
            menus["/ip/route"].Add(record("dst-address", "0.0.0.0/0", "gateway", network + ".254", "active", "true",
                "static", "false", "dynamic", "true", "disabled", "false"));
        }

        private bool addressActive(string address)
        {
            return menus["/ip/address"].Any(r => r["disabled"] != "true" && r.ContainsKey("address") && r["address"].Split('/')[0] == address);
        }

        /// <summary>Listens on every enabled loopback address of the address list, and on no other.</summary>
        private void updateListeners()
        {
            if (disposed) return;
            HashSet<string> wanted = new HashSet<string>(menus["/ip/address"]
                .Where(r => r["disabled"] != "true" && r.ContainsKey("address"))
                .Select(r => r["address"].Split('/')[0])
                .Where(a => { IPAddress ip; return IPAddress.TryParse(a, out ip) && IPAddress.IsLoopback(ip); }));
            foreach (string address in listeners.Keys.Where(a => !wanted.Contains(a)).ToList())
            {
                listeners[address].Stop();
                listeners.Remove(address);
            }
            foreach (string address in wanted.Where(a => !listeners.ContainsKey(a)))
            {
                TcpListener listener = new TcpListener(IPAddress.Parse(address), apiPort);
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
                listeners[address] = listener;
                new Thread(() => acceptLoop(listener, address)) { IsBackground = true }.Start();
            }
        }

        // ---- API ----

        private class Session
        {
            public TcpClient Client;
            public string LocalAddress;
            public bool LoggedIn;
            public bool Reboot;
            public byte[] Challenge;
        }

        private void acceptLoop(TcpListener listener, string address)
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                Session session = new Session { Client = client, LocalAddress = address };
                lock (stateLock) sessions.Add(session);
                new Thread(() => serve(session)) { IsBackground = true }.Start();
            }
        }

        private void serve(Session session)
        {
            try
            {
                NetworkStream stream = session.Client.GetStream();
                List<string> sentence = new List<string>();
                while (true)
                {
                    string word = readWord(stream);
                    if (word == null) break;
                    if (word.Length > 0)
                    {
                        sentence.Add(word);
                        continue;
                    }
                    if (sentence.Count == 0) continue;
                    List<List<string>> reply;
                    bool close = false;
                    lock (stateLock)
                    {
                        Sentences.Add(string.Join(" ", sentence));
                        if (Log != null) Log.WriteLine(session.LocalAddress + ": " + string.Join(" ", sentence));
                        // A connection to an address the router no longer has gets no answer.
                        if (!addressActive(session.LocalAddress)) { sentence.Clear(); continue; }
                        reply = execute(session, sentence, ref close);
                    }
                    sentence.Clear();
                    byte[] data = encode(reply);
                    stream.Write(data, 0, data.Length);
                    if (session.Reboot) reboot();
                    if (close) break;
                }
            }
            catch (Exception) { }
            finally
            {
                session.Client.Close();
                lock (stateLock) sessions.Remove(session);
            }
        }

        private List<List<string>> execute(Session session, List<string> sentence, ref bool close)
        {
            string command = sentence[0];
            Dictionary<string, string> arguments = new Dictionary<string, string>();
            // Only words that begin with "=" become arguments, so ".tag=" words and "?" query
            // words are dropped. Replies therefore carry no .tag, whereas RouterOS repeats a
            // command's tag on each reply sentence.
            foreach (string word in sentence.Skip(1))
            {
                int split = word.IndexOf('=', 1);
                if (word.StartsWith("=") && split > 0) arguments[word.Substring(1, split - 1)] = word.Substring(split + 1);
            }

            if (command == "/login") return login(session, arguments, ref close);
            if (!session.LoggedIn) return trap("not logged in");

            int slash = command.LastIndexOf('/');
            string menu = command.Substring(0, Math.Max(slash, 0));
            string verb = command.Substring(slash + 1);
            string id;
            arguments.TryGetValue(".id", out id);

            if (command == "/system/script/run")
            {
                if (id != "power_on" && id != "power_off") return trap("no such item");
                foreach (Dictionary<string, string> variable in menus["/system/script/environment"])
                    if (variable["name"] == "power") variable["value"] = id == "power_on" ? "is_on" : "is_off";
                return done();
            }
            if (command == "/system/backup/load")
            {
                string name;
                arguments.TryGetValue("name", out name);
                if (name == null || !File.Exists(Path.Combine(FileDirectory, Path.GetFileName(name))))
                    return trap("no such file");
                LoadedBackups.Add(name);
                // The router answers, then reboots into its start state.
                session.Reboot = true;
                return done();
            }
            if (menu == "/file") refreshFiles();
            if (!menus.ContainsKey(menu)) return trap("no such command prefix");
            List<Dictionary<string, string>> records = menus[menu];
            Dictionary<string, string> target = id != null ? records.FirstOrDefault(r => r.ContainsKey(".id") && r[".id"] == id)
                : (records.Count == 1 && !records[0].ContainsKey(".id") ? records[0] : null);

            switch (verb)
            {
                case "print":
                case "getall":
                    List<List<string>> rows = records.Select(r => new List<string> { "!re" }
                        .Concat(r.Select(field => "=" + field.Key + "=" + field.Value)).ToList()).ToList();
                    rows.Add(new List<string> { "!done" });
                    return rows;
                case "add":
                    Dictionary<string, string> added = record();
                    foreach (KeyValuePair<string, string> argument in arguments) added[argument.Key] = argument.Value;
                    withPrefix(added, arguments, null);
                    foreach (string flag in new[] { "invalid", "dynamic", "disabled" })
                        if (!added.ContainsKey(flag)) added[flag] = "false";
                    if (menu == "/ip/address" && !added.ContainsKey("actual-interface") && added.ContainsKey("interface"))
                        added["actual-interface"] = added["interface"];
                    records.Add(added);
                    updateListeners();
                    return new List<List<string>> { new List<string> { "!done", "=ret=" + added[".id"] } };
                case "set":
                case "enable":
                case "disable":
                case "remove":
                    if (target == null) return trap("no such item");
                    if (verb == "remove") records.Remove(target);
                    else if (verb == "set")
                    {
                        string previous;
                        target.TryGetValue("address", out previous);
                        foreach (KeyValuePair<string, string> argument in arguments)
                            if (argument.Key != ".id") target[argument.Key] = argument.Value;
                        withPrefix(target, arguments, previous);
                    }
                    else if (menu == "/ip/dhcp-client") setDhcpClient(target, verb == "enable");
                    else target["disabled"] = verb == "disable" ? "true" : "false";
                    updateListeners();
                    return done();
                default:
                    return trap("no such command");
            }
        }

        /// <summary>An address given without a prefix length takes the netmask's, else the
        /// entry's previous one, else /32; a netmask alone re-prefixes the entry's address.</summary>
        private static void withPrefix(Dictionary<string, string> record, Dictionary<string, string> arguments, string previous)
        {
            string address, netmask;
            arguments.TryGetValue("netmask", out netmask);
            if (!arguments.TryGetValue("address", out address))
            {
                // A netmask alone changes the prefix of the entry's address.
                if (netmask == null || previous == null) return;
                address = previous.Split('/')[0];
            }
            else if (address.Contains("/")) return;
            int prefix = 32;
            IPAddress mask;
            if (netmask != null && IPAddress.TryParse(netmask, out mask))
                prefix = mask.GetAddressBytes().Sum(b => Convert.ToString(b, 2).Count(c => c == '1'));
            else if (previous != null && previous.Contains("/"))
                prefix = int.Parse(previous.Split('/')[1]);
            record["address"] = address + "/" + prefix;
        }

        private List<List<string>> login(Session session, Dictionary<string, string> arguments, ref bool close)
        {
            string name, response;
            if (!arguments.TryGetValue("response", out response))
            {
                session.Challenge = new byte[16];
                new RNGCryptoServiceProvider().GetBytes(session.Challenge);
                return new List<List<string>> { new List<string> { "!done", "=ret=" + hex(session.Challenge) } };
            }
            arguments.TryGetValue("name", out name);
            if (session.Challenge != null && name == user && response == "00" + hashResponse(password, session.Challenge))
            {
                session.LoggedIn = true;
                return done();
            }
            // A refused login ends the session.
            if (Log != null) Log.WriteLine(session.LocalAddress + ": login refused");
            close = true;
            return new List<List<string>> { new List<string> { "!fatal", "cannot log in" } };
        }

        /// <summary>MD5 of a zero byte, the password and the challenge, as lowercase hex.</summary>
        public static string hashResponse(string password, byte[] challenge)
        {
            byte[] input = new byte[] { 0 }.Concat(Encoding.ASCII.GetBytes(password)).Concat(challenge).ToArray();
            using (MD5 md5 = MD5.Create()) return hex(md5.ComputeHash(input));
        }

        private static string hex(byte[] data)
        {
            return string.Concat(data.Select(b => b.ToString("x2")));
        }

        private static List<List<string>> done()
        {
            return new List<List<string>> { new List<string> { "!done" } };
        }

        private static List<List<string>> trap(string message)
        {
            return new List<List<string>> { new List<string> { "!trap", "=message=" + message }, new List<string> { "!done" } };
        }

        private void refreshFiles()
        {
            menus["/file"] = Directory.GetFiles(FileDirectory).Select(f => record("name", Path.GetFileName(f),
                "type", f.EndsWith(".backup") ? "backup" : "file", "size", new FileInfo(f).Length.ToString(),
                "creation-time", File.GetLastWriteTime(f).ToString("MMM/dd/yyyy HH:mm:ss").ToLower())).ToList();
        }

        private void reboot()
        {
            lock (stateLock)
            {
                foreach (Session session in sessions.ToArray()) session.Client.Close();
                foreach (TcpListener listener in listeners.Values) listener.Stop();
                listeners.Clear();
                reset();
            }
        }

        // ---- words: a length prefix of 1 to 5 bytes, then the bytes; an empty word ends a sentence ----

        private static string readWord(Stream stream)
        {
            int first = stream.ReadByte();
            if (first < 0) return null;
            int length;
            if (first < 0x80) length = first;
            else if (first < 0xC0) length = ((first & 0x3F) << 8) | readByte(stream);
            else if (first < 0xE0) length = ((first & 0x1F) << 16) | (readByte(stream) << 8) | readByte(stream);
            else if (first < 0xF0) length = ((first & 0x0F) << 24) | (readByte(stream) << 16) | (readByte(stream) << 8) | readByte(stream);
            else length = (readByte(stream) << 24) | (readByte(stream) << 16) | (readByte(stream) << 8) | readByte(stream);
            byte[] data = new byte[length];
            for (int read = 0; read < length; )
            {
                int n = stream.Read(data, read, length - read);
                if (n <= 0) return null;
                read += n;
            }
            return Encoding.ASCII.GetString(data);
        }

        private static int readByte(Stream stream)
        {
            int b = stream.ReadByte();
            if (b < 0) throw new EndOfStreamException();
            return b;
        }

        private static byte[] encode(List<List<string>> reply)
        {
            MemoryStream output = new MemoryStream();
            foreach (List<string> sentence in reply)
            {
                foreach (string word in sentence)
                {
                    byte[] data = Encoding.ASCII.GetBytes(word);
                    int n = data.Length;
                    // Lengths are written in at most three bytes, as RouterOS does for words
                    // shorter than 0x200000 bytes. RouterOS uses four or five bytes above that,
                    // while here the high bits of such a length are lost.
                    if (n < 0x80) output.WriteByte((byte)n);
                    else if (n < 0x4000) { output.WriteByte((byte)((n >> 8) | 0x80)); output.WriteByte((byte)n); }
                    else { output.WriteByte((byte)((n >> 16) | 0xC0)); output.WriteByte((byte)(n >> 8)); output.WriteByte((byte)n); }
                    output.Write(data, 0, n);
                }
                output.WriteByte(0);
            }
            return output.ToArray();
        }

        // ---- discovery: a header, then type-length-value fields: 1 the MAC address, 5 the identity ----

        private void discoveryLoop()
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    discovery.Receive(ref from);
                    MemoryStream reply = new MemoryStream();
                    reply.Write(new byte[] { 0, 0, 0, 1 }, 0, 4);
                    byte[] mac = MacAddress.Split(':').Select(h => Convert.ToByte(h, 16)).ToArray();
                    byte[] identity;
                    lock (stateLock) identity = Encoding.ASCII.GetBytes(menus["/system/identity"][0]["name"]);
                    // The answer carries only the MAC address (type 1) and identity (type 5). A
                    // RouterOS neighbor discovery packet also carries further fields, such as the
                    // version and platform.
                    foreach (KeyValuePair<int, byte[]> field in new[] { new KeyValuePair<int, byte[]>(1, mac), new KeyValuePair<int, byte[]>(5, identity) })
                    {
                        reply.Write(new byte[] { (byte)(field.Key >> 8), (byte)field.Key, (byte)(field.Value.Length >> 8), (byte)field.Value.Length }, 0, 4);
                        reply.Write(field.Value, 0, field.Value.Length);
                    }
                    discovery.Send(reply.ToArray(), (int)reply.Length, from);
                }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { if (disposed) return; }
            }
        }
    }
}

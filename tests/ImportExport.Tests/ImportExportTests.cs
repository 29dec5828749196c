// Tests of 007 ImportExport: the settings exchange listener as frmMain joins Listener, DataManager
// and IwSetting, driven over a real socket on 127.0.0.1:10024 (the port the code fixes).
using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Classes;
using ImportExport;
using Xunit;

namespace ImportExport.Tests {
    /// <summary>One frmMain for all tests, listening on loopback; IwSetting's D: folders under a temp working directory.</summary>
    public class ListenerFixture : IDisposable {
        /// <summary>
        /// Becomes the process's current folder, so the "D:" folders used by the code resolve
        /// beneath it, as Preferences shows.
        /// </summary>
        public readonly string Root;
        private readonly string m_oldDirectory;

        public ListenerFixture() {
            Root = Path.Combine(Path.GetTempPath(), "ImportExportTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            // Kept so that Dispose can restore it; the change applies to the whole process and to
            // every test in the collection.
            m_oldDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Root;

            // as IS_LOOPBACK = True in ImportExport.exe.config
            SettingsBase settings = (SettingsBase)typeof(frmMain).Assembly.GetType("ImportExport.Properties.Settings").GetProperty("Default").GetValue(null);
            // Set before the frmMain thread starts, so the setting is in place when the
            // constructor runs.
            settings["IS_LOOPBACK"] = true;

            // the constructor starts the listeners, then watches the addresses for good
            new Thread(() => new frmMain(default(Param_Launch))) { IsBackground = true }.Start();

            // Polls for up to 30 seconds. Each try connects a throwaway Client, whose Dispose also
            // waits 500 ms so the listener frees its single slot. A SocketException after the
            // deadline is rethrown and fails the fixture.
            DateTime until = DateTime.Now.AddSeconds(30);
            while (true) {
                try {
                    using (Client probe = new Client()) { }
                    break;
                } catch (SocketException) {
                    if (DateTime.Now > until) throw;
                    Thread.Sleep(200);
                }
            }
        }

        public string Preferences { get { return Path.Combine(Root, "D:", "PREFERENCES", "PreferencesLorsatro"); } }

        public void Dispose() {
            Environment.CurrentDirectory = m_oldDirectory;
            // The current folder is restored first so that Root is no longer in use. Delete errors
            // are swallowed so teardown cannot fail the run.
            try { Directory.Delete(Root, true); } catch (Exception) { }
        }
    }

    /// <summary>The phone app's side: frames of length:4 + check:1 + cmd:4 + kind:4 + length:4 + data.</summary>
    public class Client : IDisposable {
        public readonly Socket Socket;

        public Client() {
            Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // A missing reply then raises a SocketException after 10 seconds instead of hanging
            // the test.
            Socket.ReceiveTimeout = 10000;
            Socket.Connect("127.0.0.1", 10024);
        }

        /// <summary>
        /// Builds one frame in machine byte order: cmd, a zero kind and the data length form a
        /// 12-byte header before the data. The payload length comes first, then a check byte ORing
        /// its four bytes. For a 32-byte name the payload is 44 bytes (0x2C), the check byte is
        /// 0x2C and the frame is 49 bytes.
        /// </summary>
        public static byte[] Frame(eCMD cmd, byte[] data) {
            byte[] payload = BitConverter.GetBytes((int)cmd).Concat(BitConverter.GetBytes(0))
                .Concat(BitConverter.GetBytes(data.Length)).Concat(data).ToArray();
            byte[] len = BitConverter.GetBytes(payload.Length);
            return len.Concat(new[] { (byte)(len[0] | len[1] | len[2] | len[3]) }).Concat(payload).ToArray();
        }

        /// <summary>
        /// The ASCII name is zero-padded to the fixed 32-byte field; a longer name makes CopyTo
        /// throw.
        /// </summary>
        public static byte[] Name(string name) {
            byte[] arr = new byte[32];
            Encoding.ASCII.GetBytes(name).CopyTo(arr, 0);
            return arr;
        }

        public void Send(eCMD cmd, byte[] data) {
            Socket.Send(Frame(cmd, data));
        }

        /// <summary>
        /// Receive may return fewer bytes than asked for, so this loops until count bytes arrive. A
        /// zero return means the server closed and becomes EndOfStreamException.
        /// </summary>
        private byte[] ReadExact(int count) {
            byte[] buff = new byte[count];
            int done = 0;
            while (done < count) {
                int n = Socket.Receive(buff, done, count - done, SocketFlags.None);
                if (n == 0) throw new EndOfStreamException();
                done += n;
            }
            return buff;
        }

        /// <summary>Reads one reply frame; its check byte must be the OR of its length bytes.</summary>
        public (eCMD cmd, ePKT_KIND kind, byte[] data) Read() {
            byte[] head = ReadExact(5);
            Assert.Equal((byte)(head[0] | head[1] | head[2] | head[3]), head[4]);
            // Reads exactly the length given in the header, then checks the inner length at offset
            // 8 against the bytes after the 12-byte header.
            byte[] payload = ReadExact(BitConverter.ToInt32(head, 0));
            int dataLen = BitConverter.ToInt32(payload, 8);
            Assert.Equal(payload.Length - 12, dataLen);
            return ((eCMD)BitConverter.ToInt32(payload, 0), (ePKT_KIND)BitConverter.ToInt32(payload, 4), payload.Skip(12).ToArray());
        }

        /// <summary>True when the server has closed this connection.</summary>
        public bool Closed() {
            try {
                // A zero-byte receive is an orderly close. A reset or the 10 second receive
                // timeout raises SocketException, which is also reported as closed.
                return Socket.Receive(new byte[1]) == 0;
            } catch (SocketException) {
                return true;
            }
        }

        /// <summary>Closes, and gives the listener time to let the client go (it takes one client at a time).</summary>
        public void Dispose() {
            Socket.Close();
            Thread.Sleep(500);
        }
    }

    /// <summary>
    /// All classes in the collection share one ListenerFixture, and xUnit runs the collection's
    /// tests one after another, as the one-client listener needs.
    /// </summary>
    [CollectionDefinition("listener")]
    public class ListenerCollection : ICollectionFixture<ListenerFixture> { }

    [Collection("listener")]
    public class ImportExportTests {
        private readonly ListenerFixture m_fx;

        public ImportExportTests(ListenerFixture fx) {
            m_fx = fx;
        }

        private void WriteBackups() {
            Directory.CreateDirectory(m_fx.Preferences);
            File.WriteAllText(Path.Combine(m_fx.Preferences, "bk_Settings-1.txt"), "settings one");
            File.WriteAllText(Path.Combine(m_fx.Preferences, "bk_Sensor-2.txt"), "sensor two");
            // This file lacks the bk_ prefix, so it must stay out of the zip that the GET test
            // checks.
            File.WriteAllText(Path.Combine(m_fx.Preferences, "Settings-1.txt"), "not a backup");
        }

        /// <summary>GET: OK, then a PUSH of size + zip of the bk_* backups; the server's own OK follows.</summary>
        private byte[] GetZip(Client client) {
            client.Send(eCMD.IW_SETTING_GET, Client.Name("NavNet4"));
            var ok = client.Read();
            Assert.Equal((eCMD.IW_SETTING_GET, ePKT_KIND.OK, 0), (ok.cmd, ok.kind, ok.data.Length));
            var push = client.Read();
            Assert.Equal((eCMD.IW_SETTING, ePKT_KIND.PUSH), (push.cmd, push.kind));
            // The third reply is only consumed here, so the next request's replies are read in
            // step.
            Assert.Equal(eCMD.IW_SETTING_GET, client.Read().cmd);
            // The PUSH data starts with a 4-byte size that must equal the byte count after it;
            // those bytes are returned as the zip.
            uint size = BitConverter.ToUInt32(push.data, 0);
            Assert.Equal(push.data.Length - 4, (int)size);
            return push.data.Skip(4).ToArray();
        }

        private static string[] Entries(byte[] zip, out string[] texts) {
            using (ZipArchive archive = new ZipArchive(new MemoryStream(zip))) {
                // Sorted by name so that names and texts line up and compare in a fixed order.
                var entries = archive.Entries.OrderBy(e => e.FullName).ToArray();
                texts = entries.Select(e => new StreamReader(e.Open()).ReadToEnd()).ToArray();
                return entries.Select(e => e.FullName).ToArray();
            }
        }

        [Fact]
        public void IwSettingGet_PushesZipOfBackups_AndRefusesOtherTargets() {
            WriteBackups();
            using (Client client = new Client()) {
                string[] texts;
                Assert.Equal(new[] { "bk_Sensor-2.txt", "bk_Settings-1.txt" }, Entries(GetZip(client), out texts));
                Assert.Equal(new[] { "sensor two", "settings one" }, texts);

                // a second request rebuilds the work folder and the zip
                File.WriteAllText(Path.Combine(m_fx.Preferences, "bk_Sensor-2.txt"), "sensor changed");
                // The same connection serves a second request, and the changed text shows the zip
                // was rebuilt.
                Entries(GetZip(client), out texts);
                Assert.Equal(new[] { "sensor changed", "settings one" }, texts);

                client.Send(eCMD.IW_SETTING_GET, Client.Name("Other"));
                var ng = client.Read();
                Assert.Equal((eCMD.IW_SETTING_GET, ePKT_KIND.NG), (ng.cmd, ng.kind));
                // Even a refused request is followed by the server's OK frame, just as an accepted
                // one is.
                var after = client.Read();   // no PUSH: the server's own OK comes next
                Assert.Equal((eCMD.IW_SETTING_GET, ePKT_KIND.OK), (after.cmd, after.kind));
            }
        }

        [Fact]
        public void IwSettingSet_AnswersOkForTheTarget_NgOtherwise() {
            using (Client client = new Client()) {
                client.Send(eCMD.IW_SETTING_SET, Client.Name("NavNet4"));
                var ok = client.Read();
                Assert.Equal((eCMD.IW_SETTING_SET, ePKT_KIND.OK, 0), (ok.cmd, ok.kind, ok.data.Length));
                // Discards the reply that follows the OK.
                client.Read();

                client.Send(eCMD.IW_SETTING_SET, Client.Name("NavNet3"));
                var ng = client.Read();
                Assert.Equal((eCMD.IW_SETTING_SET, ePKT_KIND.NG), (ng.cmd, ng.kind));
            }
        }

        [Fact]
        public void IwSetting_UnpacksTheUploadedZipIntoPreferencesTemp() {
            WriteBackups();
            string temp = Path.Combine(m_fx.Preferences, "TEMP");
            Directory.CreateDirectory(temp);
            // This file must be gone afterwards, so TEMP is emptied before the upload is unpacked
            // into it.
            File.WriteAllText(Path.Combine(temp, "stale.txt"), "old");

            using (Client client = new Client()) {
                byte[] zip = GetZip(client);   // the zip IwSetting made goes back the other way
                // The upload is the 32-byte target name, a 4-byte zip size, then the zip bytes.
                byte[] data = Client.Name("NavNet4").Concat(BitConverter.GetBytes((uint)zip.Length)).Concat(zip).ToArray();
                client.Send(eCMD.IW_SETTING, data);
                var ok = client.Read();
                Assert.Equal((eCMD.IW_SETTING, ePKT_KIND.OK), (ok.cmd, ok.kind));
                Assert.Equal(eCMD.IW_SETTING, client.Read().cmd);
                // The uploaded bytes are also kept unchanged as D:/TEMP/IwSettingsFromIOS.zip
                // under Root.
                Assert.Equal(zip, File.ReadAllBytes(Path.Combine(m_fx.Root, "D:", "TEMP", "IwSettingsFromIOS.zip")));
            }
            Assert.Equal(new[] { "bk_Sensor-2.txt", "bk_Settings-1.txt" },
                Directory.GetFiles(temp).Select(Path.GetFileName).OrderBy(f => f).ToArray());
            Assert.Equal("settings one", File.ReadAllText(Path.Combine(temp, "bk_Settings-1.txt")));
        }

        [Fact]
        public void CheckDigit_IsTheOrOfTheLengthBytes() {
            // 0x01 | 0x02 | 0x00 | 0x78 = 0x7B.
            Assert.Equal(new byte[] { 0x7B }, Listener.CalcCheckDigit(new byte[] { 0x01, 0x02, 0x00, 0x78 }));
        }

        [Fact]
        public void Frames_AreCutByTheirLength_WhateverTheReads() {
            using (Client client = new Client()) {
                byte[] frame = Client.Frame(eCMD.IW_SETTING_SET, Client.Name("NavNet4"));
                // one frame in two pieces
                client.Socket.Send(frame.Take(20).ToArray());
                Thread.Sleep(300);
                client.Socket.Send(frame.Skip(20).ToArray());
                Assert.Equal(ePKT_KIND.OK, client.Read().kind);
                client.Read();
                // two frames in one piece
                client.Socket.Send(frame.Concat(Client.Frame(eCMD.IW_SETTING_SET, Client.Name("X"))).ToArray());
                // Each request gets two replies: OK then OK for NavNet4, and NG then OK for X, in
                // send order.
                Assert.Equal(new[] { ePKT_KIND.OK, ePKT_KIND.OK, ePKT_KIND.NG, ePKT_KIND.OK },
                    Enumerable.Range(0, 4).Select(i => client.Read().kind).ToArray());
            }
        }

        [Fact]
        public void Listener_DropsASecondClient_AndAnOversizeFrame() {
            using (Client first = new Client()) {
                first.Send(eCMD.IW_SETTING_SET, Client.Name("NavNet4"));
                first.Read();
                first.Read();

                using (Client second = new Client()) {
                    // A second connection is closed by the server while the first is still held.
                    Assert.True(second.Closed());
                }

                // a length over the 1 MB buffer makes the listener let the first client go
                first.Socket.Send(BitConverter.GetBytes(Listener.BUFFER_LENGTH + 1).Concat(new byte[20]).ToArray());
                Thread.Sleep(500);
                using (Client next = new Client()) {
                    next.Send(eCMD.IW_SETTING_SET, Client.Name("NavNet4"));
                    // A new client is served after the drop, although first is still open on this
                    // side.
                    Assert.Equal(ePKT_KIND.OK, next.Read().kind);
                }
            }
        }
    }
}

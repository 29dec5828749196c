using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using MikroTikRouter;
using RouterLibrary.Devices;
using Xunit;

namespace RouterLibrary.Tests
{
    // The router device against the router stand-in on 127.0.0.1, as a program uses it: the
    // address and API port are set, then Connect logs in and reads the configuration.
    public class MikroTikRouterDeviceTests : IDisposable
    {
        private readonly string files = Path.Combine(Path.GetTempPath(), "RouterLibraryTests-" + Guid.NewGuid().ToString("N"));
        private readonly MikroTikRouterServer router;
        private readonly int apiPort;
        private readonly MikroTikRouterDevice device = new MikroTikRouterDevice();
        private readonly ManualResetEvent timedOut = new ManualResetEvent(false);

        public MikroTikRouterDeviceTests()
        {
            // After a backup load the device follows the router to the backup's address; here
            // that is the router's own loopback address.
            RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikBackupIpAddress = "127.0.0.1";
            apiPort = FreeTcpPort();
            router = new MikroTikRouterServer("127.0.0.1", apiPort, 0, -1, "admin", "<password>", files);
            device.NetworkControlDeviceCommunicationTimeoutEvent += (s, e) => timedOut.Set();
            device.RemoteIpAddress = "127.0.0.1";
            device.RemotePort = apiPort;
        }

        public void Dispose()
        {
            device.Dispose();
            router.Dispose();
            Directory.Delete(files, true);
        }

        internal static int FreeTcpPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        internal static void WaitUntil(Func<bool> condition, int milliseconds, string what)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException(what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void connectAndReadConfiguration()
        {
            device.Connect();
            WaitUntil(() => device.LoggedIn && device.SystemResourcePrintFields != null && device.IpGatewayAddress != "", 10000, "startup");
        }

        // Job 1: log in with the challenge hash and read the address configuration.
        [Fact]
        public void LogsInAndReadsAddressConfiguration()
        {
            connectAndReadConfiguration();

            Assert.Equal(AddressConfigurationType.Static, device.DhcpConfiguration);
            Assert.Equal("127.0.0.1", device.RemoteIpAddress);
            Assert.Equal("255.255.255.0", device.SubnetMask);
            Assert.Equal("127.0.0.254", device.IpGatewayAddress);
            Assert.Equal(MikroTikRouterServer.MacAddress, device.MacAddress);
            Assert.Equal("MikroTik", device.DeviceName);
            Assert.Equal(5.9F, device.Version);
            Assert.True(device.PowerState);
            Assert.False(device.IsDcUnit);
            Assert.Contains(router.Sentences, s => s.StartsWith("/login =name=admin =response=00"));
        }

        // Job 1: a wrong password is refused: the router answers !fatal and drops the session,
        // the device stays logged out and reports the lost connection.
        [Fact]
        public void WrongPasswordIsRefused()
        {
            device.MikroTikLoginPassword = "wrong";
            device.Connect();

            Assert.True(timedOut.WaitOne(10000), "connection loss reported");
            Assert.False(device.LoggedIn);
            Assert.True(device.NotConnected);
            Assert.DoesNotContain(router.Sentences, s => s.StartsWith("/ip/"));
        }

        // Job 1: update the configuration as the configure dialog applies it: a new name and
        // a new static address; the device follows the router to that address.
        [Fact]
        public void UpdatesConfigurationToNewStaticAddress()
        {
            connectAndReadConfiguration();

            device.UpdateConfiguration("127.0.0.3", "255.255.255.0", "Router1", "127.0.0.254", AddressConfigurationType.Static);

            WaitUntil(() => device.RemoteIpAddress == "127.0.0.3" && device.LoggedIn && device.DeviceName == "Router1"
                && device.DhcpConfiguration == AddressConfigurationType.Static, 15000, "static address");
            Dictionary<string, string> entry = router.Records("/ip/address").Single();
            Assert.Equal("127.0.0.3/24", entry["address"]);
            Assert.Equal("false", entry["dynamic"]);
            Assert.Equal("Router1", router.Records("/system/identity")[0]["name"]);
            Assert.Equal(-1, router.ApiPort("127.0.0.1"));
        }

        // Job 1: a new static address and a new mask together both reach the router, and the
        // device follows it to the new address.
        [Fact]
        public void UpdatesStaticAddressAndMaskTogether()
        {
            connectAndReadConfiguration();

            device.UpdateConfiguration("127.0.0.9", "255.255.0.0", "MikroTik", "127.0.0.254", AddressConfigurationType.Static);

            WaitUntil(() => device.RemoteIpAddress == "127.0.0.9" && device.LoggedIn && device.SubnetMask == "255.255.0.0", 15000,
                "new address and mask");
            Assert.Equal("127.0.0.9/16", router.Records("/ip/address").Single()["address"]);
        }

        // Job 1: DHCP addressing: the router's DHCP client is enabled, the device follows it to
        // the leased address and the static entry is dropped.
        [Fact]
        public void SetsDhcpAddressing()
        {
            connectAndReadConfiguration();

            device.SetAddressConfigurationTypeToDhcp();

            WaitUntil(() => device.RemoteIpAddress == "127.0.0.100" && device.LoggedIn
                && device.DhcpConfiguration == AddressConfigurationType.DHCP, 15000, "DHCP address");
            Assert.Equal("bound", router.Records("/ip/dhcp-client")[0]["status"]);
            WaitUntil(() => router.Records("/ip/address").All(r => r["dynamic"] == "true"), 5000, "static entry removed");
        }

        // Job 1: a custom command goes out as one word and its response comes back to the
        // message listeners; words of 128 and 16384 bytes take two- and three-byte lengths.
        [Theory]
        [InlineData(0)]
        [InlineData(128)]
        [InlineData(16384)]
        public void SendsCustomCommand(int length)
        {
            connectAndReadConfiguration();
            string text = length == 0 ? "/system/identity/print" : "/" + new string('x', length - 1);
            List<string> messages = new List<string>();
            device.NetworkDeviceMessageReceived += (s, e) => { lock (messages) messages.Add(e.Message.Message); };

            device.SendCustomCommand(text);

            WaitUntil(() => router.Sentences.Contains(text), 5000, "command at the router");
            if (length == 0)
                WaitUntil(() => { lock (messages) return messages.Any(m => m.Contains("=name=MikroTik")); }, 5000, "response");
            else
                WaitUntil(() => { lock (messages) return messages.Any(m => m.Contains("no such command")); }, 5000, "response");
        }

        // Job 1: restoring factory defaults uploads the built-in backup for the router's version
        // by FTP, after disabling the NAT rule that takes the FTP port, then loads it.
        [Fact]
        public void RestoreFactoryDefaultsUploadsAndLoadsBackup()
        {
            device.FtpPort = router.FtpPort;
            connectAndReadConfiguration();
            byte[] backup = (byte[])new System.Resources.ResourceManager("RouterLibrary.Properties.Resources",
                typeof(MikroTikRouterDevice).Assembly).GetObject("MikroTik_v5_9");

            using (Form parent = new Form())
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The progress dialog runs on until the router has had time to reboot; it is
                // closed here once the router has loaded the backup.
                closer.Tick += (s, e) =>
                {
                    if (router.LoadedBackups.Count > 0)
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is CommonLibrary.Forms.FormProgress).ToList())
                            form.Close();
                };
                closer.Start();
                parent.Show();
                device.RestoreFactoryDefaults(parent);
            }

            Assert.Equal(new[] { "MikroTik-v5.9.backup" }, router.LoadedBackups);
            Assert.Equal(backup, File.ReadAllBytes(Path.Combine(files, "MikroTik-v5.9.backup")));
            int ftpPortIndex = router.Sentences.FindIndex(s => s.StartsWith("/ip/firewall/nat/disable"));
            Assert.True(ftpPortIndex >= 0 && ftpPortIndex < router.Sentences.IndexOf("/system/backup/load =name=MikroTik-v5.9.backup"));
            // The device turns to the router's factory API port first (a connect that can take
            // the socket timeout here), then waits for the reset.
            WaitUntil(() => device.DeviceResetInProgress && device.RemotePort == MikroTikRouterDevice.MIKROTIK_API_PORT, 15000, "reset in progress");

        }

        // Restoring factory defaults needs a connected router.
        [Fact]
        public void RestoreFactoryDefaultsNeedsConnection()
        {
            Assert.Throws<InvalidOperationException>(() => device.RestoreFactoryDefaults(new Form()));
            Assert.Throws<InvalidOperationException>(() => device.RestoreFactoryDefaults());
        }
    }
}

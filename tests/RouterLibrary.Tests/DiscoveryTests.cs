using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonLibrary.Protocol;
using LantronixDevice;
using MikroTikRouter;
using RouterLibrary.Devices;
using RouterLibrary.Forms;
using RouterLibrary.MikroTikProtocol;
using SerialPortServerLibrary.Devices;
using SerialPortServerLibrary.LantronixProtocol;
using Xunit;

namespace RouterLibrary.Tests
{
    // Discovery sends to the discovery address setting (the broadcast address by default),
    // pointed here at the stand-ins on 127.0.0.1, on the ports the code names.
    public class DiscoveryTests
    {
        /// <summary>
        /// Runs one discovery and blocks until DiscoveryCompleted fires, failing the test after 20
        /// s without it.
        /// </summary>
        private static void discover(CommonLibrary.Devices.NetworkDeviceDiscovery discovery)
        {
            ManualResetEvent completed = new ManualResetEvent(false);
            discovery.DiscoveryCompleted += (s, e) => completed.Set();
            // A port access error cancels the run instead of leaving it going, so the wait below
            // can end.
            discovery.DiscoveryPortAccessErrorEvent += (s, e) => discovery.CancelDiscovery();
            discovery.StartDiscovery();
            Assert.True(completed.WaitOne(20000), "discovery completed");
        }

        // Job 2: router discovery finds the router stand-in and reads its MAC and identity.
        [Fact]
        public void RouterDiscoveryFindsRouter()
        {
            // These settings are process-wide and keep their values between tests, so each test
            // sets every one it relies on.
            RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryEnabled = true;
            // The query goes to loopback instead of the broadcast address so that it reaches the
            // test server.
            RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryAddress = "127.0.0.1";
            // Each run gets its own folder for the server's files; it is deleted only after the
            // server is disposed.
            string files = Path.Combine(Path.GetTempPath(), "RouterDiscovery-" + Guid.NewGuid().ToString("N"));
            // The server answers discovery on the fixed port that MikroTikDeviceDiscovery sends
            // to, while its API listens on a free port.
            using (MikroTikRouterServer router = new MikroTikRouterServer("127.0.0.1", MikroTikRouterDeviceTests.FreeTcpPort(), 0,
                MikroTikDeviceDiscovery.MICROTIK_DISCOVERY_PORT, "admin", "<password>", files))
            {
                MikroTikDeviceDiscovery discovery = new MikroTikDeviceDiscovery();
                discover(discovery);

                // Single() also requires exactly one response, so a second responder on the port
                // fails the test.
                MikroTikDiscoveryResponse response = Assert.IsType<MikroTikDiscoveryResponse>(discovery.DiscoveryResponseList.Single());
                Assert.Equal("127.0.0.1", response.IpAddress);
                Assert.Equal(MikroTikRouterServer.MacAddress, response.MacAddress);
                Assert.Equal("MikroTik", response.DeviceName);
                // The response carries the standard API port constant, not the free port the
                // server actually listens on.
                Assert.Equal(MikroTikRouterDevice.MIKROTIK_API_PORT, response.ControlPort);
            }
            Directory.Delete(files, true);
        }

        // Job 2: the discovery form searches when it opens and lists the router it found.
        [Fact]
        public void RouterDiscoveryFormListsRouter()
        {
            // The search at startup is a user option; other programs' runs may have saved one.
            CommonLibrary.Properties.Settings.Default.SettingDefaultStartupDiscoveryOption = "Always";
            // An empty saved device list means the grid starts with no rows, so a row can only
            // come from this search.
            CommonLibrary.Properties.Settings.Default.SettingNetworkDeviceList = new System.Collections.Specialized.StringCollection();
            RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryEnabled = true;
            RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryAddress = "127.0.0.1";
            string files = Path.Combine(Path.GetTempPath(), "RouterDiscovery-" + Guid.NewGuid().ToString("N"));
            using (MikroTikRouterServer router = new MikroTikRouterServer("127.0.0.1", MikroTikRouterDeviceTests.FreeTcpPort(), 0,
                MikroTikDeviceDiscovery.MICROTIK_DISCOVERY_PORT, "admin", "<password>", files))
            using (RouterDiscoveryForm form = new RouterDiscoveryForm())
            {
                form.Show();
                DataGridView grid = findGrid(form);
                // Polls until the grid gets a row or 20 s pass.
                MikroTikRouterDeviceTests.WaitUntil(() => grid.Rows.Count > 0, 20000, "router listed");
                // Cells are compared as strings; Convert.ToString turns a null cell value into an
                // empty string.
                string[] cells = grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
                Assert.Contains("127.0.0.1", cells);
                Assert.Contains(MikroTikRouterServer.MacAddress, cells);
                Assert.Contains("MikroTik", cells);
                form.Close();
            }
            Directory.Delete(files, true);
        }

        /// <summary>
        /// Depth-first search that returns the first DataGridView found, or null if the control
        /// tree has none.
        /// </summary>
        private static DataGridView findGrid(Control control)
        {
            if (control is DataGridView) return (DataGridView)control;
            foreach (Control child in control.Controls)
            {
                DataGridView grid = findGrid(child);
                if (grid != null) return grid;
            }
            return null;
        }

        // Job 3: Lantronix discovery finds the serial-port server stand-in and reads its fields.
        [Fact]
        public void LantronixDiscoveryFindsDevice()
        {
            SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryEnabled = true;
            SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryAddress = "127.0.0.1";
            using (LantronixDeviceServer device = new LantronixDeviceServer("127.0.0.1", LantronixDeviceDiscovery.LANTRONIX_DISCOVERY_PORT))
            {
                LantronixDeviceDiscovery discovery = new LantronixDeviceDiscovery();
                discover(discovery);

                LantronixDiscoveryResponse response = Assert.IsType<LantronixDiscoveryResponse>(discovery.DiscoveryResponseList.Single());
                Assert.Equal("127.0.0.1", response.IpAddress);
                // The MAC reads as 12 upper-case hex digits with no separators.
                Assert.Equal("00204A102030", response.MacAddress);
                Assert.Equal(LantronixDeviceDiscovery.DEFAULT_DEVICE_DESCRIPTION, response.DeviceDescription);
                // Message is the whole packet in hex: 4 header bytes ending in F7, the profile
                // bytes, then the 6 MAC bytes.
                Assert.Equal("000000F7" + string.Concat(LantronixDeviceServer.ProfileData.Select(b => b.ToString("X2"))) + "00204A102030", response.Message);
            }
        }

        // Discovery stays off until the setting enables it: no query is sent.
        [Fact]
        public void LantronixDiscoveryDisabledSendsNothing()
        {
            SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryEnabled = false;
            SerialPortServerLibrary.Properties.Settings.Default.SettingDefaultLantronixDiscoveryAddress = "127.0.0.1";
            using (LantronixDeviceServer device = new LantronixDeviceServer("127.0.0.1", LantronixDeviceDiscovery.LANTRONIX_DISCOVERY_PORT))
            {
                LantronixDeviceDiscovery discovery = new LantronixDeviceDiscovery();
                // Discovery still completes when disabled, so the helper's completion assert
                // holds.
                discover(discovery);
                Assert.Empty(discovery.DiscoveryResponseList);
                // Answered stays 0, which shows the query never left.
                Assert.Equal(0, device.Answered);
            }
        }

        // Lantronix responses: a wrong header, another adapter type or a short packet is not a
        // device (no MAC address); an empty buffer is an error.
        [Fact]
        public void LantronixResponseRejectsOtherPackets()
        {
            // A minimal accepted packet is 27 bytes: byte 3 is 0xF7 and the MAC is bytes 21 to 26.
            byte[] good = new byte[27];
            good[3] = 0xF7;
            // i - 20 gives MAC bytes 1 to 6, which read as "010203040506".
            for (int i = 21; i < 27; i++) good[i] = (byte)(i - 20);
            Assert.Equal("010203040506", new LantronixDiscoveryResponse(System.Net.IPAddress.Loopback, good, good.Length).MacAddress);

            byte[] header = (byte[])good.Clone(); header[1] = 1;
            byte[] wifi = (byte[])good.Clone(); wifi[3] = 0x9F;
            Assert.True(string.IsNullOrEmpty(new LantronixDiscoveryResponse(System.Net.IPAddress.Loopback, header, header.Length).MacAddress));
            Assert.True(string.IsNullOrEmpty(new LantronixDiscoveryResponse(System.Net.IPAddress.Loopback, wifi, wifi.Length).MacAddress));
            // The length argument counts, not the array size: 26 stops one byte short of the MAC's
            // end.
            Assert.True(string.IsNullOrEmpty(new LantronixDiscoveryResponse(System.Net.IPAddress.Loopback, good, 26).MacAddress));
            // An empty buffer throws instead of giving an empty MAC.
            Assert.Throws<ArgumentNullException>(() => new LantronixDiscoveryResponse(System.Net.IPAddress.Loopback, new byte[0], 0));
        }

        // MikroTik discovery responses: a packet too short for its MAC leaves MAC and name empty.
        [Fact]
        public void MikroTikResponseWithShortPacketHasNoMac()
        {
            // Ten bytes: the last field declares 6 bytes (0, 6) but only 2 follow.
            byte[] data = new byte[] { 0, 0, 0, 1, 0, 1, 0, 6, 0x02, 0x00 };
            MikroTikDiscoveryResponse response = new MikroTikDiscoveryResponse(System.Net.IPAddress.Loopback, data, data.Length);
            Assert.Equal("", response.MacAddress);
            Assert.Equal("", response.DeviceName);
            Assert.Equal("127.0.0.1", response.IpAddress);
        }
    }
}

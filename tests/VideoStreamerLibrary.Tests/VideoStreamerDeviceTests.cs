using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AxisDevice;
using CommonLibrary.Devices;
using VideoStreamerLibrary.AxisProtocol;
using VideoStreamerLibrary.Devices;
using VideoStreamerLibrary.Forms;
using VideoStreamerLibrary.UserControls;
using Xunit;

namespace VideoStreamerLibrary.Tests
{
    // The video streamer job, through VideoStreamerDevice, its Tools dialog and the video panel as
    // the device program joins them, against the Axis device stand-in on 127.0.0.1. The dialog and
    // the panel are windows: run under xvfb-run.
    public class VideoStreamerDeviceTests
    {
        private static bool until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 10000)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        private static T find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        // Job 1: connect to the streamer, which starts playing; change a display parameter in the
        // Tools dialog; play and stop the video panel; closing stops the streamer.
        [Fact]
        public void ConnectsChangesParametersAndPlaysInPanel()
        {
            AxisDeviceServer server = new AxisDeviceServer();
            server.Start(0, -1);
            VideoStreamerDevice videoStreamer = new VideoStreamerDevice();
            int played = 0, stopped = 0, panelChanges = 0;
            videoStreamer.VideoPanelPlayEvent += (sender, e) => played++;
            videoStreamer.VideoPanelStopEvent += (sender, e) => stopped++;
            videoStreamer.VideoPanelPropertyChangedEvent += (sender, e) => panelChanges++;

            videoStreamer.Connect("127.0.0.1", server.HttpPort, NetworkProtocolType.TCP);
            Assert.Equal(ConnectionStateType.Connected, videoStreamer.ConnectionState);
            Assert.True(videoStreamer.IsPlaying);
            Assert.Equal(1, played);

            VideoStreamerDeviceDialogTools dialog = new VideoStreamerDeviceDialogTools();
            dialog.VideoStreamer = videoStreamer;
            dialog.Show();
            VideoStreamerUserControlDisplay display = find<VideoStreamerUserControlDisplay>(dialog);
            DataGridView grid = find<DataGridView>(display);
            TabPage displayPage = (TabPage)display.Parent;
            ((TabControl)displayPage.Parent).SelectedTab = displayPage;
            Assert.True(until(() => grid.Visible));
            // The grid shows the streamer's display fields; row 8 is Show Toolbar.
            Assert.Equal("False", grid.Rows[8].Cells[1].Value.ToString());
            grid.Rows[8].Cells[1].Value = true;
            Assert.True(videoStreamer.ShowToolbar);
            Assert.True(videoStreamer.DisplayFields.ShowToolbar);
            Assert.True(panelChanges > 0);
            dialog.Close();

            Form form = new Form();
            VideoPanelUserControl panel = new VideoPanelUserControl { Dock = DockStyle.Fill };
            form.Controls.Add(panel);
            form.Show();
            panel.RemoteIpAddress = videoStreamer.RemoteIpAddress;
            panel.RemotePort = videoStreamer.WebPagePort;
            panel.Play();
            Assert.True(until(() => (panel.StatusNew & (int)StatusType.playing) != 0));
            panel.Stop();
            Assert.True(until(() => (panel.StatusNew & (int)StatusType.playing) == 0));
            form.Close();

            videoStreamer.Close("test done");
            Assert.False(videoStreamer.IsPlaying);
            Assert.Equal(1, stopped);
            server.Stop();
        }

        // Job 1: discovery, pointed at 127.0.0.1 by its settings, finds the streamer stand-in and
        // reads its name, hardware address and description from the mDNS answer.
        [Fact]
        public void DiscoversStreamerOnLoopback()
        {
            AxisDeviceServer server = new AxisDeviceServer();
            server.Start(0, AxisDeviceDiscovery.MULTICAST_DNS_UDP_PORT);
            int discoveryPort;
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                discoveryPort = ((IPEndPoint)socket.LocalEndPoint).Port;
            }
            Properties.Settings.Default.SettingDefaultAxisDiscoveryAddress = "127.0.0.1";
            Properties.Settings.Default.SettingDefaultAxisDiscoveryPort = discoveryPort;
            CommonLibrary.Properties.Settings.Default.SettingDefaultDiscoveryResponseWaitTime = 1500;
            try
            {
                // As the device program does: the stored options are loaded once it is made.
                AxisDeviceDiscovery discovery = new AxisDeviceDiscovery();
                discovery.LoadOptionSettings();
                ManualResetEvent completed = new ManualResetEvent(false);
                discovery.DiscoveryCompleted += (sender, e) => completed.Set();
                discovery.StartDiscovery();
                Assert.True(completed.WaitOne(15000));

                AxisDiscoveryResponse found = Assert.IsType<AxisDiscoveryResponse>(Assert.Single(discovery.DiscoveryResponseList));
                Assert.Equal("127.0.0.1", found.IpAddress);
                Assert.Equal("axis-00408c123456", found.DeviceName);
                Assert.Equal("00408C123456", found.MacAddress);
                Assert.Equal("AXIS M7001 Video Encoder", found.DeviceDescription);
                discovery.Dispose();
            }
            finally
            {
                Properties.Settings.Default.Reload();
                CommonLibrary.Properties.Settings.Default.Reload();
                server.Stop();
            }
        }

        // The Axis answer parsing refuses an answer for another service, and one cut short.
        [Fact]
        public void RefusesAnswersItCannotParse()
        {
            AxisDeviceServer server = new AxisDeviceServer();
            byte[] answer = server.BuildDiscoveryAnswer();
            byte[] otherService = (byte[])answer.Clone();
            otherService[14] = (byte)'b';   // "_bxis-video"
            Assert.Throws<FormatException>(() => new AxisDiscoveryResponse(IPAddress.Loopback, otherService, otherService.Length));
            Assert.Throws<FormatException>(() => new AxisDiscoveryResponse(IPAddress.Loopback, answer, 80));
        }

        // The stored media type and UI mode use '-' where the names use '_'; a stored value that
        // names no type leaves the type as it was.
        [Fact]
        public void ReadsStoredMediaTypeAndUiMode()
        {
            try
            {
                Properties.Settings.Default.SettingMediaType = "mpeg2-multicast";
                Properties.Settings.Default.SettingUiMode = "ptz-absolute";
                VideoStreamerDevice videoStreamer = new VideoStreamerDevice();
                videoStreamer.LoadOptionSettings();
                Assert.Equal(MediaTypeStringType.mpeg2_multicast, videoStreamer.MediaType);
                Assert.Equal(UiModeStringType.ptz_absolute, videoStreamer.UiMode);

                Properties.Settings.Default.SettingMediaType = "mpeg7";
                videoStreamer.LoadOptionSettings();
                Assert.Equal(MediaTypeStringType.mpeg2_multicast, videoStreamer.MediaType);
            }
            finally
            {
                Properties.Settings.Default.Reload();
            }
        }

        // A stored UI mode that names no list entry leaves the option pages' mode box empty;
        // saving a page still stores its other options.
        [Fact]
        public void OptionPagesSaveWhenNoUiModeIsSelected()
        {
            try
            {
                Properties.Settings.Default.SettingUiMode = "ptz-circle";
                using (OptionDetailsVideoStreamerUserControl options = new OptionDetailsVideoStreamerUserControl())
                {
                    options.LoadOptionSettings();
                    options.DeviceName = "Mast camera";
                    options.SaveOptionSettings();
                }
                Properties.Settings.Default.Reload();
                Assert.Equal("Mast camera", Properties.Settings.Default.SettingDefaultDeviceName);

                using (OptionDetailsVideoCameraUserControl options = new OptionDetailsVideoCameraUserControl())
                {
                    options.LoadOptionSettings();
                    options.VideoStreamerPort = 8081;
                    options.SaveOptionSettings();
                }
                Properties.Settings.Default.Reload();
                Assert.Equal(8081, Properties.Settings.Default.SettingDefaultPort);
            }
            finally
            {
                Properties.Settings.Default.Reset();
            }
        }
    }
}

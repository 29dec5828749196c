using System;
using System.IO;
using System.Linq;
using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Devices;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;
using IxleniaPlayer;
using Xunit;

namespace AudioStreamerLibrary.Tests
{
    /// <summary>
    /// The player jobs through IxleniaStreamingDevice against the player stand-in on loopback.
    /// </summary>
    public class PlayerTests : IDisposable
    {
        private readonly IxleniaPlayerStandIn player = new IxleniaPlayerStandIn();
        private IxleniaStreamingDevice device;

        public PlayerTests()
        {
            // The ports are passed as zeros, and the tests read the ports to use from the player's
            // properties instead of fixing them.
            player.Start(0, 0, 0, 0, 0, 0, 0);
        }

        public void Dispose()
        {
            if (device != null) device.Dispose();
            player.Dispose();
        }

        private IxleniaStreamingDevice connect(NetworkProtocolType streamProtocol)
        {
            // The web page port setting is pointed at the player's HTTP port, so the device's HTTP
            // requests, such as the setup posts, reach this player.
            AudioStreamerLibrary.Properties.Settings.Default.SettingDefaultWebPagePort = player.HttpPort;
            device = new IxleniaStreamingDevice();
            // TCP and UDP pick their own stream ports, and any other protocol falls through to the
            // RTP port; control always goes over TCP.
            int streamPort = streamProtocol == NetworkProtocolType.TCP ? player.TcpStreamPort
                : streamProtocol == NetworkProtocolType.UDP ? player.UdpStreamPort : player.RtpStreamPort;
            device.Connect("127.0.0.1", streamPort, streamProtocol, player.TcpControlPort, NetworkProtocolType.TCP);
            // Waiting for the player's MAC address in DeviceInfo makes sure the startup queries
            // have been answered before a test begins.
            Assert.True(AudioFiles.WaitFor(() => device.DeviceInfo != null && device.DeviceInfo.MacAddress == player.MacAddress),
                "startup queries answered");
            return device;
        }

        [Fact]
        public void ControlJobsReachThePlayer()
        {
            connect(NetworkProtocolType.RTP);
            Assert.Equal(ConnectionStateType.Connected, device.ConnectionState);
            Assert.Equal(ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware, device.ExstreamerFirmware);

            // The values fit a 20-step volume on the player: 75 % of 20 is 15, and a player volume
            // of 4 reads back as 4 / 20 = 20 %.
            device.VolumePercentage = 75;
            Assert.True(AudioFiles.WaitFor(() => player.Volume == 15), "volume set");
            player.Volume = 4;
            device.QueryVolume();
            Assert.True(AudioFiles.WaitFor(() => device.VolumePercentage == 20), "volume read back");

            player.DeviceName = "Bridge";
            // QueryConfig fills device.Config, and DeviceName along with it, from the player's
            // answer.
            device.QueryConfig();
            Assert.True(AudioFiles.WaitFor(() => device.Config != null && device.Config.Network.DeviceName == "Bridge"), "config read");
            Assert.Equal("Bridge", device.DeviceName);

            // The command string is sent with its line ending, and the player logs its text, c=44.
            device.SendCustomCommand("c=44\r\n");
            Assert.True(AudioFiles.WaitFor(() => player.CommandLog.Contains("c=44")), "custom command sent");

            device.DeviceReset();
            Assert.True(AudioFiles.WaitFor(() => player.ResetCount == 1), "reset sent");
        }

        [Fact]
        public void NetworkSettingsGoThroughSetupCgi()
        {
            connect(NetworkProtocolType.RTP);
            device.QueryConfig();
            Assert.True(AudioFiles.WaitFor(() => device.Config != null && device.Config.Network.IpAddress == "127.0.0.1"));

            // The name and netmask given here must arrive at the player through its setup CGI, as
            // the two checks below show.
            device.UpdateConfiguration("127.0.0.1", "255.255.255.0", "Foredeck", "127.0.0.1", AddressConfigurationType.Static);

            Assert.True(AudioFiles.WaitFor(() => player.DeviceName == "Foredeck"), "name posted");
            Assert.Equal("255.255.255.0", player.Netmask);
        }

        [Fact]
        public void WavFileArrivesAsRtpPacketsWithTheHeaderTheCodeBuilds()
        {
            // 8000 data bytes at 8000 Hz, 16-bit mono, make 1 s of audio, which is ten packets of
            // 800 bytes.
            string path = AudioFiles.Wav(8000, 1, 8000);
            connect(NetworkProtocolType.RTP);

            device.Play(path);

            Assert.True(AudioFiles.WaitFor(() => player.AudioPackets["RTP"] >= 3), "packets arrive");
            byte[] first = player.FirstRtpPacket;
            // 0x80 is RTP version 2 with no padding, extension or CSRCs, and the low seven bits of
            // the second byte hold the payload type.
            Assert.Equal(0x80, first[0]);
            Assert.Equal((int)RtpPayloadType.PCM16bitBigEndianMono8kHz, first[1] & 0x7F);
            // The first packet carries sequence number 0.
            Assert.Equal(0, (first[2] << 8) | first[3]);
            // A 12-byte RTP header is followed by 800 bytes of audio, that is, 400 16-bit samples.
            Assert.Equal(12 + 800, first.Length);
            // little-endian samples of the file go out big-endian
            byte[] data = File.ReadAllBytes(path).Skip(44).Take(4).ToArray();
            Assert.Equal(new[] { data[1], data[0], data[3], data[2] }, first.Skip(12).Take(4).ToArray());
            Assert.True(player.LastRtpSequence > 0);
            // The timestamp grows by 400 samples per packet, so packet n carries n × 400; sequence
            // 3, for example, carries 1200.
            Assert.Equal((uint)(player.LastRtpSequence * 400), player.LastRtpTimeStamp);
            File.Delete(path);
        }

        [Fact]
        public void Mp3FileArrivesAsWholeFramesAfterTheMpegAudioHeader()
        {
            string path = AudioFiles.Mp3(20, true, false);
            connect(NetworkProtocolType.RTP);

            device.Play(path);

            Assert.True(AudioFiles.WaitFor(() => player.AudioPackets["RTP"] >= 2), "packets arrive");
            byte[] first = player.FirstRtpPacket;
            Assert.Equal((int)RtpPayloadType.MPEG, first[1] & 0x7F);
            // The 12-byte RTP header is followed by 4 bytes of MPEG audio header and then one
            // whole 417-byte frame, starting at its sync bytes and not at the file's tag.
            Assert.Equal(16 + 417, first.Length);
            Assert.Equal(new byte[] { 0xFF, 0xFB, 0x90, 0x64 }, first.Skip(16).Take(4).ToArray());
            File.Delete(path);
        }

        [Fact]
        public void AlertToneStreamsMuLawAndRepeatsUntilStopped()
        {
            connect(NetworkProtocolType.RTP);

            device.PlayAlertTone();

            // PlayAlertTone has already set Playing_Alert when it returns, so this check needs no
            // wait, but the change to Stopped after Stop has to be polled.
            Assert.Equal(AudioStateType.Playing_Alert, device.AudioStreamState);
            // the tone holds 8000 bytes: more than that arrives only when it repeats
            Assert.True(AudioFiles.WaitFor(() => player.AudioBytes["RTP"] >= 9 * (12 + 800)), "alert tone arrives and repeats");
            // The tone is sent with the μ-law payload type.
            Assert.Equal((int)RtpPayloadType.μ_law, player.LastRtpPayloadType);
            device.Stop();
            Assert.True(AudioFiles.WaitFor(() => device.AudioStreamState == AudioStateType.Stopped));
        }

        [Fact]
        public void WavIsRefusedOverAPlainUdpStream()
        {
            string path = AudioFiles.Wav(8000, 1, 8000);
            connect(NetworkProtocolType.UDP);

            device.Play(path);

            // An absent result cannot be awaited, so the test waits a fixed 500 ms and then checks
            // that no UDP packet came.
            System.Threading.Thread.Sleep(500);
            Assert.Equal(0, player.AudioPackets["UDP"]);
            File.Delete(path);
        }

        [Fact]
        public void Mp3OverTcpArrivesWithoutRtpHeaders()
        {
            string path = AudioFiles.Mp3(8, false, false);
            connect(NetworkProtocolType.TCP);

            device.Play(path);

            // Eight untagged frames of 417 bytes give exactly 3336 bytes, so any RTP header or
            // extra data would break this equality.
            Assert.True(AudioFiles.WaitFor(() => player.AudioBytes["TCP"] == 8 * 417), "all frames arrive");
            File.Delete(path);
        }

        [Fact]
        public void PresetPlaysItsFileAndStopRestoresRepeat()
        {
            string path = AudioFiles.Wav(8000, 1, 16000);
            connect(NetworkProtocolType.RTP);

            // The third argument sets Repeat while the preset plays, and Stop puts back the Repeat
            // value from before the preset, which is false here.
            device.PlayAudioPreset(path, 50, true);

            Assert.Equal(AudioStateType.Playing_Preset, device.AudioStreamState);
            Assert.True(device.Repeat);
            Assert.True(AudioFiles.WaitFor(() => player.AudioPackets["RTP"] >= 2), "preset audio arrives");
            device.Stop();
            Assert.False(device.Repeat);
            File.Delete(path);
        }

        [Fact]
        public void PresetThatEndsByItselfRestoresRepeat()
        {
            // 1600 bytes are 800 samples, or 0.1 s, so the preset ends by itself well within the
            // wait.
            string path = AudioFiles.Wav(8000, 1, 1600);
            connect(NetworkProtocolType.RTP);
            device.Repeat = true;

            device.PlayAudioPreset(path, 50, false);

            // While the preset plays, its own false repeat replaces the device's setting, and the
            // true value returns once the preset ends.
            Assert.False(device.Repeat);
            Assert.True(AudioFiles.WaitFor(() => device.AudioStreamState == AudioStateType.Stopped), "preset ends");
            Assert.True(device.Repeat);
            File.Delete(path);
        }

        [Fact]
        public void MicrophoneWithoutAnInputDeviceSendsNothing()
        {
            connect(NetworkProtocolType.RTP);

            device.PlayMicrophone();

            // With no input device nothing is sent and the state is Stopped; the 300 ms sleep
            // gives any packets time to appear.
            System.Threading.Thread.Sleep(300);
            Assert.Equal(0, player.AudioPackets["RTP"]);
            Assert.Equal(AudioStateType.Stopped, device.AudioStreamState);
        }

        [Fact]
        public void MulticastDeviceSendsToEachEnabledEndPoint()
        {
            IxleniaPlayerStandIn second = new IxleniaPlayerStandIn();
            second.Start(0, 0, 0, 0, 0, 0, 0);
            string path = AudioFiles.Wav(8000, 1, 4000);
            MulticastAudioStreamDevice multicast = new MulticastAudioStreamDevice();
            // the group's own socket points at this machine instead of the broadcast address
            multicast.RemoteIpAddress = "127.0.0.1";
            multicast.RemotePort = player.UdpStreamPort;
            try
            {
                multicast.AddEndPoint(new MulticastEndPoint("127.0.0.1", player.RtpStreamPort) { Enabled = true });
                multicast.AddEndPoint(new MulticastEndPoint("127.0.0.1", second.UdpStreamPort) { Enabled = true });
                // Inserting at 0 gives the order second RTP, player RTP, second UDP, so removing
                // index 2 drops the second player's UDP end point, and that player's UDP count
                // must stay 0.
                multicast.InsertEndPoint(0, new MulticastEndPoint("127.0.0.1", second.RtpStreamPort) { Enabled = true });
                multicast.RemoveEndPoint(2);
                Assert.Equal(2, multicast.EndPointCount);
                multicast.Connect();

                multicast.Play(path);

                // Under Mono each UDP end point's connect waits its full socket timeout (5 s).
                Assert.True(AudioFiles.WaitFor(() => player.AudioPackets["RTP"] >= 2 && second.AudioPackets["RTP"] >= 2, 20000), "both end points receive");
                Assert.Equal(0, second.AudioPackets["UDP"]);
                // Both end points receive the same first RTP header, so one header stream goes to
                // every end point.
                Assert.Equal(player.FirstRtpPacket.Take(12), second.FirstRtpPacket.Take(12));
            }
            finally
            {
                // These are disposed in finally so that the second player and the file go even
                // when the wait fails; the first player is disposed by the class.
                multicast.Dispose();
                second.Dispose();
                File.Delete(path);
            }
        }
    }
}

// Runs the jobs of AudioStreamerLibrary against a player at 127.0.0.1 (start the IxleniaPlayer
// stand-in first). Usage: AudioStreamerExample.exe <job> [arguments] [--trace]
//   control                 connect, set and read the volume, read the configuration and device info
//   play <file> [RTP|UDP|TCP]  stream a WAV or MP3 file to the player
//   alert | tone | microphone  stream the alert tone, the 1 kHz tone, the microphone
//   preset <file>           play a file as a preset
//   multicast <file> <port>... stream a file to end points 127.0.0.1:<port>
//   network <name>          change the player's name through setup.cgi
//   info <file>             print MP3 or WAV file information
//   form <name>             open FormAddNewAudioStreamer | Configure | Tools | Presets | Mp3Info | WavInfo
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.Forms;
using AudioStreamerLibrary.mp3info;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;

namespace AudioStreamerExample
{
    /// <summary>
    /// Each job runs on the main thread and waits with Thread.Sleep or short polling loops, so the
    /// sleeps below set how long each job lasts and how long the player has to answer.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms dialogs opened by the form job need a single-threaded apartment, so Main
        /// runs in one.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // With --trace the libraries' Trace output also goes to the console.
            if (args.Contains("--trace"))
                Trace.Listeners.Add(new ConsoleTraceListener());
            // The flag is removed so it can stand anywhere without shifting the positions the jobs
            // read; for example "play a.wav --trace UDP" becomes play, a.wav, UDP.
            args = args.Where(a => a != "--trace").ToArray();
            // With no arguments the control job runs.
            string job = args.Length > 0 ? args[0] : "control";
            try
            {
                // These three jobs need no connected player and return before connect is called; a
                // missing argument throws IndexOutOfRangeException, which the catch below turns
                // into exit code 1.
                switch (job)
                {
                    case "info": info(args[1]); return 0;
                    case "form": return form(args[1], args.Length > 2 ? args[2] : null);
                    // Every argument after the file must be a port number; int.Parse throws
                    // FormatException otherwise.
                    case "multicast": multicast(args[1], args.Skip(2).Select(int.Parse).ToArray()); return 0;
                }
                NetworkProtocolType protocol = NetworkProtocolType.RTP;
                // Only play reads a protocol, and the name must match the enum's case, for example
                // UDP; every other job streams over RTP.
                if (job == "play" && args.Length > 2) protocol = (NetworkProtocolType)Enum.Parse(typeof(NetworkProtocolType), args[2]);
                // The using block disposes the device when the job ends or throws.
                using (IxleniaStreamingDevice device = connect(protocol))
                {
                    switch (job)
                    {
                        case "control":
                            // The queries are only sent here; their answers arrive later, so the
                            // properties are read after the sleep, and reading them sooner would
                            // print the values from before the answers.
                            device.VolumePercentage = 60;
                            device.QueryVolume();
                            device.QueryConfig();
                            device.QueryDeviceInfo();
                            Thread.Sleep(1500);
                            Console.WriteLine("volume {0} %, name {1}, firmware {2} {3}, config IP {4}, mask {5}",
                                device.VolumePercentage, device.DeviceName, device.ExstreamerFirmware, device.DeviceVersion,
                                device.Config.Network.IpAddress, device.Config.Network.Netmask);
                            break;
                        case "network":
                            device.QueryConfig();
                            Thread.Sleep(1000);
                            // The address, mask and gateway read by the query are passed back
                            // unchanged, with the new name as the third argument and static
                            // addressing.
                            device.UpdateConfiguration(device.InternalIpAddress, device.SubnetMask, args[1], device.IpGatewayAddress, AddressConfigurationType.Static);
                            // This gives the post time to go out before the using block disposes
                            // the device.
                            Thread.Sleep(1000);
                            Console.WriteLine("posted name {0} to setup.cgi", args[1]);
                            break;
                        // The lambdas defer the call so that play runs it between its own steps.
                        case "play": play(device, () => device.Play(args[1])); break;
                        case "preset": play(device, () => device.PlayAudioPreset(args[1], 50, false)); break;
                        // These methods take no arguments, so they pass as the Action directly.
                        case "alert": play(device, device.PlayAlertTone); break;
                        case "tone": play(device, device.PlayEmbeddedResource); break;
                        case "microphone": play(device, device.PlayMicrophone); break;
                    }
                }
                // A job name that no case matches still connects, does nothing and exits with 0.
                return 0;
            }
            catch (Exception e)
            {
                // Only the exception's type name and message are printed, and any failure gives
                // exit code 1.
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Picks the streaming port that matches the protocol, with RTP as the fallback, while
        /// control always uses TCP on the default control port.
        /// </summary>
        private static IxleniaStreamingDevice connect(NetworkProtocolType protocol)
        {
            IxleniaStreamingDevice device = new IxleniaStreamingDevice();
            int port = protocol == NetworkProtocolType.TCP ? IxleniaStreamingDevice.IXLENIA_DEFAULT_TCP_STREAMING_PORT
                : protocol == NetworkProtocolType.UDP ? IxleniaStreamingDevice.IXLENIA_DEFAULT_UDP_STREAMING_PORT : IxleniaStreamingDevice.IXLENIA_DEFAULT_RTP_STREAMING_PORT;
            device.Connect("127.0.0.1", port, protocol, IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT, NetworkProtocolType.TCP);
            // Polls every 50 ms for at most 100 rounds, about 5 s; it does not throw when the
            // player never connects, it returns the device, and the line below shows the state
            // that was reached.
            for (int i = 0; i < 100 && device.ConnectionState != ConnectionStateType.Connected; i++) Thread.Sleep(50);
            Console.WriteLine("connected: {0}, firmware {1}", device.ConnectionState, device.ExstreamerFirmware);
            return device;
        }

        /// <summary>
        /// Starts the stream, reports its state and name, lets it run until it stops by itself or
        /// the time is up, then always stops it and prints the byte and frame totals.
        /// </summary>
        private static void play(IAudioStreamerDevice device, Action start, int seconds = 5)
        {
            start();
            // The 200 ms pause comes before the state and stream name are read.
            Thread.Sleep(200);
            Console.WriteLine("state {0}: {1}", device.AudioStreamState, device.AudioStreamProperties.Name);
            // There are seconds × 20 rounds of 50 ms; for example the default 5 gives 100 rounds,
            // about 5 s, and the loop ends early once the state is Stopped.
            for (int i = 0; i < seconds * 20 && device.AudioStreamState != AudioStreamerLibrary.AudioIo.AudioStateType.Stopped; i++) Thread.Sleep(50);
            // Stop is called even when the stream has already stopped by itself.
            device.Stop();
            Console.WriteLine("sent {0} bytes in {1} frames", device.AudioStreamStatistics.TotalStreamBytes, device.AudioStreamStatistics.TotalStreamFrames);
        }

        /// <summary>
        /// Builds a multicast device whose end points all sit on this machine, one per port given,
        /// and streams the file to them.
        /// </summary>
        private static void multicast(string file, int[] ports)
        {
            using (MulticastAudioStreamDevice device = new MulticastAudioStreamDevice())
            {
                // the group's own socket points at this machine instead of the broadcast address
                device.RemoteIpAddress = "127.0.0.1";
                // Each port gets its own end point, switched on as it is added.
                foreach (int port in ports)
                    device.AddEndPoint(new MulticastEndPoint("127.0.0.1", port) { Enabled = true });
                // Connects once all end points are added; the play call then allows 5 s plus 3 s
                // per port, for example 11 s for two ports.
                device.Connect();
                // under Mono each end point's connect waits its full 3 s timeout before the first frame
                play(device, () => device.Play(file), 5 + 3 * ports.Length);
            }
        }

        /// <summary>
        /// The path is checked by the device class before any parsing, and whatever that check
        /// raises is reported by Main.
        /// </summary>
        private static void info(string file)
        {
            IxleniaStreamingDevice.AssertAudioFilePath(file);
            // The extension alone picks the parser, ignoring case, so ".MP3" counts; every other
            // extension goes to WavInfo.
            if (file.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase))
            {
                mp3info info = new mp3info(file);
                Console.WriteLine("{0} bytes, {1} s, {2} frames, ID3v1 {3}, ID3v2 {4}", info.AudioFileSize, info.AudioFileDuration, info.Mpeg.TotalFrameCount, info.HasID3v1, info.HasID3v2);
                MpegFrameHeader header = info.Mpeg.FrameHeader;
                Console.WriteLine("{0} {1} {2} kbit/s {3} Hz {4}", header.VersionString, header.LayerString, header.BitRateString, header.FrequencyString, header.ChannelModeString);
            }
            else
            {
                WavInfo info = new WavInfo(file);
                Console.WriteLine("{0}: {1} Hz, {2} channel(s), {3} data bytes, {4} s", info.WavFileDescriptionString, info.SampleRate, info.NumberOfChannels, info.DataSize, info.FileDuration);
                // Null entries in the chunk list are skipped; each chunk prints its own list
                // joined with commas.
                foreach (ChunkType chunk in info.ChunkList.Where(c => c != null))
                    Console.WriteLine("  " + string.Join(", ", chunk.ChunkList));
            }
        }

        /// <summary>
        /// The file argument is used only by the information panels; the chosen form is shown
        /// modally, and the method returns 0 once it closes.
        /// </summary>
        private static int form(string name, string file)
        {
            Form form;
            switch (name)
            {
                case "Presets": form = new FormAudioPresetListManager(); break;
                case "FormAddNewAudioStreamer": form = new FormAddNewAudioStreamer(); break;
                case "Mp3Info":
                case "Mp3TagInfo":
                case "WavInfo":
                    // the file information panels show the file the player is streaming
                    IxleniaStreamingDevice player = connect(NetworkProtocolType.RTP);
                    // The stream is started before the panel is created.
                    player.Play(file);
                    // Mp3Info and WavInfo pick their panels, and Mp3TagInfo is the remaining case;
                    // the cast gives the conditional expression a common type.
                    AudioStreamerLibrary.UserControls.AudioStreamerUserControl panel =
                        name == "Mp3Info" ? new AudioStreamerLibrary.UserControls.IxleniaUserControlMp3Info()
                        : name == "WavInfo" ? (AudioStreamerLibrary.UserControls.AudioStreamerUserControl)new AudioStreamerLibrary.UserControls.IxleniaUserControlWavInfo()
                        : new AudioStreamerLibrary.UserControls.IxleniaUserControlMp3TagInfo();
                    panel.Dock = DockStyle.Fill;
                    form = new Form { Text = name + ": " + file, Width = 800, Height = 560 };
                    form.Controls.Add(panel);
                    // The player is handed to the panel after the panel is docked into the form.
                    panel.AudioStreamer = player;
                    break;
                // Configure opens the configuration dialog, and any other name, including Tools or
                // an unknown name, opens the tools dialog on a freshly connected device.
                default:
                    IxleniaStreamingDevice device = connect(NetworkProtocolType.RTP);
                    AudioStreamerDeviceDialog dialog = name == "Configure" ? (AudioStreamerDeviceDialog)new AudioStreamerDeviceDialogConfigure() : new AudioStreamerDeviceDialogTools();
                    dialog.NetworkDevice = device;
                    form = dialog;
                    break;
            }
            // ShowDialog blocks until the user closes the form.
            form.ShowDialog();
            return 0;
        }
    }
}

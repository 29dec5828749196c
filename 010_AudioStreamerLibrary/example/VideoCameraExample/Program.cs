// Example: joins the video streamer and camera controller libraries of folder 010 to their devices
// as the device program does, and opens their windows.
// Usage: VideoCameraExample.exe video address [port]    video panel, tool strip and Tools dialog
//        VideoCameraExample.exe camera address [port]   camera Configure dialog
//        VideoCameraExample.exe discover address [port] Axis discovery sent to that address,
//                                                       from that local port
// (the ports default to the devices' own and the mDNS port, as the libraries' settings give them).
using System;
using System.Threading;
using System.Windows.Forms;
using CommonLibrary.Devices;
using CameraControllerLibrary.Devices;
using CameraControllerLibrary.Forms;
using VideoStreamerLibrary.AxisProtocol;
using VideoStreamerLibrary.Devices;
using VideoStreamerLibrary.Forms;
using VideoStreamerLibrary.ToolStrips;
using VideoStreamerLibrary.UserControls;

namespace VideoCameraExample
{
    /// <summary>
    /// Every case runs until its window closes or its discovery wait ends, and Main then returns 0;
    /// a bad usage or an unknown device kind returns 1.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // The device kind and address are required, and the port is optional.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: VideoCameraExample.exe video|camera|discover address [port]");
                return 1;
            }
            // Visual styles are enabled before any form is created.
            Application.EnableVisualStyles();
            string address = args[1];

            switch (args[0])
            {
                case "video":
                    {
                        VideoStreamerDevice videoStreamer = new VideoStreamerDevice();
                        videoStreamer.RemoteIpAddress = address;
                        // When no port is given, the default is the value the new streamer already
                        // holds.
                        videoStreamer.RemotePort = port(args, videoStreamer.RemotePort);
                        // Application.Run blocks until the video window closes, and only then is
                        // the streamer closed.
                        Application.Run(videoForm(videoStreamer));
                        videoStreamer.Close("example closed");
                    }
                    break;
                case "camera":
                    {
                        ViscaCameraDevice camera = new ViscaCameraDevice();
                        // The camera is connected over TCP before its dialog is created and given
                        // the camera.
                        camera.Connect(address, port(args, camera.RemotePort), NetworkProtocolType.TCP);
                        CameraControllerDeviceDialogConfigure dialog = new CameraControllerDeviceDialogConfigure();
                        dialog.CameraController = camera;
                        Application.Run(dialog);
                        camera.Close("example closed");
                    }
                    break;
                case "discover":
                    {
                        // Both settings are written before LoadOptionSettings, which comes after
                        // them and is where the discovery object takes its options.
                        VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryAddress = address;
                        VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryPort = port(args, VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultAxisDiscoveryPort);
                        AxisDeviceDiscovery discovery = new AxisDeviceDiscovery();
                        discovery.LoadOptionSettings();
                        // DiscoveryCompleted sets the event; WaitOne gives up after 30 s, and the
                        // list is then printed with whatever responses it holds.
                        ManualResetEvent completed = new ManualResetEvent(false);
                        discovery.DiscoveryCompleted += (sender, e) => completed.Set();
                        discovery.StartDiscovery();
                        completed.WaitOne(30000);
                        foreach (AxisDiscoveryResponse response in discovery.DiscoveryResponseList)
                        {
                            Console.WriteLine(response.IpAddress + " " + response.DeviceName + " " + response.MacAddress + " " + response.DeviceDescription);
                        }
                        Console.WriteLine(discovery.DiscoveryResponseList.Count + " device(s) found");
                    }
                    break;
                default:
                    Console.Error.WriteLine("Unknown device: " + args[0]);
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// The video window: the streamer's tool strip, and its video panel, which plays and stops
        /// with the streamer and tells it whether it plays; "Tools" opens the streamer's parameter
        /// dialog.
        /// </summary>
        private static Form videoForm(VideoStreamerDevice videoStreamer)
        {
            // The fill panel is added first because the control added last is docked first; the
            // tool strip and button take their edges and the panel gets the remaining space.
            Form form = new Form { Text = "Video Streamer", ClientSize = new System.Drawing.Size(720, 560) };
            VideoPanelUserControl videoPanel = new VideoPanelUserControl { Dock = DockStyle.Fill };
            VideoStreamerToolStrip toolStrip = new VideoStreamerToolStrip { Dock = DockStyle.Top };
            Button tools = new Button { Text = "Tools", Dock = DockStyle.Bottom };
            form.Controls.Add(videoPanel);
            form.Controls.Add(toolStrip);
            form.Controls.Add(tools);
            // BeginInvoke moves the work to the form's thread without blocking the raiser; the
            // panel takes the streamer's address, its web page port and its media type just before
            // Play.
            videoStreamer.VideoPanelPlayEvent += (sender, e) => form.BeginInvoke((MethodInvoker)delegate
            {
                videoPanel.RemoteIpAddress = videoStreamer.RemoteIpAddress;
                videoPanel.RemotePort = videoStreamer.WebPagePort;
                videoPanel.MediaType = videoStreamer.MediaType;
                videoPanel.Play();
            });
            // Stop is marshalled to the form's thread the same way.
            videoStreamer.VideoPanelStopEvent += (sender, e) => form.BeginInvoke((MethodInvoker)videoPanel.Stop);
            // StatusNew is tested as a bit set, so the streamer is told the panel plays whenever
            // the playing bit is set, whatever other bits are on.
            videoPanel.OnStatusChange += (sender, e) => videoStreamer.VideoPanelIsPlaying = (videoPanel.StatusNew & (int)StatusType.playing) != 0;
            tools.Click += (sender, e) =>
            {
                VideoStreamerDeviceDialogTools dialog = new VideoStreamerDeviceDialogTools();
                dialog.VideoStreamer = videoStreamer;
                // The Tools dialog opens modally, owned by the video window.
                dialog.ShowDialog(form);
            };
            // The tool strip gets the streamer and the streamer connects only once the window is
            // shown, so the window handle that BeginInvoke above needs already exists.
            form.Shown += (sender, e) =>
            {
                toolStrip.VideoStreamer = videoStreamer;
                videoStreamer.Connect(videoStreamer.RemoteIpAddress, videoStreamer.RemotePort, NetworkProtocolType.TCP);
            };
            return form;
        }

        private static int port(string[] args, int defaultPort)
        {
            // The third argument, if present, is the port; int.Parse throws on a non-number.
            return args.Length > 2 ? int.Parse(args[2]) : defaultPort;
        }
    }
}

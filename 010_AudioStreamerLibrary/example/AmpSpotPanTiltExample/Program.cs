// Example: connects one of the 010 device libraries to its device and opens the library's own
// window for it. Usage: AmpSpotPanTiltExample.exe amplifier|spotlight|pantilt address [port]
// (the port defaults to the device's own, as the library's settings give it).
using System;
using System.Windows.Forms;
using CommonLibrary.Devices;
using AudioAmplifierLibrary.Devices;
using AudioAmplifierLibrary.UserControls;
using SpotlightLibrary.Devices;
using SpotlightLibrary.Forms;
using SpotlightLibrary.ToolStrips;
using PanTiltLibrary.Devices;
using PanTiltLibrary.Forms;

namespace AmpSpotPanTiltExample
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: AmpSpotPanTiltExample.exe amplifier|spotlight|pantilt address [port]");
                return 1;
            }
            // This must run before the first form is created, or visual styles will not apply to
            // that form.
            Application.EnableVisualStyles();
            string address = args[1];

            // Matching is exact and case-sensitive, so "Pantilt" lands in default and exits with 1
            // before any connection is made.
            switch (args[0])
            {
                case "amplifier":
                    {
                        AudioAmplifierDevice amplifier = new AudioAmplifierDevice();
                        // port() is evaluated before Connect runs, so a malformed port argument
                        // throws before any connection opens; without a port argument, the
                        // device's RemotePort is the fallback.
                        amplifier.Connect(address, port(args, amplifier.RemotePort), NetworkProtocolType.TCP);
                        Form form = new Form { Text = "Audio Amplifier", ClientSize = new System.Drawing.Size(520, 420) };
                        AudioAmplifierUserControlTab tab = new AudioAmplifierUserControlTab { Dock = DockStyle.Fill };
                        form.Controls.Add(tab);
                        tab.AudioAmplifier = amplifier;
                        // Run blocks until the form closes; only then is the connection closed, so
                        // the control works on a live device throughout.
                        Application.Run(form);
                        amplifier.Close("example closed");
                    }
                    break;
                case "spotlight":
                    {
                        MaxaBeamDevice spotlight = new MaxaBeamDevice();
                        spotlight.Connect(address, port(args, spotlight.RemotePort), NetworkProtocolType.TCP);
                        // The tool strip, and beside it the configuration dialog.
                        Form form = new Form { Text = "Spotlight", ClientSize = new System.Drawing.Size(900, 60) };
                        SpotlightToolStrip toolStrip = new SpotlightToolStrip();
                        form.Controls.Add(toolStrip);
                        toolStrip.Spotlight = spotlight;
                        SpotlightDeviceDialogConfigure dialog = new SpotlightDeviceDialogConfigure();
                        dialog.Spotlight = spotlight;
                        // Without Manual, Windows would ignore Location and place the dialog
                        // itself.
                        dialog.StartPosition = FormStartPosition.Manual;
                        dialog.Location = new System.Drawing.Point(0, 120);
                        // Showing the dialog from Shown gives it a visible owner; as an owned form
                        // it stays above the main window and closes with it.
                        form.Shown += (sender, e) => dialog.Show(form);
                        Application.Run(form);
                        spotlight.Close("example closed");
                    }
                    break;
                case "pantilt":
                    {
                        MoxaDevice panTilt = new MoxaDevice();
                        panTilt.Connect(address, port(args, panTilt.RemotePort), NetworkProtocolType.TCP);
                        PanTiltFormTools tools = new PanTiltFormTools();
                        tools.PanTiltController = panTilt;
                        // Here the library's own form is the main window, and closing it ends Run.
                        Application.Run(tools);
                        panTilt.Close("example closed");
                    }
                    break;
                default:
                    Console.Error.WriteLine("Unknown device: " + args[0]);
                    return 1;
            }
            return 0;
        }

        private static int port(string[] args, int defaultPort)
        {
            // With "pantilt host 5000", args.Length is 3 and 5000 is returned; with only two
            // arguments the default passes through. int.Parse throws on non-numeric or
            // out-of-range text.
            return args.Length > 2 ? int.Parse(args[2]) : defaultPort;
        }
    }
}

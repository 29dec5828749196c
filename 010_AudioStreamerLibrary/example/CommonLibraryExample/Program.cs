using System;
using System.Windows.Forms;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.MenuStrips;
using CommonLibrary.Protocol;

namespace CommonLibraryExample
{
    // A text-line control device, as the device libraries derive one from NetworkControlDevice:
    // it asks for the version at startup and counts as connected once the device answered.
    class ExampleDevice : NetworkControlDevice
    {
        public ExampleDevice()
        {
            DeviceDescription = "Example Device";
        }

        protected override void StartupQuery()
        {
            base.StartupQuery();
            SendCustomCommand("VERSION?\n");
        }

        protected override void ProcessReceivedMessage(INetworkDeviceCommand command)
        {
            if (!StartupComplete)
            {
                DeviceVersion = command.Response.Message;
                StartupComplete = true;
            }
            base.ProcessReceivedMessage(command);
        }
    }

    // The device program's main window: the library's frame with its main menu.
    class ExampleFormMain : NetworkDeviceFormMain
    {
        public ExampleFormMain()
        {
            NetworkDeviceMenuStripMain menu = new NetworkDeviceMenuStripMain();
            Controls.Add(menu);
            MainMenuStrip = menu;
            Text = "CommonLibrary Example";
        }
    }

    // Shows the main window for a text-line device (default 127.0.0.1:5000), or one of the
    // library's dialogs: form FormAddNewDevice | FormIpAddress | FormNetworkDeviceProperties |
    // FormOptions | FormProgress | FormConsole | FormMulticastUrls.
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            Form form;
            if (args.Length >= 2 && args[0] == "form")
            {
                form = createDialog(args[1]);
            }
            else
            {
                ExampleDevice device = new ExampleDevice();
                device.RemoteIpAddress = args.Length >= 1 ? args[0] : "127.0.0.1";
                device.RemotePort = args.Length >= 2 ? int.Parse(args[1]) : 5000;
                ExampleFormMain main = new ExampleFormMain();
                main.SelectedNetworkDevice = device;
                form = main;
            }

            Application.Run(form);
        }

        static Form createDialog(string name)
        {
            switch (name)
            {
                case "FormAddNewDevice": return new FormAddNewDevice();
                case "FormIpAddress": return new FormIpAddress("127.0.0.1", 5000);
                case "FormNetworkDeviceProperties": return new FormNetworkDeviceProperties("127.0.0.1", 5000);
                case "FormOptions": return new FormOptions();
                case "FormProgress": return new FormProgress("Searching for devices", true, 100);
                case "FormConsole": return new FormConsole();
                case "FormMulticastUrls": return new FormMulticastUrls();
                default: throw new ArgumentException("Unknown form: " + name);
            }
        }
    }
}

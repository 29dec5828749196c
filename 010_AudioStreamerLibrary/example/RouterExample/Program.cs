using System;
using System.Windows.Forms;
using RouterLibrary.Devices;
using RouterLibrary.Forms;
using RouterLibrary.Properties;

namespace RouterExample
{
    // Finds a MikroTik router with the discovery form and, once the router picked there is
    // connected, opens its configuration dialog (name, static or DHCP addressing, power),
    // which connects to it.
    // RouterExample <address> [port] skips discovery and connects to that router.
    // Discovery and the address the router takes after a factory-defaults restore are pointed
    // at this machine (127.0.0.1, or RouterExample discover <address>) through their settings.
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            string local = args.Length >= 2 && args[0] == "discover" ? args[1] : "127.0.0.1";
            Settings.Default.SettingDefaultMikroTikDiscoveryEnabled = true;
            Settings.Default.SettingDefaultMikroTikDiscoveryAddress = local;
            Settings.Default.SettingDefaultMikroTikBackupIpAddress = local;
            // The discovery form searches each time it opens.
            CommonLibrary.Properties.Settings.Default.SettingDefaultStartupDiscoveryOption = "Always";

            MikroTikRouterDevice router = new MikroTikRouterDevice();
            if (args.Length >= 1 && args[0] != "discover")
            {
                router.RemoteIpAddress = args[0];
                if (args.Length >= 2) router.RemotePort = int.Parse(args[1]);
            }
            else
            {
                RouterDiscoveryForm discoveryForm = new RouterDiscoveryForm();
                if (discoveryForm.ShowDialog() != DialogResult.OK) return;
                router.RemoteIpAddress = discoveryForm.IpAddress;
                router.RemotePort = discoveryForm.ControlPort;
            }
            // The dialog connects the router when it opens.
            RouterDeviceDialogConfigure dialog = new RouterDeviceDialogConfigure();
            dialog.Router = router;
            dialog.ShowDialog();
            router.Dispose();
        }
    }
}

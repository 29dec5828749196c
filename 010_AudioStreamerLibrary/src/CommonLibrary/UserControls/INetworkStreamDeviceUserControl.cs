/*
 * Extends the base network-device control contract with a settable INetworkStreamDevice, alongside
 * the inherited NetworkDevice and Close.
 */
using CommonLibrary.Devices;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CommonLibrary.UserControls
{
    [ComVisible(false)]
    public interface INetworkStreamDeviceUserControl : INetworkDeviceUserControl
    {
        INetworkStreamDevice NetworkStreamDevice { get; set; }
    }
}

/*
 * Control contract exposing a settable ILocationDevice. Unlike its sibling control interfaces, it
 * does not extend INetworkDeviceUserControl.
 */
using CommonLibrary.Devices;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CommonLibrary.UserControls
{
    [ComVisible(false)]
    public interface ILocationDeviceUserControl
    {
        ILocationDevice LocationDevice { get; set; }
    }
}

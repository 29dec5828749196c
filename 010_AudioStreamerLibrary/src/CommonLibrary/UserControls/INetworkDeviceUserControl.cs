/*
 * Base control contract: a settable INetworkDevice plus Close. The camera, stream and multicast
 * control interfaces all extend it.
 */
using CommonLibrary.Devices;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CommonLibrary.UserControls
{
    [ComVisible(false)]
    public interface INetworkDeviceUserControl
    {
        INetworkDevice NetworkDevice { get;set;}

        void Close();
    }
}

/*
 * Network-device control contract that also carries an IMulticastStreamDevice, so implementers
 * expose NetworkDevice, Close and this property.
 */
using CommonLibrary.Devices;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CommonLibrary.UserControls
{
    [ComVisible(false)]
    public interface IMulticastStreamDeviceUserControl:INetworkDeviceUserControl
    {
        IMulticastStreamDevice MulticastStreamDevice { get;set;}
    }
}

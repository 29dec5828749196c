/*
 * Attaches a network-device user control to one router, typed as a concrete device class rather
 * than IRouterDevice.
 */
using System.Runtime.InteropServices;
using CommonLibrary.UserControls;
using RouterLibrary.Devices;

namespace RouterLibrary.UserControls
{
    [ComVisibleAttribute(false)]
    public interface IRouterUserControl : INetworkDeviceUserControl
    {
        MikroTikRouterDevice Router 
        {
            get;
            set;
        }
    }

}

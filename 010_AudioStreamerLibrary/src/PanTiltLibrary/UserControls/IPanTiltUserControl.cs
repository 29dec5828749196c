/*
 * Binds a network-device user control to one pan/tilt controller, typed as a concrete device class
 * rather than an interface.
 */
using System.Runtime.InteropServices;
using CommonLibrary.UserControls;
using PanTiltLibrary.Devices;

namespace PanTiltLibrary.UserControls
{
    [ComVisibleAttribute(false)]
    public interface IPanTiltUserControl : INetworkDeviceUserControl
    {
        MoxaDevice PanTiltController 
        {
            get;
            set;
        }
    }
}

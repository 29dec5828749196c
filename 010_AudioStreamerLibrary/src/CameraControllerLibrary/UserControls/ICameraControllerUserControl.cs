/*
 * Contract for a user control bound to a ViscaCameraDevice. It extends the network-device control
 * contract, so implementers must also expose NetworkDevice and Close.
 */
using System.Windows.Forms;
using CameraControllerLibrary.Devices;
using CommonLibrary.UserControls;
using System.Runtime.InteropServices;

namespace CameraControllerLibrary.UserControls
{
    [ComVisible(false)]
    public interface ICameraControllerUserControl:INetworkDeviceUserControl
    {
        ViscaCameraDevice CameraController { get; set; }
    }
}

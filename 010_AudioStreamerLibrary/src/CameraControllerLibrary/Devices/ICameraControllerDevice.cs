using CommonLibrary.Devices;

namespace CameraControllerLibrary.Devices
{
    /// <summary>
    /// A camera controller device (the VISCA camera).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ICameraControllerDevice : INetworkControlDevice
    {
    }
}

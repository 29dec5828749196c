/*
 * Discovery states: waiting for its port, searching, or stopped. The first two names match the
 * first two manager states.
 */
namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum NetworkDeviceDiscoveryStateType
    {
        Waiting_For_Port,
        Searching,
        Stopped
    }
}

/*
 * Manager states that span discovery, connection and Power_Off. The first two names repeat those
 * of NetworkDeviceDiscoveryStateType.
 */
namespace CommonLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum NetworkDeviceManagerStateType
    {
        Waiting_For_Port,
        Searching,
        Not_Connected,
        Connecting,
        Connected,
        Power_Off
    }
}

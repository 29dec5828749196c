/*
 * Handler type for INetworkControlDevice's message-sent and message-received events.
 */
namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void NetworkDeviceMessageDelegate(object sender, NetworkDeviceMessageEventArgs args);
}

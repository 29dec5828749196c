/*
 * Handler type for INetworkDeviceDiscovery's port access error event, which carries a
 * DiscoveryPortAccessErrorEventArgs.
 */
namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DiscoveryPortAccessErrorEventHandler(object sender, DiscoveryPortAccessErrorEventArgs e);
}

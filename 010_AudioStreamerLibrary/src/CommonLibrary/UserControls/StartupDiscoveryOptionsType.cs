/*
 * Whether discovery runs at startup: only when the device list is empty, never, or always.
 */
namespace CommonLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum StartupDiscoveryOptionsType
    {
        When_device_list_is_empty, Never,Always
    }
}

/*
 * How a device gets its IP address: Static, DHCP, or unknown. Unknown is -1, which keeps it apart
 * from the 0 and 1 of the two real settings.
 */
namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum AddressConfigurationType
    {
        unknown = -1,
        Static = 0,
        DHCP = 1
    }
}

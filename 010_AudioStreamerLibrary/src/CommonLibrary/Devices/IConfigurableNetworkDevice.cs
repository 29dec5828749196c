/*
 * Contract for a device whose network settings can be read one at a time but changed only together
 * through UpdateConfiguration. Every property is read-only, so that method is the only write path
 * the interface offers. It also exposes the reset timer interval and the maximum length of the
 * device name.
 */
namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IConfigurableNetworkDevice
    {
        string InternalIpAddress { get; }
        string SubnetMask { get; }
        string DeviceName { get; }
        int DeviceNameMaxLength { get; }
        string IpGatewayAddress { get; }
        AddressConfigurationType DhcpConfiguration { get; }
        string MacAddress { get; }

        double DeviceResetTimerInterval { get; }

        void UpdateConfiguration(string internalIpAddress, string subnetMask, string deviceName, string ipGatewayAddress, AddressConfigurationType dhcpConfiguration);
    }
}

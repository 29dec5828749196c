/*
 * Contract for a network-controlled router that extends the network-control device contract. The
 * subnet mask can be set directly, but the address configuration is read-only here and is changed
 * through methods.
 */
using System.Runtime.InteropServices;
using CommonLibrary.Devices;

namespace RouterLibrary.Devices
{
    [ComVisibleAttribute(false)]
    public interface IRouterDevice : INetworkControlDevice
    {
        string SubnetMask 
        {
            get;
            set;
        }
        AddressConfigurationType DhcpConfiguration
        {
            get;
        }

        void SetAddressConfigurationTypeToDhcp();
        /// <summary>
        /// The static variant takes the new IP address and subnet mask together in one call.
        /// </summary>
        void SetAddressConfigurationTypeToStatic(string newIpAddress, string newSubnetMask);
        void RestoreFactoryDefaults();
    }
}

/*
 * Numbers the fields of a discovery response from 0 to 6, in order from device name through device
 * type.
 */
namespace CommonLibrary.Protocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DiscoveryResponsePropertiesType
    {
        Device_Name = 0,
        IP_Address = 1,
        Control_Port = 2,
        Stream_Port = 3,
        Status = 4,
        MAC_Address = 5,
        Device_Type = 6
    }
}

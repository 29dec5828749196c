/*
 * One device's reply to a discovery search. Name, address, ports and connection state are
 * settable, while the MAC address, description, Params and message text are read-only.
 */
using CommonLibrary.Devices;

namespace CommonLibrary.Protocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IDiscoveryResponse
    {
        string DeviceName { get; set; }
        string IpAddress { get; set; }
        int ControlPort { get; set; }
        int StreamPort { get; set; }
        ConnectionStateType ConnectionState { get; set; }
        string MacAddress { get; }
        string DeviceDescription { get; }
        string[] Params { get; }
        string Message { get; }
    }
}

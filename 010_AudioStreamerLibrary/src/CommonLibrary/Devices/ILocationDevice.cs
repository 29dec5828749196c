/*
 * Contract for a network device that reports a position: latitude and longitude from
 * ISpatialCoordinate plus a settable heading.
 */
using CommonLibrary.BaseTypes;

namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ILocationDevice : INetworkDevice, ISpatialCoordinate
    {
        double Heading { get; set; }
    }
}

/*
 * Contract for a point given as latitude and longitude doubles. ILocationDevice combines it with
 * the network-device members.
 */
using CommonLibrary.BaseTypes;
using System.Runtime.InteropServices;

namespace CommonLibrary.BaseTypes
{
    [ComVisible(false)]
    public interface ISpatialCoordinate
    {
        double Latitude { get;set;}
        double Longitude { get; set; }
    }
}

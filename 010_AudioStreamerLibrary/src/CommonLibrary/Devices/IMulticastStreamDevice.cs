/*
 * Contract for a stream device that sends to a list of multicast end points addressed by index.
 * AddEndPoint, InsertEndPoint and RemoveEndPoint edit the list. The paired get and set methods
 * read or change one entry's enable flag, group name, IP address or port by its index.
 * ContainsEndPoint checks whether a network end point is already in the list.
 */
using System.Collections.Generic;
using CommonLibrary.BaseTypes;
using System.Xml.Serialization;

namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IMulticastStreamDevice : INetworkStreamDevice
    {
        List<MulticastEndPoint> EndPointList { get; }
        int EndPointCount { get; }
        bool BroadcastEnabled { get; set; }

        int AddEndPoint(MulticastEndPoint endPoint);
        void InsertEndPoint(int index, MulticastEndPoint endPoint);
        void RemoveEndPoint(int index);

        bool GetEndPointEnableState(int index);
        void SetEndPointEnableState(int index, bool value);

        string GetEndPointGroupName(int index);
        void SetEndPointGroupName(int index, string value);

        string GetEndPointIpAddress(int index);
        void SetEndPointIpAddress(int index, string value);

        int GetEndPointPort(int index);
        void SetEndPointPort(int index, int value);

        bool ContainsEndPoint(NetworkDeviceEndPoint endPoint);
    }
}

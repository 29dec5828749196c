/*
 * Base contract for every network device. It covers connection state, identity and descriptive
 * properties, the remote end point and socket settings, the connect, reconnect and close
 * lifecycle, and a property-changed event. Devices are IDisposable, and the Equals overloads
 * compare a device with another device or with a discovery response.
 */
using System;
using CommonLibrary.Protocol;
using System.Runtime.InteropServices;
using CommonLibrary.BaseTypes;
using System.Collections.Specialized;

namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface INetworkDevice:IDisposable
    {
        // Persisted For Network Devices
        ConnectionStateType ConnectionState {get;}
        bool NotConnected { get; }
        string MacAddress { get; }
        string DeviceName { get; set;}
        string DeviceDescription { get; set;}
        int WebPagePort { get; }
        bool PowerState { get; }

        NetworkDeviceEndPoint RemoteEndPoint { get; set; }
        string RemoteIpAddress { get; set; }
        int RemotePort { get; set; }
        NetworkProtocolType NetworkProtocol { get; set; }
        int SocketTimeOut { get; set; }
        int SendBufferSize { get; set; }

        event DevicePropertyChangedHandler DevicePropertyChangedEvent;

        void Connect();
        void Connect(string ipAddress, int port, NetworkProtocolType networkProtocolType);
        void Reconnect();
        void Close(string reason);
        /// <summary>
        /// Redeclares ToString so that code holding an interface-typed reference can call it; the
        /// object override that every class has already satisfies this member.
        /// </summary>
        string ToString();
        string[] ToStringArray();
        int InitializeProperties(StringCollection propertiesList, int startIndex);

        void LoadOptionSettings();

        /// <summary>
        /// These overloads add to object.Equals and do not replace it. A call whose argument is
        /// typed as object still runs object equality.
        /// </summary>
        bool Equals(INetworkDevice value);
        bool Equals(IDiscoveryResponse value);
    }
}

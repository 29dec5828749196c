using System;
using System.Net.Sockets;
using System.Diagnostics;
using CommonLibrary.Devices;
using System.Runtime.InteropServices;

namespace CommonLibrary.Protocol
{
    /// <summary>
    /// This <see cref="IDiscoveryResponse">interface</see> class describes a response to a discovery request.
    /// </summary>
    [ComVisible(false)]
    public abstract class DiscoveryResponse : IDiscoveryResponse    
    {
        private const string className = "DiscoveryResponse";

        /// <summary>Returns the device's state.</summary>
        public ConnectionStateType ConnectionState { get; set; }
        /// <summary>Returns the device's description.</summary>
        public string DeviceDescription { get; protected set; }
        /// <summary>Returns the device's name.</summary>
        public string DeviceName { get; set; }
        /// <summary>Returns the device's IP address.</summary>
        public string IpAddress { get; set; }
        /// <summary>Returns the device's port.</summary>
        public int ControlPort { get; set; }
        /// <summary>Returns the device's port.</summary>
        public int StreamPort { get; set; }
        /// <summary>Returns the device's MAC address.</summary>
        public string MacAddress { get; protected set; }
        /// <summary>Returns the device's info array.</summary>
        public string[] Params
        {
            get
            {
                // Splits ToString into name, IP, control port, stream port, state, MAC and
                // description. A comma inside any value, such as in the description, shifts every
                // later entry.
                string[] info = ToString().Split(',');
                return info;
            }
        }
        public string Message { get; protected set; }
        /// <summary>Constructor for initialization.</summary>
        public DiscoveryResponse()
        {
            string methodName = "::DiscoveryResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            // InitializeProperties is virtual and runs from this base constructor, so an override
            // executes before the derived class's own constructor body and field initializers.
            InitializeProperties();
        }
        /// <summary>A method that formats all properties into a displayable string.</summary>
        /// <returns>This responses properties formatted as a displayable string.</returns>
        public override string ToString()    
        {
            string methodName = "::ToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            // Not_Connected is displayed as "Not Connected".
            string connectionState = ConnectionState.ToString().Replace('_', ' ');
            string deviceName = DeviceName;
            if (deviceName == null)
            {
                deviceName = string.Empty;
            }
            string strStreamPort = StreamPort.ToString();
            // Only a stream port of 0 shows as "N/A". The default of -1 from InitializeProperties
            // prints as "-1".
            if (strStreamPort == "0")
            {
                strStreamPort = "N/A";
            }
            string info = deviceName
                + "," + IpAddress
                + "," + ControlPort.ToString()
                + "," + strStreamPort
                + "," + connectionState                
                + "," + MacAddress
                + "," + DeviceDescription;     

            return info;
        }
        /// <summary>Determines whether the specified value identify the same receiver as the current property values.</summary>
        /// <param name="obj">The specified value to check current instance.</param>
        /// <returns>TRUE if the specified value identifies the same receiver as the current property values, otherwise FALSE.</returns>
        public override bool Equals(object obj)
        {
            string methodName = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            if (obj == null) return false;

            DiscoveryResponse response = obj as DiscoveryResponse;
            if (response == null) return false;

            // ConnectionState is not compared, so the same device reported in different states
            // counts as equal.
            return equals(this, response);
        }
        /// <summary>Determines whether the specified value identify the same receiver as the current property values.</summary>
        /// <param name="value">The specified value to check current instance.</param>
        /// <returns>TRUE if the specified value identifies the same receiver as the current property values, otherwise FALSE.</returns>
        public virtual bool Equals(DiscoveryResponse value)
        {
            string methodName = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            if (value == null) return false;

            return equals(this, value);
        }
        /// <summary>Determines whether the specified value identify the same receiver as the current property values.</summary>
        /// <param name="value">The specified value to check current instance.</param>
        /// <returns>TRUE if the specified value identifies the same receiver as the current property values, otherwise FALSE.</returns>
        public virtual bool Equals(INetworkDevice value)
        {
            string methodName = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            if (value == null) return false;

            return equals(this, value);
        }

        /// <summary>Returns a hash code to distinguish this <see cref="DiscoveryResponse"/> object from all others.</summary>
        /// <returns>The control port as a 32bit integer.</returns>
        public override int GetHashCode()
        {
            string methodName = "::GetHashCode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            // The hash uses ControlPort only. This agrees with Equals, since equal responses
            // always share ControlPort, but all responses with the same port land in one bucket.
            return ControlPort;
        }
        /// <summary>
        /// Initializes all of the properties of this response to default values.
        /// </summary>
        protected internal virtual void InitializeProperties()
        {
            string methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            DeviceName = string.Empty;
            IpAddress = string.Empty;
            ControlPort = 0;
            // The default StreamPort is -1, so it differs from 0 in equals and in ToString.
            StreamPort = -1;

            ConnectionState = ConnectionStateType.Not_Connected;

            MacAddress = string.Empty;
            DeviceDescription = "unknown";

            Message = string.Empty;
        }

        #region Private Methods
        private bool equals(DiscoveryResponse a, DiscoveryResponse b)
        {
            string methodName = "::equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            // String != compares values ordinally and case-sensitively, so MAC addresses that
            // differ only in letter case are unequal.
            if (a.IpAddress != b.IpAddress) return false;
            if (a.ControlPort != b.ControlPort) return false;
            if (a.StreamPort != b.StreamPort) return false;
            if (a.MacAddress != b.MacAddress) return false;
            if (a.DeviceDescription != b.DeviceDescription) return false;
            if (a.DeviceName != b.DeviceName) return false;

            return true;
        }
        private bool equals(DiscoveryResponse a, INetworkDevice b)
        {
            string methodName = "::equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            if (a.IpAddress != b.RemoteIpAddress) return false;
            // A device matches when its remote port equals either the control port or the stream
            // port.
            if (a.ControlPort != b.RemotePort && a.StreamPort != b.RemotePort) return false;
            if (a.MacAddress != b.MacAddress) return false;
            if (a.DeviceDescription != b.DeviceDescription) return false;
            if (a.DeviceName != b.DeviceName) return false;

            return true;
        }

        #endregion Private Methods
    }
}

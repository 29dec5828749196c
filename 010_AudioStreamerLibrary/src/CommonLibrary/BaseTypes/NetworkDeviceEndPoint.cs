using System;
using System.Diagnostics;
using System.Net;

namespace CommonLibrary.BaseTypes
{
    /// <summary>
    /// IP end point of a network device that also keeps its address as text. A new end point has
    /// an empty address and port 0.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceEndPoint : IPEndPoint
    {
        private const string className = "NetworkDeviceEndPoint";
        public const int TO_STRING_ARRAY_LENGTH = 2;

        private string addressString;

        public NetworkDeviceEndPoint()
            : base(IPAddress.Any, 0)
        {
            this.addressString = String.Empty;
        }

        public NetworkDeviceEndPoint(String address, int port)
            : base(IPAddress.Any, port)
        {
            this.AddressString = address;
        }

        public NetworkDeviceEndPoint(IPAddress address, int port)
            : base(address, port)
        {
            this.addressString = address.ToString();
        }

        public NetworkDeviceEndPoint(long address, int port)
            : base(address, port)
        {
            this.addressString = this.Address.ToString();
        }

        /// <summary>
        /// The address as text. Text that is not an IP address is kept, and Address becomes Any.
        /// </summary>
        public string AddressString
        {
            get { return this.addressString; }
            set
            {
                IPAddress address;
                this.addressString = (value == null) ? String.Empty : value;
                base.Address = IPAddress.TryParse(this.addressString, out address) ? address : IPAddress.Any;
            }
        }

        public override bool Equals(Object obj)
        {
            return this.Equals(obj as NetworkDeviceEndPoint);
        }

        public virtual bool Equals(NetworkDeviceEndPoint value)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::Equals");

            if (value == null)
                return false;

            return (this.AddressString == value.AddressString) && (this.Port == value.Port);
        }

        public override int GetHashCode()
        {
            return this.AddressString.GetHashCode() ^ this.Port;
        }

        public override string ToString()
        {
            return this.AddressString + ":" + this.Port.ToString();
        }

        /// <summary>
        /// [0] = AddressString; [1] = Port.
        /// </summary>
        public virtual string[] ToStringArray()
        {
            return new string[TO_STRING_ARRAY_LENGTH] { this.AddressString, this.Port.ToString() };
        }

        /// <summary>
        /// Reads the array written by ToStringArray.
        /// </summary>
        public virtual void InitializeProperties(String[] properties)
        {
            this.AddressString = properties[0];
            this.Port = Int32.Parse(properties[1]);
        }
    }
}

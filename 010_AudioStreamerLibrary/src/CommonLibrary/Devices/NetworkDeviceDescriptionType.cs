namespace CommonLibrary.Devices
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Holds information about the network interface of a device.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceDescriptionType
    {
        // Class Name
        private const string className = "NetworkDeviceDescriptionType";

        public string DeviceName { get; set; }

        public string IpAddress { get; set; }

        public int ControlPort { get; set; }

        public int StreamPort { get; set; }

        public string MacAddress { get; set; }

        public string DeviceDescription { get; set; }

        /// <summary>
        /// Base constructor for derived classes
        /// </summary>
        public NetworkDeviceDescriptionType()
        {
            string classMethod = className + "::" + "NetworkDeviceDescriptionType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, classMethod);
            // Starts every text property as empty and both ports at zero, so a default instance
            // never prints or exports nulls.
            initailizeProperties();
        }

        /// <summary>
        /// Constructs a description (for serializing or deserializing) based on the specific properties
        /// </summary>
        /// <param name="deviceName">Object's name on the network</param>
        /// <param name="ipAddress">Object's IP Address</param>
        /// <param name="controlPort">IP Address's control port for which messages are sent</param>
        /// <param name="streamPort">IP Address's stream port</param>
        /// <param name="macAddress">Object's MAC (Media Access Control) Address</param>
        /// <param name="deviceDescription">General notes about the device (e.g. location of unit)</param>
        public NetworkDeviceDescriptionType(string deviceName, string ipAddress, int controlPort, int streamPort, string macAddress, string deviceDescription)
        {
            string classMethod = className + "::" + "NetworkDeviceDescriptionType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, classMethod);
            // Defaults are set first and then overwritten, so every property ends up holding the
            // caller's argument, including a null one.
            initailizeProperties();

            this.DeviceName = deviceName;
            this.IpAddress = ipAddress;
            this.ControlPort = controlPort;
            this.StreamPort = streamPort;
            this.MacAddress = macAddress;
            this.DeviceDescription = deviceDescription;
        }
        #region ToString methods

        public override string ToString()
        {
            string classMethod = className + "::" + "ToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, classMethod);
            string finalString = this.DeviceName + ", " + this.IpAddress + ", " + this.ControlPort.ToString() + ", " + this.StreamPort.ToString() + ", " + this.MacAddress + ", " + this.DeviceDescription;
            return finalString;
        }

        /// <summary>
        /// Converts to string array for each of the properties
        /// </summary>
        /// <returns>string[]</returns>
        public string[] ToStringArray()
        {
            string classMethod = className + "::" + "ToStringArray";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, classMethod);
            // Slot order matches ToString and the six-argument constructor: name, address, control
            // port, stream port, hardware address, notes.
            string[] tempString = new string[6];

            tempString[0] = this.DeviceName;
            tempString[1] = this.IpAddress;
            // Ports are stored as int with no range check, so a negative or out-of-range value is
            // kept and printed as given.
            tempString[2] = this.ControlPort.ToString();
            tempString[3] = this.StreamPort.ToString();
            tempString[4] = this.MacAddress;
            tempString[5] = this.DeviceDescription;

            return tempString;
        }
        #endregion

        /// <summary>
        /// Initalizes all the properties
        /// </summary>
        private void initailizeProperties()
        {
            string classMethod = className + "::" + "initailizeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, classMethod);
            this.DeviceName = string.Empty;
            this.IpAddress = string.Empty;
            this.ControlPort = 0;
            this.StreamPort = 0;
            this.MacAddress = string.Empty;
            this.DeviceDescription = string.Empty;
        }
    }
}

/*
 * Parses a MikroTik discovery reply into the fields of DiscoveryResponse. The constructor records
 * the received bytes as a hex string, then reads a length-prefixed MAC address and a
 * length-prefixed device name at fixed offsets. Any failure while reading leaves MacAddress and
 * DeviceName empty and logs a warning instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Runtime.InteropServices;
using CommonLibrary;
using CommonLibrary.Protocol;

namespace RouterLibrary.MikroTikProtocol
{
    [ComVisible(false)]
    public class MikroTikDiscoveryResponse : DiscoveryResponse
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ipAddress">The device's <see cref="IPAddress"/>.</param>
        /// <param name="data">Broadcast response bytes.</param>
        /// <param name="length">Number of bytes to process (in data byte array).</param>
        public MikroTikDiscoveryResponse(IPAddress ipAddress, byte[] data, int length)
            : base()
        {
            const string methodName = "::MikroTikBroadcastResponse(IPAddress, byte[], int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);


            // Only the first length bytes are used, each written as two uppercase hex digits; for
            // example, the bytes 0x0A, 0xFF, 0x01 become "0AFF01".
            for (int i = 0; i < length; i++)
            {
                this.Message += data[i].ToString("X02");
            }

            int byteIndex = 7;
            this.IpAddress = ipAddress.ToString();
            try
            {
                // Byte 7 holds the MAC length, and the MAC bytes follow from byte 8; with a length
                // of 6 they occupy bytes 8 to 13.
                int macAddressLength = data[byteIndex];
                byte[] macAddress = new byte[macAddressLength];
                Array.Copy(data, byteIndex + 1, macAddress, 0, macAddressLength);
                System.Net.NetworkInformation.PhysicalAddress phy = new System.Net.NetworkInformation.PhysicalAddress(macAddress);
                this.MacAddressRaw = phy.ToString();
                // This formatting reads exactly six bytes, so a shorter MAC throws here and lands
                // in the catch. MacAddressRaw keeps the separator-free form that was already set.
                this.MacAddress = macAddress[0].ToString("X02") + ":"
                                + macAddress[1].ToString("X02") + ":"
                                + macAddress[2].ToString("X02") + ":"
                                + macAddress[3].ToString("X02") + ":"
                                + macAddress[4].ToString("X02") + ":"
                                + macAddress[5].ToString("X02");
                // The name length sits four bytes past the end of the MAC, and the name starts
                // right after it. For a 6-byte MAC, the length is at byte 17 and the name starts
                // at byte 18; the name is read as ASCII.
                int deviceNameLength = data[7 + macAddressLength + 4];
                byte[] deviceNameArray = new byte[deviceNameLength];
                Array.Copy(data, byteIndex + macAddressLength + 5, deviceNameArray, 0, deviceNameLength);
                this.DeviceName = Encoding.ASCII.GetString(deviceNameArray);
            }
            catch (Exception excep)
            {
                this.MacAddress = "";
                this.DeviceName = "";
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName
                    + ": Could not process MikroTik Broadcast resonse. " + excep.Message);
            }
        }

        protected override void InitializeProperties()
        {
            const string methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            this.MacAddressRaw = string.Empty;
            this.DeviceDescription = "MikroTik Router";
            this.ControlPort = 8728;
        }

        public string MacAddressRaw
        {
            protected set;
            get;
        }

        #region Instance Fields
        private const string className = "MikroTikBroadcastResponse";
        #endregion Instance Fields
    }
}

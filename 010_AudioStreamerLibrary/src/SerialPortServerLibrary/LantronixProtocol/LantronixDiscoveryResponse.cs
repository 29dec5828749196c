using CommonLibrary;
using CommonLibrary.Protocol;
using System;
using System.Dextronix.AppCore;
using System.Diagnostics;
using System.Net;

namespace SerialPortServerLibrary.LantronixProtocol
{
    #region Class DiscoveryResponse

    /// <summary>
    /// DiscoveryResponse
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LantronixDiscoveryResponse : DiscoveryResponse
    {
        #region Constructor
        private const string className = "LantronixDiscoveryResponse";

        /// <summary>
        /// Default Constructor
        /// </summary>
        public LantronixDiscoveryResponse() : base()
        {
            string method = "::LantronixDiscoveryResponse()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceMask.DEBUG_FUNCTION_TRACE, className + method);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="data"></param>
        /// <param name="length"></param>
        public LantronixDiscoveryResponse(IPAddress ipAddress, byte[] data, int length)
            : base()
        {
            string method = "::LantronixDiscoveryResponse(IPAddress, byte[], int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceMask.DEBUG_FUNCTION_TRACE, className + method);

            // Null and empty buffers throw. Short or mismatched packets instead return normally
            // with MacAddress left empty.
            if (data == null || data.Length <= 0)
                throw new ArgumentNullException("Invalid data");

            this.IpAddress = ipAddress.ToString();

            //exit if not a valid lantronix discovery response
            int b = 0;
            int count = DISCOVERY_RESPONSE_DATA_HEADER.Length;
            // Bytes are read only where both the reported length and the buffer reach, so an
            // oversized length cannot index past the array.
            int available = Math.Min(length, data.Length);

            // At least one byte must follow the 3-byte header, because the type byte is read right
            // after the loop.
            if (available <= count)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, TraceMask.DEBUG_XML, "Invalid Lantronix Exstreamer Discovery response length: " + length);
                return;
            }

            // Each byte is appended to Message before it is compared, so the mismatch log ends
            // with the first wrong byte.
            while (b < count)
            {
                this.Message += data[b].ToString("X02");
                if (data[b] != DISCOVERY_RESPONSE_DATA_HEADER[b++])
                {
                    Debugging.TRACE_EVENT(TraceEventType.Information, TraceMask.DEBUG_XML, "Invalid Lantronix Exstreamer Discovery response: " + this.Message);
                    return;
                }
            }

            //get the adapter type byte that follows the header
            byte adapterType = data[b++];
            // Any type byte other than 0xF7 stops parsing here and leaves MacAddress unset, so the
            // caller drops the response.
            this.Message += adapterType.ToString("X02");

            //only options are eth (0xf7) or wifi (0x9f) adapter
            if (adapterType == 247)
            {
                // b is 4 here, so 4 + 17 + 6 means a packet shorter than 27 bytes is rejected.
                if (available < b + FIRMWARE_DATA_LENGTH + MAC_ADDRESS_LENGTH)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Information, TraceMask.DEBUG_XML, "Invalid Lantronix Exstreamer Discovery response length: " + length + " " + this.Message);
                    return;
                }

                //set the firmware and hardware profile data
                count = b + FIRMWARE_DATA_LENGTH;

                // Bytes 4 to 20 only go into Message. No firmware or hardware property is set from
                // them.
                while (b < count)
                    //throw away the unused firmware and hardware profile data for now
                    this.Message += data[b++].ToString("X02");

                //get the mac address of the device from the last six bytes we received
                count = b + MAC_ADDRESS_LENGTH;

                // Bytes 21 to 26 form the MAC as twelve uppercase hex digits with no separators,
                // e.g. 0A1B2C3D4E5F.
                while (b < count)
                {
                    this.MacAddress += data[b].ToString("X02");

                    this.Message += data[b++].ToString("X02");
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Product Id
        /// </summary>
        public string ProductId { get; private set; }

        /// <summary>
        /// Hardware Profile
        /// </summary>
        public string HardwareProfile { get; private set; }

        /// <summary>
        /// Hardware Type
        /// </summary>
        public string HardwareType { get; private set; }

        /// <summary>
        /// Firmware Version
        /// </summary>
        public string FirmwareVersion { get; private set; }
        #endregion

        #region Methods
        /// <summary>
        /// Initialize the internal response variables.
        /// This will initialize any new added properties and their related internal members
        /// as the devired class is responsible for updating this method.
        /// </summary>
        protected override void InitializeProperties()
        {
            string method = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceMask.DEBUG_FUNCTION_TRACE, className + method);

            // The base reset runs first, and this class then clears its own properties and
            // Message.
            base.InitializeProperties();

            this.HardwareProfile = string.Empty;
            this.ProductId = string.Empty;
            this.FirmwareVersion = string.Empty;
            this.Message = string.Empty;
            this.DeviceDescription = SerialPortServerLibrary.Devices.LantronixDeviceDiscovery.DEFAULT_DEVICE_DESCRIPTION;
        }
        #endregion

        #region Fields
        /// <summary>
        /// Every accepted response starts with these three bytes, the same three that lead the
        /// discovery command.
        /// </summary>
        public static byte[] DISCOVERY_RESPONSE_DATA_HEADER = new byte[] { 0x00, 0x00, 0x00 };
        private const int MAC_ADDRESS_LENGTH = 6;
        private const int IP_ADDRESS_LENGTH = 4;
        private const int FIRMWARE_DATA_LENGTH = 17;
        #endregion
    }
    #endregion //Class DiscoveryResponse
}

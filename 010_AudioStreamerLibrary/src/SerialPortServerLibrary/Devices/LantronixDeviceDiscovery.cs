using CommonLibrary;
using CommonLibrary.Devices;
using System;
using System.Dextronix.AppCore;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace SerialPortServerLibrary.Devices
{
    /// <summary>
    /// Finds serial servers by a UDP broadcast on one configurable port and adds each parsed reply
    /// to the base discovery list.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LantronixDeviceDiscovery : NetworkDeviceDiscovery
    {
        private const string className = "LantronixDeviceDiscovery";

        #region Public Properties
        /// <summary>
        /// The broadcast query is three zero bytes followed by 0xF6.
        /// </summary>
        public static byte[] DISCOVERY_COMMAND_DATA = new byte[] { 0x00, 0x00, 0x00, 0xF6 };
        public const int LANTRONIX_DISCOVERY_PORT = 30718;
        public const string DEFAULT_DEVICE_DESCRIPTION = "Lantronix Serial Server";

        /// <summary>
        /// Defaults to false. While false, InitializeDiscoveryPortList does not add the Lantronix
        /// port.
        /// </summary>
        public bool LantronixDiscoveryEnabled { get; set; }
        public int LantronixDiscoveryPort { get; set; }
        #endregion

        #region LantronixDeviceDiscovery Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public LantronixDeviceDiscovery() : base()
        {
            string method = "::LantronixDeviceDiscovery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceMask.DEBUG_FUNCTION_TRACE, className + method);

            // This port stays in effect until LoadOptionSettings replaces it from user settings
            // (default 30718).
            this.LantronixDiscoveryPort = LANTRONIX_DISCOVERY_PORT;
        }
        #endregion

        #region Public LantronixDeviceDiscovery Methods
        /// <summary>
        /// Load the options for this device discovery.
        /// </summary>
        public override void LoadOptionSettings()
        {
            string method = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Error, TraceMask.DEBUG_ERROR, className + method);

            //load the common options settings
            base.LoadOptionSettings();

            // If reading the settings throws, the error is only logged and the enabled flag and
            // port keep their earlier values.
            try
            {
                this.LantronixDiscoveryEnabled = Properties.Settings.Default.SettingDefaultLantronixDiscoveryEnabled;
                this.LantronixDiscoveryPort = Properties.Settings.Default.SettingDefaultLantronixDiscoveryPort;
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, TraceMask.DEBUG_ERROR, className + method + ": Error loading option settings: " + ex.ToString());
            }
        }
        #endregion

        #region LantronixDeviceDiscovery Methods
        /// <summary>
        /// Initialize the list of discovery ports using the reserved class ports.
        /// </summary>
        protected override void InitializeDiscoveryPortList()
        {
            string method = "::InitializeDiscoveryPortList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceMask.DEBUG_FUNCTION_TRACE, className + method);

            base.InitializeDiscoveryPortList();

            //get port to listen on, this will be 30718
            //which is reserved for this vendor (Lantronix)
            if (this.LantronixDiscoveryEnabled)
                AddDiscoveryPort(LantronixDiscoveryPort);
        }

        /// <summary>
        /// Send the discovery command to the network clients.
        /// </summary>
        /// <param name="discoverySocket"></param>
        protected override void SendDiscoveryCommand(Socket discoverySocket)
        {
            string method = "::SendDiscoveryCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceMask.DEBUG_FUNCTION_TRACE, className + method);

            //make sure this is the correct port for vendor
            int port = ((IPEndPoint)discoverySocket.LocalEndPoint).Port;
            // A socket bound to any other port sends nothing, because the reply check in
            // ProcessDiscoveryResponse uses the same port.
            if (port != this.LantronixDiscoveryPort)
                return;

            //use the discovery address setting (broadcast by default) and port
            //send 0x00 0x00 0x00 0xF6
            IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.SettingDefaultLantronixDiscoveryAddress), port);

            //create a string of the bytes being sent for display purposes
            string dataHexString = string.Empty;
            // The hex text is used only for the log line. The bytes actually sent are
            // DISCOVERY_COMMAND_DATA itself.
            for (int b = 0; b < DISCOVERY_COMMAND_DATA.Length; b++)
                dataHexString += DISCOVERY_COMMAND_DATA[b].ToString("X02");

            string info = ": " + DateTime.Now.TimeOfDay + " Sending broadcast data " + dataHexString + " from local endpoint " + discoverySocket.LocalEndPoint.ToString() + " to remote endpoint " + remoteEndPoint.ToString();
            Debugging.TRACE_EVENT(TraceEventType.Information, TraceMask.DEBUG_XML, className + method + info);

            // The destination port equals the local port, e.g. 30718 to 30718 on the broadcast
            // address.
            discoverySocket.SendTo(DISCOVERY_COMMAND_DATA, remoteEndPoint);
        }

        /// <summary>
        /// Process a broadcast response received from another client or server device on the network.
        /// </summary>
        protected override void ProcessDiscoveryResponse(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint, byte[] responseData, int responseLength)
        {
            string method = "::ProcessDiscoveryResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceMask.DEBUG_FUNCTION_TRACE, className + method);

            //if not the lantronix discovery port, ignore the response
            if (localEndPoint.Port != this.LantronixDiscoveryPort)
                return;

            //if is lantronix exstreamer discovery response
            SerialPortServerLibrary.LantronixProtocol.LantronixDiscoveryResponse response = new LantronixProtocol.LantronixDiscoveryResponse(remoteEndPoint.Address, responseData, responseLength);

            //if this is not a valid response ignore it and proceed
            if (response == null || string.IsNullOrEmpty(response.MacAddress) || string.IsNullOrEmpty(response.IpAddress) || response.IpAddress == IPAddress.Any.ToString())
            {
                // Wrong headers, other type bytes and short packets all land here, since none of
                // them set MacAddress.
                Debugging.TRACE_EVENT(TraceEventType.Warning, TraceMask.DEBUG_EVENT, className + method + ": Response ingored: " + response.ToString());
                return;
            }
            else
                AddDiscoveryResponseToList(response);
        }
        #endregion
    }
}

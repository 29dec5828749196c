/*
 * Adds one configurable UDP port to the inherited network device discovery, broadcasts a fixed
 * command from it, and keeps replies that carry a usable MAC and IP address. LoadOptionSettings
 * reads the enable flag and port from application settings after the base settings are loaded.
 * InitializeDiscoveryPortList registers that port only when discovery is enabled, so settings must
 * be loaded before it runs. SendDiscoveryCommand and ProcessDiscoveryResponse each receive traffic
 * for every discovery port and act only when the local port equals IxleniaDiscoveryPort. That
 * property therefore both registers the port and filters the traffic.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using CommonLibrary;

namespace AudioStreamerLibrary.Devices
{
    /// <summary>
    /// This class is responsible for constantly sending discovery
    /// packets to discover all Ixlenia devices on the network.
    /// </summary>
    [ComVisible(false)]
    public class IxleniaDeviceDiscovery : CommonLibrary.Devices.NetworkDeviceDiscovery
    {
        #region Fields

        private const string className = nameof(IxleniaDeviceDiscovery);

        /// <summary>
        /// Sent unchanged as the whole broadcast payload; it is a public static array, so any
        /// change to its contents affects every instance.
        /// </summary>
        public static byte[] DISCOVERY_COMMAND_DATA =
            new byte[] { 0x81, 0x88, 0x53, 0x81, 0x01 };

        /// <summary>
        /// Constructor default for IxleniaDiscoveryPort, used until a settings value replaces it.
        /// </summary>
        public const int IXLENIA_BINARY_DISCOVERY_PROTOCOL_PORT = 30718;

        #endregion // Fields

        #region Properties

        /// <summary>
        /// Stays false until LoadOptionSettings reads it, so until then InitializeDiscoveryPortList
        /// registers no extra port.
        /// </summary>
        public bool IxleniaDiscoveryEnabled { get; set; }
        public int IxleniaDiscoveryPort { get; set; }

        #endregion // Properties

        #region Constructors

        public IxleniaDeviceDiscovery() : base()
        {
            string methodName = "::" + nameof(IxleniaDeviceDiscovery);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Set here so the send and receive port filters have a valid port even if settings are
            // never loaded.
            IxleniaDiscoveryPort = IXLENIA_BINARY_DISCOVERY_PROTOCOL_PORT;
        } // IxleniaDeviceDiscovery

        #endregion // Constructors

        #region Methods

        #region Public Methods

        public override void LoadOptionSettings()
        {
            string methodName = "::" + nameof(LoadOptionSettings);
            Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName);

            // Base settings load first. If a settings read below throws, the catch only logs, and
            // any property not yet assigned keeps its earlier value.
            base.LoadOptionSettings();

            try
            {
                IxleniaDiscoveryEnabled
                    = Properties.Settings.Default.SettingDefaultIxleniaDiscoveryEnabled;

                IxleniaDiscoveryPort
                    = Properties.Settings.Default.SettingDefaultIxleniaDiscoveryPort;

            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                    className + methodName + ": Error loading option settings: "
                        + ex.ToString());
            }
        } // LoadOptionSettings

        #endregion // Public Methods

        #region Protected Methods

        protected override void InitializeDiscoveryPortList()
        {
            string methodName = "::" + nameof(InitializeDiscoveryPortList);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.InitializeDiscoveryPortList();

            // When disabled, no socket is bound to the port, so the send and receive filters below
            // never match.
            if (IxleniaDiscoveryEnabled)
            {
                AddDiscoveryPort(IxleniaDiscoveryPort);
            }
        } // InitializeDiscoveryPortList

        /// <summary>
        /// Method to discover available devices on the network.
        /// Broadcasts the discovery command from the discovery socket's port.
        /// </summary>
        protected override void SendDiscoveryCommand(Socket discoverySocket)
        {
            string methodName = "::" + nameof(SendDiscoveryCommand);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Assumes the socket is bound, since LocalEndPoint is cast straight to IPEndPoint.
            int port = ((
                (IPEndPoint)discoverySocket.LocalEndPoint).Port);

            // Sockets for other discovery ports are skipped, so this command goes out only from
            // the configured port.
            if (port != IxleniaDiscoveryPort)
                return;

            // Build the general broadcast endpoint based on local endpoint port; the address is a
            // setting (the broadcast address by default)
            IPEndPoint remoteEndPoint
                = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.SettingIxleniaDiscoveryAddress), port);

            // Builds an uppercase hex dump of the payload for the trace. Each byte becomes two
            // characters, so the five command bytes give a ten-character string.
            string dataString = string.Empty;

            for (int k = 0; k < DISCOVERY_COMMAND_DATA.Length; k++)
            {
                dataString += ((byte)DISCOVERY_COMMAND_DATA[k]).ToString("X02");
            }

            string eventData = ": " + DateTime.Now.TimeOfDay + " Sending broadcast data "
                + dataString + " from local endpoint "
                + discoverySocket.LocalEndPoint.ToString()
                + " to remote endpoint "
                + remoteEndPoint.ToString();

            Debugging.TRACE_EVENT(TraceEventType.Information, 8,
                className + methodName + eventData);

            // Send the discovery command to the broadcast address
            discoverySocket.SendTo(DISCOVERY_COMMAND_DATA, remoteEndPoint);
        } // SendDiscoveryCommand

        /// <summary>
        /// Takes the reply length separately because responseData may hold more bytes than were
        /// received.
        /// </summary>
        protected override void ProcessDiscoveryResponse(IPEndPoint localEndPoint,
            IPEndPoint remoteEndPoint, byte[] responseData, int responseLength)
        {
            string methodName = "::" + nameof(ProcessDiscoveryResponse);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Drop responses on other ports
            if (localEndPoint.Port != IxleniaDiscoveryPort)
                return;

            // The sender's address is passed along with the raw bytes so the parsed response can
            // be tied to the replying device.
            IxleniaProtocol.IxleniaDiscoveryResponse response
                = new IxleniaProtocol.IxleniaDiscoveryResponse(
                    remoteEndPoint.Address, responseData, responseLength);

            if (response == null
                    || string.IsNullOrEmpty(response.MacAddress)
                    || string.IsNullOrEmpty(response.IpAddress)
                    || response.IpAddress == "0.0.0.0")
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                    className + methodName + ": Response ingored: "
                        + response.ToString());

                return;
            }

            // Only replies that pass the checks above are handed to the shared discovery list.
            AddDiscoveryResponseToList(response);
        } // ProcessDiscoveryResponse

        #endregion // Protected Methods

        #endregion // Methods
    } // IxleniaDeviceDiscovery
} // AudioStreamerLibrary.Devices

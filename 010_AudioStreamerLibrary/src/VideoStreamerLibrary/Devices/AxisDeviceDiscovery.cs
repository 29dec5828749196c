/*
 * Finds Axis video devices on the local network by sending a multicast DNS PTR query, built byte
 * by byte in DISCOVERY_COMMAND_DATA, and collecting the replies. It works by overriding the hooks
 * of the network discovery base class. LoadOptionSettings reads the enabled flag, port and target
 * address from application settings, and InitializeDiscoveryPortList registers that port only when
 * the flag is set. SendDiscoveryCommand sends the query from the socket bound to that port, and
 * ProcessDiscoveryResponse wraps each reply arriving on the same port into an
 * AxisDiscoveryResponse for the base list. The enabled flag starts false, so no Axis port is
 * registered until settings are loaded or a caller sets it.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Diagnostics;
using System.Runtime.InteropServices;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using VideoStreamerLibrary.AxisProtocol;

namespace VideoStreamerLibrary.Devices
{
    /// <summary>
    /// Hidden from COM clients, so only .NET code can create or use this discovery class.
    /// </summary>
    [ComVisible(false)]
    public class AxisDeviceDiscovery : NetworkDeviceDiscovery
    {
        //- class name
        //--------------------------------------------------------------------
        private const string className = "AxisDeviceDiscovery";
        //--------------------------------------------------------------------

        #region Constants
        //--------------------------------------------------------------------
        #region MULTICAST_DNS_UDP_PORT
        /// <summary>
        /// 
        /// </summary>
        public const Int32 MULTICAST_DNS_UDP_PORT = 5353;
        #endregion
        //--------------------------------------------------------------------
        #region MULTICAST_DNS_IP_ADDRESS
        /// <summary>
        /// 
        /// </summary>
        public static Byte[] MULTICAST_DNS_IP_ADDRESS = new Byte[] { 224, 0, 0, 251 };
        #endregion
        //--------------------------------------------------------------------
        #region DISCOVERY_COMMAND_DATA
        /// <summary>
        /// 
        /// </summary>
        public static Byte[] DISCOVERY_COMMAND_DATA = new Byte[]
        {
            0x00, 0x00, // transaction ID, 16-bits, arbitrary usually 0x00, 0x00
            0x00, 0x00, // flags, 16-bits, 0<<15 0=Query, 0<<14-11 0000b=standard query, 0<<10 0=not authoritative, 0<<9 0=no truncation, 0<<8 0=recursion not desired, 0<<7 0=recursion not available, 0<<6 0=reserved, 0<<5 0=answers unauthenticated, 0<<4 0=accept only auth answers, 0000<<0 0000b=ok

            0x00, 0x01, // questions (count), 16-bits, 1=1 question
            0x00, 0x00, // answer record (count), 16-bits, 0=0 answer records
            0x00, 0x00, // authority record (count), 16-bits, 0=0 authority records
            0x00, 0x00, // addational record (count), 16-bits, 0=0 addational records

            // 11 bytes
            11,
            95,
            (Byte)'a', (Byte)'x', (Byte)'i', (Byte)'s', (Byte)'-', (Byte)'v', (Byte)'i', (Byte)'d', (Byte)'e', (Byte)'o',

            // 4 bytes
            4,
            (Byte)'_', (Byte)'t', (Byte)'c', (Byte)'p',

            // 5 bytes
            5,
            (Byte)'l', (Byte)'o', (Byte)'c', (Byte)'a', (Byte)'l',

            0x00, // 1 (zero byte required)

            0x00, 0x0c, // type (pointer record (PTR)), 16-bits, 0x000c=12, 0x000c=PTR
            0x00, 0x01  // class, 16-bits, 0x0001=1, Internet (IN)
        };
        #endregion
        //--------------------------------------------------------------------
        #endregion

        #region Public Properties
        //--------------------------------------------------------------------
        #region AxisDiscoveryEnabled
        /// <summary>
        /// 
        /// </summary>
        public Boolean AxisDiscoveryEnabled { get; set; }
        #endregion
        //--------------------------------------------------------------------
        #region AxisDiscoveryPort
        /// <summary>
        /// 
        /// </summary>
        public Int32 AxisDiscoveryPort { get; set; }
        #endregion
        #region AxisDiscoveryAddress
        /// <summary>
        /// Where the query is sent: the broadcast address, or one device's address.
        /// </summary>
        public String AxisDiscoveryAddress { get; set; }
        #endregion
        //--------------------------------------------------------------------
        #endregion

        #region Public Constructors
        //--------------------------------------------------------------------
        #region AxisDeviceDiscovery
        /// <summary>
        /// 
        /// </summary>
        public AxisDeviceDiscovery()
            : base()
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(AxisDeviceDiscovery);
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.EventLogging.VerboseMessage,
                className + objectName);
            //----------------------------------------------------------------

            AxisDiscoveryPort = MULTICAST_DNS_UDP_PORT;
            // Defaults point the query at the broadcast address on the mDNS port, while
            // AxisDiscoveryEnabled keeps its default of false, so a new instance registers no
            // discovery port until LoadOptionSettings or a caller turns it on.
            AxisDiscoveryAddress = IPAddress.Broadcast.ToString();
        }
        #endregion
        //--------------------------------------------------------------------
        #endregion

        #region Public Methods
        //--------------------------------------------------------------------
        #region LoadOptionSettings
        /// <summary>
        /// 
        /// </summary>
        public override void LoadOptionSettings()
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(LoadOptionSettings);
            Debugging.TRACE_EVENT(TraceEventType.Error,
                Debugging.EventLogging.ErrorTrace,
                className + objectName);
            //----------------------------------------------------------------

            base.LoadOptionSettings();

            // The three reads share one try block, so if one throws, the values read before it are
            // kept and the rest stay as they were (constructor defaults, or false for the flag);
            // the error is only traced, not rethrown.
            try
            {
                // InitializeDiscoveryPortList reads this flag when it runs, so changing it after
                // the port list was built does not add or remove the port from that list.
                AxisDiscoveryEnabled = Properties.Settings.Default.SettingDefaultAxisDiscoveryEnabled;
                // This port serves twice: as the local port registered for discovery and as the
                // filter in SendDiscoveryCommand and ProcessDiscoveryResponse. The destination
                // port stays the mDNS constant whatever value is set here.
                AxisDiscoveryPort = Properties.Settings.Default.SettingDefaultAxisDiscoveryPort;
                // Must be a literal IP address, because SendDiscoveryCommand passes it to
                // IPAddress.Parse, which throws FormatException for anything else, such as a host
                // name.
                AxisDiscoveryAddress = Properties.Settings.Default.SettingDefaultAxisDiscoveryAddress;
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error,
                    Debugging.EventLogging.ErrorTrace,
                    className + objectName + ": Error loading option settings: " + ex.ToString());
            }
        }
        #endregion
        //--------------------------------------------------------------------
        #endregion

        #region Protected Methods
        //--------------------------------------------------------------------
        #region InitializeDiscoveryPortList
        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeDiscoveryPortList()
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(InitializeDiscoveryPortList);
            // Extends the base list rather than replacing it: the base ports are added first, then
            // the Axis port only when enabled.
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.EventLogging.VerboseMessage,
                className + objectName);
            //----------------------------------------------------------------

            base.InitializeDiscoveryPortList();

            //- determine if Axis discovery is enabled
            //----------------------------------------------------------------
            if (AxisDiscoveryEnabled == true)
            {
                // Adds the configured port, 5353 unless settings change it. When discovery is
                // disabled nothing is added here, so no socket passes the port checks below unless
                // the base list already holds that port.
                AddDiscoveryPort(AxisDiscoveryPort);
            }
            //----------------------------------------------------------------
        }
        #endregion
        //--------------------------------------------------------------------
        #region SendDiscoveryCommand
        /// <summary>
        /// 
        /// </summary>
        /// <param name="discoverySocket"></param>
        protected override void SendDiscoveryCommand(Socket discoverySocket)
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(SendDiscoveryCommand);
            // The query is sent only from the socket bound to the discovery port, because replies
            // are taken only on that port.
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.EventLogging.VerboseMessage,
                className + objectName);
            //----------------------------------------------------------------

            Int32 localPort = ((IPEndPoint)(discoverySocket.LocalEndPoint)).Port;
            // Sockets bound to other ports in the discovery list also reach this override and
            // return here, e.g. a socket on 5353 sends the query while one on any other port sends
            // nothing.
            if (localPort != AxisDiscoveryPort)
            {
                return;
            }

            // Builds a hex dump only for the trace message, two uppercase digits per byte (0x0c
            // becomes 0C), so the 40-byte query is logged as 80 characters.
            String discoveryCommandData = String.Empty;
            for (int index = 0; index < DISCOVERY_COMMAND_DATA.Length; index++)
            {
                discoveryCommandData = discoveryCommandData + DISCOVERY_COMMAND_DATA[index].ToString("X02");
            }

            // With the default address (the limited broadcast address) the query goes to the mDNS
            // port 5353 on every host in the local subnet.
            IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Parse(AxisDiscoveryAddress), MULTICAST_DNS_UDP_PORT);

            //- trace execution
            //----------------------------------------------------------------
            String traceData = ": " + DateTime.Now.TimeOfDay +
                " Sending broadcast data " + discoveryCommandData +
                " from local endpoint " + discoverySocket.LocalEndPoint.ToString() +
                " to remote endpoint " + remoteEndPoint.ToString();

            // Traced before the sends, so the message appears even when SendTo throws.
            Debugging.TRACE_EVENT(TraceEventType.Information,
                Debugging.EventLogging.InformationTrace,
                className + objectName + traceData);
            //----------------------------------------------------------------

            discoverySocket.SendTo(DISCOVERY_COMMAND_DATA, remoteEndPoint);
            // UDP does not confirm delivery, so the identical query is sent three times in a row
            // to raise the chance that one arrives; a device may then reply more than once, and
            // each reply reaches ProcessDiscoveryResponse separately.
            discoverySocket.SendTo(DISCOVERY_COMMAND_DATA, remoteEndPoint);
            discoverySocket.SendTo(DISCOVERY_COMMAND_DATA, remoteEndPoint);
        }
        #endregion
        //--------------------------------------------------------------------
        #region ProcessDiscoveryResponse
        /// <summary>
        /// 
        /// </summary>
        /// <param name="localEndPoint"></param>
        /// <param name="remoteEndPoint"></param>
        /// <param name="responseData"></param>
        /// <param name="responseLength"></param>
        protected override void ProcessDiscoveryResponse(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint, Byte[] responseData, Int32 responseLength)
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(ProcessDiscoveryResponse);
            // Replies are processed only when they arrive on the discovery port's socket, which
            // matches the check in SendDiscoveryCommand.
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.EventLogging.VerboseMessage,
                className + objectName);
            //----------------------------------------------------------------

            if (localEndPoint.Port != AxisDiscoveryPort)
            {
                // Datagrams that arrived on sockets for other ports are ignored here.
                return;
            }

            //- extract IP address
            //----------------------------------------------------------------
            IPAddress remoteAddress = remoteEndPoint.Address;

            // Only the sender's address is taken from the endpoint; its port is dropped. The
            // buffer is passed with responseLength, since only its first responseLength bytes
            // belong to this reply.
            AxisDiscoveryResponse discoveryResponse = new AxisDiscoveryResponse(remoteAddress, responseData, responseLength);

            //- add the discovery response
            //----------------------------------------------------------------
            AddDiscoveryResponseToList(discoveryResponse);
            //----------------------------------------------------------------
        }
        #endregion
        //--------------------------------------------------------------------
        #endregion
    }
}

/*
 * Adds an extra UDP discovery channel to the shared network device discovery. Option settings
 * decide whether the channel is used and which port it takes. InitializeDiscoveryPortList adds
 * that port, SendDiscoveryCommand sends the command bytes from the socket bound to it, and
 * ProcessDiscoveryResponse turns replies arriving on it into entries in the base list. The one
 * port number serves as both the local bound port and the destination port. Every override filters
 * on it, so the other ports the base class handles are left alone.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Timers;
using System.Net;
using System.Drawing;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using CommonLibrary;
namespace RouterLibrary.Devices
{
[System.Runtime.InteropServices.ComVisible(false)]

	public class MikroTikDeviceDiscovery : NetworkDeviceDiscovery
	{
        [NonSerialized()]
        private const string className = "MikroTikDeviceDiscovery";

 		public const int MICROTIK_DISCOVERY_PORT = 5678;
		/// <summary>
		/// Command bytes sent in each discovery packet. The array is static, so all instances share
		/// its contents.
		/// </summary>
		public static byte[] DISCOVERY_COMMAND_DATA = new byte[4];

		public bool MikroTikDiscoveryEnabled { get; set; }
		public int MikroTikDiscoveryPort { get; set; }

		public MikroTikDeviceDiscovery() 
            : base ()
		{
            const string methodName = "::MikroTikDeviceDiscovery";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);
            // The port has this default from construction, so it is set even if LoadOptionSettings
            // is never called or fails. The enabled flag stays false until settings load.
            MikroTikDiscoveryPort = MICROTIK_DISCOVERY_PORT;

        }

        public override void LoadOptionSettings()
        {
            const string methodName = "::LoadOptionSettings";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)TraceEventID.Configuration, className + methodName);
            
            base.LoadOptionSettings();

            // A failure here is logged and swallowed. The flag and port keep their previous
            // values, and the base settings already loaded stay in effect.
            try
            {
                MikroTikDiscoveryEnabled = RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryEnabled;
                MikroTikDiscoveryPort = RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryPort;
            }
            catch (Exception ex)
            {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)TraceEventID.Configuration, className + methodName + ": Error loading option settings: " + ex.ToString());
            }

        }

        protected override void InitializeDiscoveryPortList()
        {
            const string methodName = "::InitializeDiscoveryPortList";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            base.InitializeDiscoveryPortList();

            // The port is added only if the flag is true when this runs. Settings must therefore
            // be loaded before the port list is built for the option to take effect.
            if (MikroTikDiscoveryEnabled)
            {
                AddDiscoveryPort(MikroTikDiscoveryPort);
            }
        }

        /// <summary>
        /// Sends the device discovery command to a device using UDP port
        /// </summary>
        protected override void SendDiscoveryCommand(
            Socket discoverySocket
            )
        {
            const string methodName = "::SendDiscoveryCommand";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // The base class appears to call this for each discovery socket. Only the socket bound
            // to the discovery port sends, to that same port number at the discovery address setting
            // (the broadcast address by default).
            int port = ((IPEndPoint)discoverySocket.LocalEndPoint).Port;

            if (port != MikroTikDiscoveryPort)
                return;

            // IPAddress.Parse throws a FormatException for address text it cannot parse, and the
            // exception propagates out of this method.
            IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Parse(RouterLibrary.Properties.Settings.Default.SettingDefaultMikroTikDiscoveryAddress), port);

            string hexData = string.Empty;
            // Builds trace text only: each byte becomes two uppercase hex digits, so bytes 0x0A
            // and 0xFF read as 0AFF.
            for (int i = 0; i < DISCOVERY_COMMAND_DATA.Length; i++)
            {
                hexData += DISCOVERY_COMMAND_DATA[i].ToString("X02");
            }
            string message = ": " + System.DateTime.Now.TimeOfDay + " Sending broadcast data " + hexData + " from local endpoint " + discoverySocket.LocalEndPoint.ToString() + " to remote endpoint " + remoteEndPoint.ToString();
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceEventID.Communication, className + methodName + message);

            discoverySocket.SendTo(DISCOVERY_COMMAND_DATA, remoteEndPoint);
        }

        protected override void ProcessDiscoveryResponse(
            IPEndPoint localEndPoint,
            IPEndPoint remoteEndPoint,
            byte[] responseData,
            int responseLength
            )
        {
            const string methodName = "::ProcessDiscoveryResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceEventID.Method, className + methodName);

            // Ensure MikroTik communication
            if (localEndPoint.Port != MikroTikDiscoveryPort)
                return;

            // The remote address and responseLength are passed on, so only the bytes actually
            // received are parsed, not the whole buffer.
            MikroTikProtocol.MikroTikDiscoveryResponse discoveryResponse = new RouterLibrary.MikroTikProtocol.MikroTikDiscoveryResponse(remoteEndPoint.Address, responseData, responseLength);

            // Add the response to the list
            AddDiscoveryResponseToList(discoveryResponse);
        }
    }
}

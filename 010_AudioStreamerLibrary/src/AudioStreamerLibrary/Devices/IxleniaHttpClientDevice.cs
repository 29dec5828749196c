/*
 * Builds configuration changes for a networked device and sends them as form posts to its
 * setup.cgi page. The validated properties hold the caller's view of the device's current
 * settings. The UpdateConfiguration overloads compare requested values against those properties
 * and post only the fields that differ, while each Set method validates one value and posts it at
 * once. Every request reuses one WebRequestClient whose Uri is overwritten before each post, and
 * every body starts with the same target-page prefix. The assert helpers throw
 * ArgumentOutOfRangeException before anything is stored or sent, and nothing that is posted is
 * written back into the properties.
 */
using System;
using System.Diagnostics;
using System.Net;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;

namespace AudioStreamerLibrary.Devices
{
    /// <summary>
    /// ComVisible(false) hides this type from COM clients even when the assembly as a whole is
    /// exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxleniaHttpClientDevice
    {
        #region Const
        /// <summary>
        /// Joined with each method's name in trace messages, for example
        /// "IxleniaHttpClientDevice::SetUrl1".
        /// </summary>
        private const string className = "IxleniaHttpClientDevice";

        /// <summary>
        /// Form field keys used as the name half of each name=value pair in a post body; a key is
        /// sent exactly as written here.
        /// </summary>
        private const string DYNAMIC_NAME_OWN_IP = "I0";
        private const string DYNAMIC_NAME_GATEWAY_IP = "I4";
        private const string DYNAMIC_NAME_NETMASK = "N8";
        /// <summary>
        /// A netmask is posted as four separate octet fields, BYTE0 for the leftmost octet through
        /// BYTE3 for the rightmost, as SetNetmask and getCgiCommand split it.
        /// </summary>
        private const string DYNAMIC_NAME_NETMASK_BYTE0 = "N8B0";
        private const string DYNAMIC_NAME_NETMASK_BYTE1 = "N8B1";
        private const string DYNAMIC_NAME_NETMASK_BYTE2 = "N8B2";
        private const string DYNAMIC_NAME_NETMASK_BYTE3 = "N8B3";
        private const string DYNAMIC_NAME_DNS1 = "I64";
        private const string DYNAMIC_NAME_DNS2 = "I68";
        private const string DYNAMIC_NAME_IFMODE0 = "B80";
        private const string DYNAMIC_NAME_BAUDRATE0 = "B81";
        private const string DYNAMIC_NAME_FLOWCONTROL0 = "B82";
        private const string DYNAMIC_NAME_GATEWAYDSTIP = "I88";
        private const string DYNAMIC_NAME_GATEWAYPORT = "W92";
        private const string DYNAMIC_NAME_BOOTTARGET = "W94";
        private const string DYNAMIC_NAME_SECURITY_SETTINGS = "B97";
        private const string DYNAMIC_NAME_DHCP_HOST_NAME = "S98";
        private const string DYNAMIC_NAME_VERSION_MAJOR = "B116";
        private const string DYNAMIC_NAME_VERSION_MINOR = "B117";
        private const string DYNAMIC_NAME_SETUPEX_LENGTH = "W120";
        private const string DYNAMIC_NAME_PASSWORD_LEVEL_0 = "S122";
        private const string DYNAMIC_NAME_PASSWORD_LEVEL_1 = "S130";
        private const string DYNAMIC_NAME_PASSWORD_LEVEL_2 = "S138";
        private const string DYNAMIC_NAME_PASSWORD_LEVEL_3 = "S146";
        private const string DYNAMIC_NAME_PASSWORD_LEVEL_4 = "S154";
        private const string DYNAMIC_NAME_PASSWORD_LEVEL_5 = "S163";
        private const string DYNAMIC_NAME_PRIORITY_VOLUME_CONTROL = "B240";
        private const string DYNAMIC_NAME_MINIMUM_VOLUME = "B241";
        private const string DYNAMIC_NAME_MAXIMUM_VOLUME = "B242";
        private const string DYNAMIC_NAME_PRIORITY_VOLUME = "B243";
        private const string DYNAMIC_NAME_VOLUME = "B244";
        private const string DYNAMIC_NAME_BALANCE = "B245";
        private const string DYNAMIC_NAME_BASS = "B246";
        private const string DYNAMIC_NAME_TREBLE = "B247";
        private const string DYNAMIC_NAME_A_D_GAIN = "B249";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_01 = "B252";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_02 = "B253";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_03 = "B254";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_04 = "B255";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_05 = "B256";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_06 = "B257";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_07 = "B258";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_08 = "B259";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_09 = "B260";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_10 = "B261";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_11 = "B262";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_12 = "B263";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_13 = "B264";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_14 = "B265";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_15 = "B266";
        private const string DYNAMIC_NAME_RELAY_FUNCTION_16 = "B267";
        private const string DYNAMIC_NAME_RESET_BUTTON_FUNCTION = "B276";
        private const string DYNAMIC_NAME_MEDIA_CONFIGURATION = "B277";
        private const string DYNAMIC_NAME_REMOTE_UPDATE_FILE_VERSION = "W278";
        private const string DYNAMIC_NAME_WEB_SERVER_PORT = "W283";
        private const string DYNAMIC_NAME_USB_SERIAL_NUMBER = "W285";
        private const string DYNAMIC_NAME_RTP_PRIORITY_PORT = "W289";
        private const string DYNAMIC_NAME_PRIORITY_BUFFER_LEVEL = "W291";
        private const string DYNAMIC_NAME_CHANNEL_NUMBER = "W293";
        private const string DYNAMIC_NAME_URL1_PLAYLIST_POSITION = "W295";
        private const string DYNAMIC_NAME_URL2_PLAYLIST_POSITION = "W297";
        private const string DYNAMIC_NAME_URL3_PLAYLIST_POSITION = "W299";
        private const string DYNAMIC_NAME_URL1_FLAGS = "B301";
        private const string DYNAMIC_NAME_URL2_FLAGS = "B302";
        private const string DYNAMIC_NAME_URL3_FLAGS = "B303";
        /// <summary>
        /// Placed first in every body as DYNAMIC_NAME_TARGET_PAGE=uibasic, followed by
        /// L=rebooting.html and then the changed fields.
        /// </summary>
        private const string DYNAMIC_NAME_TARGET_PAGE = "S480";
        private const string DYNAMIC_NAME_IR_SOURCE = "B497";
        private const string DYNAMIC_NAME_SERIAL_PORT_USAGE = "B498";
        private const string DYNAMIC_NAME_UDP_COMMAND_PORT = "W503";
        private const string DYNAMIC_NAME_TCP_COMMAND_PORT = "W505";
        private const string DYNAMIC_NAME_TCP_COMMAND_PORT_TIMEOUT = "W507";
        private const string DYNAMIC_NAME_RTP_LATENCY = "W509";
        private const string DYNAMIC_NAME_PRESET = "W515";
        private const string DYNAMIC_NAME_USER_AGENT = "S517";
        private const string DYNAMIC_NAME_TRIGGERED_PLAYLIST = "S570";
        private const string DYNAMIC_NAME_VOLUME_OFFSET = "B677";
        private const string DYNAMIC_NAME_DECODING_SPEED_CORRECTION = "i680";
        private const string DYNAMIC_NAME_MAXIMUM_BITRATE = "W682";
        private const string DYNAMIC_NAME_UDP_REPORTING_PORT = "W684";
        private const string DYNAMIC_NAME_SNMP_TARGET_TRAP_IP_ADDRESS = "I686";
        private const string DYNAMIC_NAME_UPDATE_PERIOD = "W690";
        private const string DYNAMIC_NAME_BARIMON_PERIOD = "W692";
        private const string DYNAMIC_NAME_STREAM_CHECK_PERIOD = "W694";
        private const string DYNAMIC_NAME_STREAM_MAX_CHECK_PERIOD = "W696";
        private const string DYNAMIC_NAME_URL1 = "S700";
        private const string DYNAMIC_NAME_URL2 = "S800";
        private const string DYNAMIC_NAME_URL3 = "S900";
        private const string DYNAMIC_NAME_HTTP_PROXY_URL = "S1000";
        private const string DYNAMIC_NAME_UPDATE_URL = "S1100";
        private const string DYNAMIC_NAME_BARIMON_URL = "S1200";

        /// <summary>
        /// DhcpConfiguration reads this own-IP value as DHCP, and getCgiCommand posts it to select
        /// DHCP; it equals the text of IPAddress.Any, so assertIpAddress accepts it without the
        /// IPv4 check.
        /// </summary>
        private const string IP_ADDRESS_DHCP = "0.0.0.0";
        private const string IP_ADDRESS_DISABLE_AUTO_IP = "0.0.1.0";
        private const string IP_ADDRESS_DISABLE_BOOTP = "0.0.2.0";
        /// <summary>
        /// Posted as the own-IP value by dhcpDisable.
        /// </summary>
        private const string IP_ADDRESS_DISABLE_DHCP = "0.0.4.0";
        private const string IP_ADDRESS_DISABLE_IPZATOR = "0.0.8.0";
        
        /// <summary>
        /// Public so callers can check lengths before setting values; assertDhcpHostName and
        /// assertUrl enforce these limits.
        /// </summary>
        public const int IXLENIA_MAXIMUM_DEVICE_NAME_LENGTH = 15;
        public const int IXLENIA_MAXIMUM_MULTICAST_URL_LENGTH = 97;
        #endregion

        #region Members
        /// <summary>
        /// One client is shared by every post, and each call assigns its Uri just before posting,
        /// so all calls on one instance set and overwrite that same Uri.
        /// </summary>
        private WebRequestClient httpWebRequestClient;

        /// <summary>
        /// Backing fields for the validated properties; they are the baseline that getCgiCommand
        /// compares requested values against, and they stay null or zero until a caller sets them.
        /// </summary>
        private string dhcpHostName;
        private string ownIpAddress;
        private string ipGatewayAddress;
        private string netmask;
        private int webServerPort;
        private string url1;
        private string url2;
        private string url3;
        #endregion

        #region Properties
        public NetworkDeviceEndPoint RemoteEndPoint
        {
            get;
            set;
        }

        public AddressConfigurationType DhcpConfiguration
        {
            get
            {
                if (String.IsNullOrEmpty(OwnIpAddress))
                {
                    return AddressConfigurationType.unknown;
                }
                if (OwnIpAddress == IP_ADDRESS_DHCP)
                {
                    return AddressConfigurationType.DHCP;
                }
                return AddressConfigurationType.Static;
            }
        }

        public string DhcpHostName
        {
            get
            {
                return dhcpHostName;
            }
            set
            {
                // Validation runs before assignment, so a rejected name throws and the previous
                // name stays in place.
                assertDhcpHostName(value);
                dhcpHostName = value;
            }
        }

        public string OwnIpAddress
        {
            get
            {
                return ownIpAddress;
            }
            set
            {
                assertIpAddress(value);
                ownIpAddress = value;
            }
        }

        public string IpGatewayAddress
        {
            get
            {
                return ipGatewayAddress;
            }
            set
            {
                assertIpAddress(value);
                ipGatewayAddress = value;
            }
        }

        public string Netmask
        {
            get
            {
                return netmask;
            }
            set
            {
                assertIpAddress(value);
                netmask = value;
            }
        }

        public int WebServerPort
        {
            get
            {
                return webServerPort;
            }
            set
            {
                // Ports 0 through 65535 pass; 65536 throws before the field changes.
                assertPortNumber(value);
                webServerPort = value;
            }
        }

        public string Url1
        {
            get
            {
                return url1;
            }
            set
            {
                // A value over the URL limit throws before url1 is replaced.
                assertUrl(value);
                url1 = value;
            }
        }

        public string Url2
        {
            get
            {
                return url2;
            }
            set
            {
                assertUrl(value);
                url2 = value;
            }
        }

        public string Url3
        {
            get
            {
                return url3;
            }
            set
            {
                assertUrl(value);
                url3 = value;
            }
        }
        #endregion

        #region Constructor
        public IxleniaHttpClientDevice()
        {
            string methodName = @"::IxleniaHttpClientDevice()";
            // Each method traces its class-qualified name at Verbose level on entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            // The endpoint and client are created here so that every post has both to use; each
            // request URI is built from the endpoint's current state.
            RemoteEndPoint = new NetworkDeviceEndPoint();

            httpWebRequestClient = new WebRequestClient();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Posts only the URLs that differ from Url1 to Url3. It returns false without posting when
        /// none differ, and otherwise returns true right after the post call, without reading any
        /// response here.
        /// </summary>
        public bool UpdateConfiguration(
                                        string url1,
                                        string url2,
                                        string url3)
        {
            string methodName = @"::UpdateConfiguration";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            // getCgiCommand validates all three URLs first, so a URL that is too long throws here
            // and nothing is sent.
            string cgiCmd = getCgiCommand(url1, url2, url3);
            if (String.IsNullOrEmpty(cgiCmd))
            {
                return false;
            }

            // Every fragment ends with '&', and URL values are escaped so any '&' inside them
            // becomes %26. Cutting from the last '&' therefore strips only the final separator, so
            // "S700=a&S800=b&" becomes "S700=a&S800=b".
            cgiCmd = cgiCmd.Remove(cgiCmd.LastIndexOf('&'));

            string remoteHost = "http://" + RemoteEndPoint.ToString() + "/setup.cgi";

            httpWebRequestClient.Uri = new Uri(remoteHost);
            httpWebRequestClient.StartAsynchronousDataPost(DYNAMIC_NAME_TARGET_PAGE + "=uibasic&L=rebooting.html&" + cgiCmd, false);

            return true;
        }

        /// <summary>
        /// Posts only the network settings that differ from the cached properties, and returns
        /// false with no post when nothing differs.
        /// </summary>
        public bool UpdateConfiguration(
                                        string remoteIpAddress, 
                                        string subnetMask, 
                                        string deviceName, 
                                        string ipGatewayAddress, 
                                        AddressConfigurationType dhcpConfiguration)
        {
            string methodName = @"::UpdateConfiguration";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            string cgiCmd = getCgiCommand(remoteIpAddress, subnetMask, deviceName, ipGatewayAddress, dhcpConfiguration);
            if (String.IsNullOrEmpty(cgiCmd))
            {
                return false;
            }

            cgiCmd = cgiCmd.Remove(cgiCmd.LastIndexOf('&'));

            string remoteHost = "http://" + RemoteEndPoint.ToString() + "/setup.cgi";

            httpWebRequestClient.Uri = new Uri(remoteHost);
            httpWebRequestClient.StartAsynchronousDataPost(DYNAMIC_NAME_TARGET_PAGE + "=uibasic&L=rebooting.html&" + cgiCmd, false);

            return true;
        }

        /// <summary>
        /// Sends the network changes, a web server port change and the URL changes in a single
        /// request. The body holds network fields first, then the port field, then the URLs.
        /// </summary>
        public bool UpdateConfiguration(
                                        string remoteIpAddress,
                                        string subnetMask,
                                        string deviceName,
                                        string ipGatewayAddress,
                                        AddressConfigurationType dhcpConfiguration,
                                        int    webServerPort,
                                        string url1,
                                        string url2,
                                        string url3)
        {
            string methodName = @"::UpdateConfiguration";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            string cgiCmd = getCgiCommand(remoteIpAddress, subnetMask, deviceName, ipGatewayAddress, dhcpConfiguration);

            // Compared with the cached WebServerPort: a cached 80 with a requested 8080 adds
            // "W283=8080&", and equal values add nothing.
            if (WebServerPort != webServerPort)
            {
                cgiCmd += DYNAMIC_NAME_WEB_SERVER_PORT + "=" + webServerPort.ToString() + "&";
            }

            // Appended after the network and port fields. Any part may be empty, and the method
            // returns false only when all of them are empty.
            cgiCmd += getCgiCommand(url1, url2, url3);

            if (String.IsNullOrEmpty(cgiCmd))
            {
                return false;
            }

            cgiCmd = cgiCmd.Remove(cgiCmd.LastIndexOf('&'));

            string remoteHost = "http://" + RemoteEndPoint.ToString() + "/setup.cgi";

            httpWebRequestClient.Uri = new Uri(remoteHost);
            httpWebRequestClient.StartAsynchronousDataPost(DYNAMIC_NAME_TARGET_PAGE + "=uibasic&L=rebooting.html&" + cgiCmd, false);

            return true;
        }

        /// <summary>
        /// Each Set method validates one value and posts it at once, without the diff, and leaves
        /// the matching cached property unchanged.
        /// </summary>
        public void SetDhcpHostName(string dhcpName)
        {
            string methodName = @"::SetDhcpHostName";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertDhcpHostName(dhcpName);
            // The helper escapes the name before it is posted.
            startAsynchronousDataPost(DYNAMIC_NAME_DHCP_HOST_NAME, dhcpName);
        }

        public void SetDns1(string dns)
        {
            string methodName = @"::SetDns1";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertIpAddress(dns);
            startAsynchronousDataPost(DYNAMIC_NAME_DNS1, dns);
        }

        public void SetDns2(string dns)
        {
            string methodName = @"::SetDns2";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertIpAddress(dns);
            startAsynchronousDataPost(DYNAMIC_NAME_DNS2, dns);
        }

        public void SetGatewayIpAddress(string gatewayIpAddress)
        {
            string methodName = @"::SetGatewayIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertIpAddress(gatewayIpAddress);
            startAsynchronousDataPost(DYNAMIC_NAME_GATEWAY_IP, gatewayIpAddress);
        }

        public void SetOwnIpAddress(string ipAddress)
        {
            string methodName = @"::SetIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertIpAddress(ipAddress);
            startAsynchronousDataPost(DYNAMIC_NAME_OWN_IP, ipAddress);
        }

        /// <summary>
        /// Builds its own body instead of using startAsynchronousDataPost, because one netmask
        /// becomes four fields; the octets are not escaped here, and the last pair has no trailing
        /// '&amp;'.
        /// </summary>
        public void SetNetmask(string netmask)
        {
            string methodName = @"::SetNetmask";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertIpAddress(netmask);
            string[] bytes = netmask.Split(new char[] { '.' });

            string data = DYNAMIC_NAME_NETMASK_BYTE0 + "=" + bytes[0] + "&";
            data += DYNAMIC_NAME_NETMASK_BYTE1 + "=" + bytes[1] + "&";
            data += DYNAMIC_NAME_NETMASK_BYTE2 + "=" + bytes[2] + "&";
            data += DYNAMIC_NAME_NETMASK_BYTE3 + "=" + bytes[3];

            string remoteHost = "http://" + RemoteEndPoint.ToString();
            httpWebRequestClient.Uri = new Uri(remoteHost + "/setup.cgi");

            httpWebRequestClient.StartAsynchronousDataPost(
                DYNAMIC_NAME_TARGET_PAGE + "=uibasic&L=rebooting.html&" + data, false);
        }

        /// <summary>
        /// Checks the port range before posting; the port is sent as its decimal text.
        /// </summary>
        public void SetRtpPriorityPort(int port)
        {
            string methodName = @"::SetRtpPriorityPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertPortNumber(port);
            startAsynchronousDataPost(DYNAMIC_NAME_RTP_PRIORITY_PORT, port.ToString());
        }

        public void SetSerialGatewayDestinationIpAddress(string ipAddress)
        {
            string methodName = @"::SetSerialGatewayDestinationIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertIpAddress(ipAddress);
            startAsynchronousDataPost(DYNAMIC_NAME_GATEWAYDSTIP, ipAddress);
        }

        public void SetSerialGatewayPort(int port)
        {
            string methodName = @"::SetSerialGatewayPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertPortNumber(port);
            startAsynchronousDataPost(DYNAMIC_NAME_GATEWAYPORT, port.ToString());
        }

        /// <summary>
        /// No validation is done: any string is escaped and posted, and null is sent as an empty
        /// value.
        /// </summary>
        public void SetSerialPort0BaudRate(string baudRate)
        {
            string methodName = @"::SetSerialPort0BaudRate";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            startAsynchronousDataPost(DYNAMIC_NAME_BAUDRATE0, baudRate);
        }

        /// <summary>
        /// Like the baud rate setter, this posts the string as given after escaping, with no check
        /// on its content.
        /// </summary>
        public void SetSerialPort0FlowControl(string flowControl)
        {
            string methodName = @"::SetSerialPort0FlowControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            startAsynchronousDataPost(DYNAMIC_NAME_FLOWCONTROL0, flowControl);
        }

        public void SetWebServerPort(int port)
        {
            string methodName = @"::SetWebServerPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertPortNumber(port);
            startAsynchronousDataPost(DYNAMIC_NAME_WEB_SERVER_PORT, port.ToString());
        }

        /// <summary>
        /// Posts straight away after the length check, whatever value Url1 holds; the value is
        /// escaped by the helper.
        /// </summary>
        public void SetUrl1(string url)
        {
            string methodName = @"::SetUrl1";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertUrl(url);
            startAsynchronousDataPost(DYNAMIC_NAME_URL1, url);
        }

        public void SetUrl2(string url)
        {
            string methodName = @"::SetUrl2";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertUrl(url);
            startAsynchronousDataPost(DYNAMIC_NAME_URL2, url);
        }

        public void SetUrl3(string url)
        {
            string methodName = @"::SetUrl3";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertUrl(url);
            startAsynchronousDataPost(DYNAMIC_NAME_URL3, url);
        }

        /// <summary>
        /// Posts a single name=value pair after the common prefix. The value is form-encoded before it is appended.
        /// </summary>
        private void startAsynchronousDataPost(string dynamicName, string value)
        {
            string methodName = @"::startAsynchronousDataPost";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            string remoteHost = "http://" + RemoteEndPoint.ToString();
            httpWebRequestClient.Uri = new Uri(remoteHost + "/setup.cgi");
            httpWebRequestClient.StartAsynchronousDataPost(
                DYNAMIC_NAME_TARGET_PAGE + "=uibasic&L=rebooting.html&" + dynamicName + "=" + Uri.EscapeDataString(value ?? String.Empty), false);
        }

        /// <summary>
        /// Validates all four address and name inputs, then adds a name=value&amp; fragment for
        /// each setting that differs from its cached property, in the order host name, netmask,
        /// gateway, own IP. A rejected input throws before any text is built.
        /// </summary>
        private string getCgiCommand(
                                        string remoteIpAddress, 
                                        string subnetMask, 
                                        string deviceName, 
                                        string ipGatewayAddress, 
                                        AddressConfigurationType dhcpConfiguration)
        {
            string methodName = @"::getCgiCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertIpAddress(remoteIpAddress);
            assertIpAddress(subnetMask);
            assertDhcpHostName(deviceName);
            assertIpAddress(ipGatewayAddress);
            string cgiString = String.Empty;

            if (DhcpHostName != deviceName)
            {
                // The name is added without escaping, so it is posted as typed.
                cgiString += DYNAMIC_NAME_DHCP_HOST_NAME + "=" + deviceName + "&";
            }
            // A null or empty mask is skipped even when it differs from the cached one, because it
            // cannot be split into four octets.
            if (Netmask != subnetMask && !String.IsNullOrEmpty(subnetMask))
            {
                string[] bytes = subnetMask.Split(new char[] { '.' });
                cgiString += DYNAMIC_NAME_NETMASK_BYTE0 + "=" + bytes[0] + "&";
                cgiString += DYNAMIC_NAME_NETMASK_BYTE1 + "=" + bytes[1] + "&";
                cgiString += DYNAMIC_NAME_NETMASK_BYTE2 + "=" + bytes[2] + "&";
                cgiString += DYNAMIC_NAME_NETMASK_BYTE3 + "=" + bytes[3] + "&";
            }
            // A null or empty gateway that differs from the cached one is still added, as an empty
            // value such as "I4=&".
            if (IpGatewayAddress != ipGatewayAddress)
            {
                cgiString += DYNAMIC_NAME_GATEWAY_IP + "=" + ipGatewayAddress + "&";
            }

            if (DhcpConfiguration != dhcpConfiguration)
            {
                if (dhcpConfiguration == AddressConfigurationType.DHCP)
                {
                    cgiString += DYNAMIC_NAME_OWN_IP + "=0.0.0.0&";
                }
                else if (dhcpConfiguration == AddressConfigurationType.Static)
                {
                    cgiString += DYNAMIC_NAME_OWN_IP + "=" + remoteIpAddress + "&";
                }
            }
            else if (dhcpConfiguration == AddressConfigurationType.Static && OwnIpAddress != remoteIpAddress)
            {
                cgiString += DYNAMIC_NAME_OWN_IP + "=" + remoteIpAddress + "&";
            }

            return cgiString;
        }

        /// <summary>
        /// Each URL that differs is escaped with Uri.EscapeDataString, and null becomes an empty
        /// value, so clearing Url1 posts "S700=". Fragments follow the order Url1, Url2, Url3.
        /// </summary>
        private string getCgiCommand(
                                        string url1,
                                        string url2,
                                        string url3)
        {
            string methodName = @"::getCgiCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventType.Verbose, className + methodName);

            assertUrl(url1);
            assertUrl(url2);
            assertUrl(url3);
            string cgiString = String.Empty;

            // String inequality here is ordinal, so null and "" count as different, and a change
            // from null to "" is posted.
            if (Url1 != url1)
            {
                cgiString += DYNAMIC_NAME_URL1 + "=" + Uri.EscapeDataString(url1 ?? String.Empty) + "&";
            }
            if (Url2 != url2)
            {
                cgiString += DYNAMIC_NAME_URL2 + "=" + Uri.EscapeDataString(url2 ?? String.Empty) + "&";
            }
            if (Url3 != url3)
            {
                cgiString += DYNAMIC_NAME_URL3 + "=" + Uri.EscapeDataString(url3 ?? String.Empty) + "&";
            }
            return cgiString;
        }

        /// <summary>
        /// Null or empty names are accepted. Longer names are rejected with
        /// ArgumentOutOfRangeException. The limit is IXLENIA_MAXIMUM_DEVICE_NAME_LENGTH, 15
        /// characters, so a 15-character name passes and a 16-character name throws.
        /// </summary>
        private void assertDhcpHostName(string value)
        {
            if (!String.IsNullOrEmpty(value) && value.Length > IXLENIA_MAXIMUM_DEVICE_NAME_LENGTH)
            {
                throw new ArgumentOutOfRangeException("DhcpHostName length can't exceed " + IXLENIA_MAXIMUM_DEVICE_NAME_LENGTH.ToString());
            }
        }

        private void assertIpAddress(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return;
            }

            if (value == IPAddress.Any.ToString())
            {
                return;
            }

            if (!CommonUtilities.IsValidIpVersion4Address(value))
            {
                throw new ArgumentOutOfRangeException("IP address is not valid: " + value.ToString());
            }
        }

        /// <summary>
        /// Both bounds are inclusive: 0 and 65535 pass, while -1 and 65536 throw.
        /// </summary>
        private void assertPortNumber(int value)
        {
            if ((value < 0) || (value > 65535))
            {
                throw new ArgumentOutOfRangeException("Port number out of range: " + value.ToString());
            }
        }

        /// <summary>
        /// The URL length is capped at IXLENIA_MAXIMUM_MULTICAST_URL_LENGTH, 97 characters. Null or
        /// empty is accepted.
        /// </summary>
        private void assertUrl(string value)
        {
            if (!String.IsNullOrEmpty(value) && value.Length > IXLENIA_MAXIMUM_MULTICAST_URL_LENGTH)
            {
                throw new ArgumentOutOfRangeException("URL length can't exceed " + IXLENIA_MAXIMUM_MULTICAST_URL_LENGTH.ToString());
            }
        }

        /// <summary>
        /// Goes through SetOwnIpAddress, so the value is traced, validated and posted as the own-IP
        /// field, and the cached OwnIpAddress does not change. This method traces at Warning level
        /// instead of Verbose.
        /// </summary>
        private void dhcpDisable()
        {
            string methodName = @"::dhcpDisable";
            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventType.Warning, className + methodName);

            SetOwnIpAddress(IP_ADDRESS_DISABLE_DHCP);
        }
        #endregion
    }
}

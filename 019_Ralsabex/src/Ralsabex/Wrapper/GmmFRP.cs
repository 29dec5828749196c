/*
 * Exchanges configuration with a partner radar through GmmCSharp. Initialize hands the embedded
 * XML menu tree to GmmCSharp, and typed setters and getters then read or write single menu entries
 * by their mnid. The setters follow one pattern: turn the caller's text or number into raw values,
 * let createDataAreaByIndex allocate the element areas for that mnid, copy the bytes in with
 * Marshal.Copy, build a data table, send the elements with sendRequestOperate and release the
 * area. The getters look up the entry's XML node and an input node under it, then turn that
 * input's get attribute back into the public string constants or numbers. Initialize registers
 * RefreshDatabase as the callback that turns the alarm acknowledge entry into Ctrl and F9 key
 * events, and ClientConnectServer connects, asks for all current values and reports this host's
 * address back.
 */
using System;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Ralsabex.FarApi;

namespace Ralsabex.Wrapper
{
    static public class GmmFRP
    {
        #region Constants
        /// <summary>
        /// Values 1 to 6 equal the mnid of the six serial-port entries in E_FRP_GMM_ID_TABLE and in
        /// the XML, so a member can be cast straight to the id passed to createDataAreaByIndex and
        /// getXmlNodeByIndex; PORT_MAX is 7, one past the last port.
        /// </summary>
        public enum E_FRP_GMM_ID_TABLE_SIO : int
        {
            PORT1 = 1,                      /// NMEA#1 
            PORT2     ,                     /// NMEA#2 
            PORT3     ,                     /// NMEA#3 
            PORT4     ,                     /// NMEA#4 
            PORT5     ,                     /// NMEA#5 
            PORT6     ,                     /// NMEA#6 
            PORT_MAX  ,
        };

        /// <summary>
        /// Starts at 7 so that PORT1 to PORT4 equal FRP_GMM_ALARM_PORT1 to FRP_GMM_ALARM_PORT4
        /// (mnid 7 to 10) and can be cast directly to the entry id; PORT_MAX is 11.
        /// </summary>
        public enum E_FRP_GMM_ID_TABLE_ALARM : int
        {
            PORT1       = 7,            /// ALARM PORT#1 ON/OFF(Time-out period)
	        PORT2       ,               /// ALARM PORT#2 ON/OFF(Time-out period)
	        PORT3       ,               /// ALARM PORT#3 ON/OFF(Time-out period)
	        PORT4       ,               /// ALARM PORT#4 ON/OFF(Time-out period)
            PORT_MAX    ,
        };

        /// <summary>
        /// Starts at 11 so that PORT1 to PORT4 equal FRP_GMM_ALARM_POLARITY_PORT1 to PORT4 (mnid 11
        /// to 14); PORT_MAX is 15, which is also the value of FRP_GMM_ALARM_ACK.
        /// </summary>
        public enum E_FRP_GMM_ID_TABLE_ALARM_POLARITY : int
        {
            PORT1       = 11,            /// ALARM Polarity PORT#1
	        PORT2       ,               /// ALARM Polarity PORT#2
	        PORT3       ,               /// ALARM Polarity PORT#3
	        PORT4       ,               /// ALARM Polarity PORT#4
            PORT_MAX    ,
        };

        /// <summary>
        /// Members take the implicit values 0 through 25, and each value from 1 to 24 is the mnid
        /// of one MIN element in FRP_XML_STRING, e.g. FRP_GMM_ALARM_ACK is 15 and
        /// FRP_GMM_MODEL_IDENTIFIER is 24. Inserting or reordering members shifts every later value
        /// and breaks both that match and the three port enums above, whose start values are
        /// hard-coded.
        /// </summary>
        public enum E_FRP_GMM_ID_TABLE : int
        {
            FRP_GMM_NULL_0,	                                /// Null	                                                                    
	        FRP_GMM_SIO_PORT1,                              /// NMEA:(Selection/Baud Rate)
	        FRP_GMM_SIO_PORT2,                              /// NMEA:(Selection/Baud Rate)
	        FRP_GMM_SIO_PORT3,                              /// NMEA:(Selection/Baud Rate)
	        FRP_GMM_SIO_PORT4,                              /// NMEA:(Selection/Baud Rate)
	        FRP_GMM_SIO_PORT5,                              /// NMEA:(Selection/Baud Rate)
	        FRP_GMM_SIO_PORT6,                              /// NMEA:(Selection/Baud Rate)
	        FRP_GMM_ALARM_PORT1,                            /// ALARM:ALARM PORT#1 ON/OFF(Time-out period)
	        FRP_GMM_ALARM_PORT2,	                        /// ALARM:ALARM PORT#2 ON/OFF(Time-out period)
	        FRP_GMM_ALARM_PORT3,	                        /// ALARM:ALARM PORT#3 ON/OFF(Time-out period)
	        FRP_GMM_ALARM_PORT4,	                        /// ALARM:ALARM PORT#4 ON/OFF(Time-out period)
	        FRP_GMM_ALARM_POLARITY_PORT1,                   /// ALARM:Polarity PORT#1
	        FRP_GMM_ALARM_POLARITY_PORT2,                   /// ALARM:Polarity PORT#2
	        FRP_GMM_ALARM_POLARITY_PORT3,                   /// ALARM:Polarity PORT#3
	        FRP_GMM_ALARM_POLARITY_PORT4,                   /// ALARM:Polarity PORT#4	
	        FRP_GMM_ALARM_ACK,		                        /// ALARM:Ack Status
	        FRP_GMM_STW_MANUAL,                             /// SHIP INFORMATION:STW Manual
	        FRP_GMM_DEAD_RECKONING_REFERENCE_POSITION,	    /// SHIP INFORMATION:Dead Reckoning Reference Position
	        FRP_GMM_FORWARDING_ADDRESS,		                /// INTERNAL SETTING:Forwarding Address
	        FRP_GMM_SYSTEM_FAIL,		                    /// ALARM:System fail
	        FRP_GMM_NMEA0183_TARGET_OUTPUT_2,               /// TARGET OUTPUT:NMEA0183 Target Output
	        FRP_GMM_NMEA0183_TARGET_OUTPUT_5,               /// TARGET OUTPUT:NMEA0183 Target Output
	        FRP_GMM_NMEA0183_TARGET_OUTPUT_6,               /// TARGET OUTPUT:NMEA0183 Target Output
	        FRP_GMM_RADAR_ANTENNA_POSITION,	                /// SHIP INFORMATION:Radar antenna position
	        FRP_GMM_MODEL_IDENTIFIER,		                /// SHIP INFORMATION:Model Identifier
            FRP_GMM_TABLE_ID_MAX
        };
        /// <summary>
        /// Texts accepted by SetBaudRate and returned by GetBaudRate: "AUTO" selects automatic
        /// mode, while the two numbers select a fixed rate.
        /// </summary>
        private const String STR_AUTO = "AUTO";
		private const String STR_4800 = "4800";
		private const String STR_38400 = "38400";
        /// <summary>
        /// Public texts for the ON/OFF, polarity, system-fail and target-output settings; the
        /// setters compare with Equals, so only these exact strings, in this case, are accepted and
        /// anything else makes the setter return false without sending.
        /// </summary>
        public const String STR_ALARM_ON = "ON";
        public const String STR_ALARM_OFF = "OFF";
        public const String STR_ALARM_POLARITY_NORMAL = "0";
        public const String STR_ALARM_POLARITY_INVERT = "1";
		public const String STR_SYSTEM_FAIL_ON = "ON";
		public const String STR_SYSTEM_FAIL_OFF = "OFF";
        public const String STR_TARGET_OUTPUT_ON = "ON";
        public const String STR_TARGET_OUTPUT_OFF = "OFF";

        /// <summary>
        /// Number of serial ports, matching PORT1 to PORT6 of E_FRP_GMM_ID_TABLE_SIO.
        /// </summary>
        const int FRP_GMM_SIO_PORT_MAX = 6;
        public const ushort FRP_GMM_OPERATOR_FITNESS_TIMEOUT = 300;
		public const ushort FRP_GMM_ACK_OUT_TIMEOUT = 300;
		public const ushort FRP_GMM_ALARM_SIGNAL_TIMEOUT = 0;

        /// <summary>
        /// Windows virtual-key codes for F9 and Ctrl; RefreshDatabase sends them as decimal text,
        /// so 0x78 becomes "120" and 0x11 becomes "17".
        /// </summary>
        private const int VK_F9 = 0x78;
        private const int VK_CONTROL = 0x11;

        #endregion

        #region Member variables

        /// <summary>
        /// One string slot per serial port, six in all.
        /// </summary>
        private static string[] valueBaudRate = new string[FRP_GMM_SIO_PORT_MAX];
        /// <summary>
        /// XML menu tree that Initialize passes to analyzeXmlByteToXml. OTHER groups hold MIN
        /// entries whose mnid matches E_FRP_GMM_ID_TABLE, and each MIN holds INPUT elements
        /// numbered by inid, the same input ids the getters pass to getXmlNodeByInputId, each
        /// carrying the get attribute those getters read. All get and set attributes start empty.
        /// Entries are grouped by topic, not by mnid order: System Fail (19) sits in the ALARM
        /// group and Radar Antenna Position (23) in SHIP INFO.
        /// </summary>
        public const string FRP_XML_STRING =
"<OTHER name=\"FAR-14x7\" ver=\"2\">\r\n" +
"  <OTHER name=\"Baudrate\">\r\n" +
"\t<MIN mnid=\"1\" name =\"NMEA1\" err=\"\">\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"5\" note=\"Manual(0)/Auto(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"MANUAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"AUTO\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"6\" note=\"bps\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"2\" name =\"NMEA2\" err=\"\">\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"5\" note=\"Manual(0)/Auto(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"MANUAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"AUTO\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"6\" note=\"bps\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"3\" name =\"NMEA3\" err=\"\">\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"5\" note=\"Manual(0)/Auto(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"MANUAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"AUTO\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"6\" note=\"bps\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"4\" name =\"NMEA4\" err=\"\">\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"5\" note=\"Manual(0)/Auto(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"MANUAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"AUTO\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"6\" note=\"bps\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"5\" name =\"NMEA5\" err=\"\">\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"5\" note=\"Manual(0)/Auto(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"MANUAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"AUTO\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"6\" note=\"bps\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"6\" name =\"NMEA6\" err=\"\">\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"5\" note=\"Manual(0)/Auto(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"MANUAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"AUTO\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"6\" note=\"bps\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"  </OTHER>\r\n" +
"  <OTHER name=\"ALARM\">\r\n" +
"\t<MIN mnid=\"7\" name =\"External Alarm Port 1\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"OFF\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"ON\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"4\" note=\"Time-Out Period[ms]\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"8\" name =\"External Alarm Port 2\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"OFF\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"ON\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"4\" note=\"Time-Out Period[ms]\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"9\" name =\"External Alarm Port 3\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"OFF\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"ON\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"4\" note=\"Time-Out Period[ms]\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"10\" name =\"External Alarm Port 4\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"OFF\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"ON\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"4\" note=\"Time-Out Period[ms]\" disp=\"0\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"11\" name =\"Alarm Polarity Port 1\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"NORMAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"INVERT\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"12\" name =\"Alarm Polarity Port 2\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"NORMAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"INVERT\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"13\" name =\"Alarm Polarity Port 3\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"NORMAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"INVERT\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"14\" name =\"Alarm Polarity Port 4\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"NORMAL\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"INVERT\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"15\" name =\"Alarm Ack Status\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"Ack Status\" disp=\"2\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"19\" name =\"System Fail\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"4\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t\t<OPTION sval=\"0\" snam=\"OFF\"></OPTION>\r\n" +
"\t\t<OPTION sval=\"1\" snam=\"ON\"></OPTION>\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"  </OTHER>\r\n" +
"  <OTHER name=\"SHIP INFO\">\r\n" +
"\t<MIN mnid=\"16\" name =\"STW Manual\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"5\" note=\"STW Manual\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"17\" name =\"Dead Reckoning Reference Position\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"5\" note=\"Latitude\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"5\" note=\"Longitude\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"23\" name =\"Radar Antenna Position\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"5\" note=\"Latitude\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"1\" type =\"5\" note=\"Longitude\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"24\" name =\"Model Identifier\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"6\" note=\"\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"  </OTHER>\r\n" +
"  <OTHER name=\"INTERNAL SETTING\">\r\n" +
"\t<MIN mnid=\"18\" name =\"Forwarding Address\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"6\" note=\"\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"  </OTHER>\r\n" +
"  <OTHER name=\"TARGET OUTPUT\">\r\n" +
"\t<MIN mnid=\"20\" name =\"NMEA0183 Target Output 2\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"2\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"21\" name =\"NMEA0183 Target Output 5\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"2\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"\t<MIN mnid=\"22\" name =\"NMEA0183 Target Output 6\" err=\"\">\t\r\n" +
"\t  <INPUT get=\"\" set=\"\" inid=\"0\" type =\"2\" note=\"OFF(0)/ON(1)\" disp=\"1\">\r\n" +
"\t  </INPUT>\r\n" +
"\t</MIN>\r\n" +
"  </OTHER>\r\n" +
"</OTHER>\r\n";
        #endregion

        #region Public methods
        /// <summary>
        /// Calls InitialValtevikGMM with the partner host name first, then registers
        /// RefreshDatabase as the refresh callback, then has the XML tree analyzed. Call it before
        /// the setters and getters, which address entries of this tree by mnid.
        /// </summary>
        public static void Initialize(string PartnerRadarHostName)
        {
            // Encoding.Unicode is UTF-16, so the length passed below is twice the character count
            // of the XML; only the count is used, the string itself is passed as text.
            byte[] stData = System.Text.Encoding.Unicode.GetBytes(FRP_XML_STRING);
            GmmCSharp.InitialValtevikGMM(PartnerRadarHostName);

            GmmCSharp.EntryRefreshDatabase(RefreshDatabase);
            GmmCSharp.analyzeXmlByteToXml(FRP_XML_STRING, (uint)stData.Length);

        }
        /// <summary>
        /// Callback for a refresh of entry mnid. Only the alarm acknowledge entry (mnid 15)
        /// triggers any action; for every other mnid the method returns at once.
        /// </summary>
        public static void RefreshDatabase(uint mnid)
        {
            if (mnid == (uint)E_FRP_GMM_ID_TABLE.FRP_GMM_ALARM_ACK)
            {
                ushort ackOnOff;

                // GetAlarmAck sets ackOnOff to 0 before its lookup, so a failed read takes the
                // key-release branch below.
                GetAlarmAck(out ackOnOff);

                // 0 releases the keys with the action strings "17;UP" then "120;UP", and 1 presses
                // them with "17;DOWN" then "120;DOWN"; in both cases Ctrl is sent before F9.
                if (ackOnOff == 0)
                {
                    // turn off
                    Api.ExecuteAction("GenerateKeyCode", VK_CONTROL.ToString() + ";UP");
                    Api.ExecuteAction("GenerateKeyCode", VK_F9.ToString() + ";UP");
                }
                else if(ackOnOff == 1)
                {
                    // turn on
                    Api.ExecuteAction("GenerateKeyCode", VK_CONTROL.ToString() + ";DOWN");
                    Api.ExecuteAction("GenerateKeyCode", VK_F9.ToString() + ";DOWN");
                }
            }
            return;
        }
        /// <summary>
        /// Finds this host's own IPv4 address, connects to the server under the given index,
        /// requests all current values, sets the server as the NMEA 0183 unicast destination, and
        /// finally sends the host address through SetForwardingAddress.
        /// </summary>
        public static void ClientConnectServer(string ServerName, string ClientName,int index)
        {
            // Four zero bytes remain here if the host lists no addresses at all, giving a
            // forwarding address of 0.
            Byte[] ips = new Byte[4];
            string hostName = System.Net.Dns.GetHostName();
            System.Net.IPHostEntry entry = System.Net.Dns.GetHostEntry(hostName);
            var str = entry.Aliases;
            IPAddress ipIp = new IPAddress(0);
            // Walks the host's addresses and stops at the first one in 172.31.x.x. If none
            // matches, ips holds the bytes of the last address in the list; an IPv6 address yields
            // 16 bytes, of which only the first four are used below.
            for (int i = 0; i < entry.AddressList.Length; i++)
            {
                ipIp = entry.AddressList[i];
                ips = ipIp.GetAddressBytes();
                if (ips[0] == 172 && ips[1] == 31)
                {
                    break;
                }
            }

            // The fixed one-second pause separates the connect call from the request for all
            // current values of this index; nothing here waits for a signal that the connection is
            // ready.
            GmmCSharp.ValtevikClientConnectServer(ServerName, index);
            System.Threading.Thread.Sleep(1000);
            GmmCSharp.sendRequestCurrentAll((byte)index);

            // The server name is resolved by the native layer from its ASCII bytes, and the
            // resulting address becomes the NMEA 0183 unicast destination.
            byte[] serverName = System.Text.Encoding.ASCII.GetBytes(ServerName);

            uint unicastAddr = DllAccess.ValtevikDllAccess.NcHostNameToIpAddr(serverName);
            DllAccess.ValtevikDllAccess.NcNmea0183SetUnicastAddress(unicastAddr);

            Byte[] clientName = System.Text.Encoding.ASCII.GetBytes(ClientName);
            uint Address = BitConverter.ToUInt32(new Byte[] { ips[3],ips[2], ips[1], ips[0] }, 0);
            
            SetForwardingAddress(Address);
        
        }

        /// <summary>
        /// Sends the baud-rate setting for one serial port. "AUTO" writes mode 1 and leaves the
        /// rate at its default 4800; "4800" or "38400" write mode 0 with that rate; any other text
        /// marks the request invalid, so nothing is sent and false is returned. True only when both
        /// the table build and the send succeed.
        /// </summary>
        public static bool SetBaudRate(E_FRP_GMM_ID_TABLE_SIO id, String value)
        {
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] pElem;
            DllAccess.GMMDllAccess.E_GMM_ERR_TYPE eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
            Byte[] buffTable = new Byte[1024];             /* データテーブル格納用バッファ                 */
            int baudDiv = 0;
            UInt32 unBaudRate = 4800;                      /* Baudrate 4800bps,38400bps                    */
            UInt32 buffer_length = 0;                      /* データテーブルのデータ長                     */

            // value must not be null, as Equals is called on it.
            if (value.Equals(STR_AUTO))
            {                       /* Auto                                         */
                baudDiv = 1;
            }
            else
            {                                               /* Fix                                          */
                baudDiv = 0;

                if (value.Equals(STR_4800))
                {                  /* 4800bps                                      */
                    unBaudRate = 4800;
                }
                else if (value.Equals(STR_38400))
                {             /* 38400bps                                     */
                    unBaudRate = 38400;
                }
                else
                {
                    eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_INVALID;
                }
            }

            // createDataAreaByIndex is evaluated first, even for an invalid value; the send goes
            // ahead only when it succeeds and the value was valid, otherwise eRet becomes FAILURE.
            if (GmmCSharp.createDataAreaByIndex((UInt32)id, out pElem) == true
                && eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {           /* データ領域生成：After Use -> releaseDataArea */

                /* データ領域に設定値を格納                     */
                Marshal.Copy(BitConverter.GetBytes(baudDiv), 0, pElem[0].pData, 4);                  /* Auto/Fix格納                                 */
                // Element 0 takes the 4-byte mode and element 1 the 4-byte rate, in host byte
                // order, matching inid 0 (Manual/Auto) and inid 1 (bps) of the NMEA entries in the
                // XML.
                Marshal.Copy(BitConverter.GetBytes(unBaudRate), 0, pElem[1].pData, 4);              /* BaudRate 4800bps,38400bps格納                */

                /* 送信電文パケットを生成                       */
                eRet = DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(buffTable, 1024, pElem, 2, ref buffer_length);

                // sendRequestOperate receives the element array, not buffTable; the table build
                // only decides, through its return code, whether the send happens.
                if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                {   /* 送信電文パケット生成成功時                   */
                    eRet = GmmCSharp.sendRequestOperate(0, (uint)id, pElem);
                }
                // Reached whether the build and send succeeded or not, so the area is released on
                // both paths once it has been filled.
                GmmCSharp.releaseDataArea(pElem);                    /* メモリ解放不要：領域管理はマネージ側で実施   */
            }
            else
            {
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
            }


            if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads one port's baud setting from two inputs of its entry. The input ids are written as
        /// PORT1 - 1 and PORT2 - 1, which come to 0 (mode) and 1 (rate). All three lookups must
        /// succeed before any attribute is read.
        /// </summary>
        public static bool GetBaudRate(E_FRP_GMM_ID_TABLE_SIO id, out String data)
        {
            System.Xml.XmlNode node = null;
            System.Xml.XmlNode n1 = null;
            System.Xml.XmlNode node0183_Off = null;
            bool ret = false;

            data = null;

            if (GmmCSharp.getXmlNodeByIndex((UInt32)id, out node)
                      && GmmCSharp.getXmlNodeByInputId(node, (int)(E_FRP_GMM_ID_TABLE_SIO.PORT1 - 1), out n1)
                      && GmmCSharp.getXmlNodeByInputId(node, (int)(E_FRP_GMM_ID_TABLE_SIO.PORT2 - 1), out node0183_Off)
                      )
            {
                ret = true;
            }

            if (ret)
            {
                // Any mode text other than "1", including "0" or an empty value, is treated as
                // fixed rate and the rate input is read.
                if (n1.Attributes["get"].Value.Equals("1"))
                {
                    data = STR_AUTO;
                }
                else 
                {
                    // data is assigned before the check, so when false is returned it still holds
                    // the unexpected text, e.g. "9600".
                    data = node0183_Off.Attributes["get"].Value;
                    if (!data.Equals(STR_4800)
                        && !data.Equals(STR_38400)
                        )
                    {
                        ret = false;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Sends ON or OFF together with a time-out for one external alarm port. "ON" writes 1 and
        /// "OFF" writes 0; any other text sets INVALID, so the data is not sent and false is
        /// returned.
        /// </summary>
        public static bool SetExternalAlarm(E_FRP_GMM_ID_TABLE_ALARM id, String value, UInt16 timeout)
        {
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] pElem = new DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[1];
            DllAccess.GMMDllAccess.E_GMM_ERR_TYPE eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
            Byte[] buffTable = new Byte[1024];             /* データテーブル格納用バッファ                 */;    /* バッファ格納用                               */
            UInt32 buffer_length = 0;                      /* データテーブルのデータ長                     */
            UInt16 ack = 0;
                                                           /* 取得処理                                     */

            if (value.Equals(STR_ALARM_ON))
            {               /* ON                                           */
                ack = 1;
            }
            else if (value.Equals(STR_ALARM_OFF))
            {          /* OFF                                          */
                ack = 0;
            }
            else
            { /* 取得失敗                                     */
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_INVALID;
            }


            if (GmmCSharp.createDataAreaByIndex((UInt32)id, out pElem) == true
                && eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {           /* データ領域生成：After Use -> releaseDataArea */

                /* データ領域に設定値を格納                     */
                Marshal.Copy(BitConverter.GetBytes(ack), 0, pElem[0].pData, 2);                  /* ON/OFF                                       */
                // Element 0 takes the 2-byte on/off flag and element 1 the 2-byte timeout,
                // matching inid 0 and inid 1 ("Time-Out Period[ms]") of alarm entries 7 to 10 in
                // the XML.
                Marshal.Copy(BitConverter.GetBytes(timeout), 0, pElem[1].pData, 2);

                /* 送信電文パケットを生成                       */
                eRet = DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(buffTable, 1024, pElem, 2, ref buffer_length);

                // Only a successfully built table leads to a send; the send's own result then
                // decides the return value.
                if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                {   /* 送信電文パケット生成成功時                   */
                    eRet = GmmCSharp.sendRequestOperate(0, (uint)id, pElem);
                }
                GmmCSharp.releaseDataArea(pElem);                    /* メモリ解放不要：領域管理はマネージ側で実施   */
            }


            if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the polarity for one alarm port: "0" (normal) writes 0 and "1" (invert) writes 1,
        /// as a single 2-byte element; other text returns false without sending.
        /// </summary>
        public static bool SetAlarmPolarity(E_FRP_GMM_ID_TABLE_ALARM_POLARITY id, String value)
        {
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] pElem;
            DllAccess.GMMDllAccess.E_GMM_ERR_TYPE eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
            Byte[] buffTable = new Byte[1024];             /* データテーブル格納用バッファ                 */
            UInt32 buffer_length = 0;                      /* データテーブルのデータ長                     */
            UInt16 polarity = 0;
            
            if (value.Equals(STR_ALARM_POLARITY_NORMAL))
            {
                polarity = 0;
            }
            else if (value.Equals(STR_ALARM_POLARITY_INVERT))
            {
                polarity = 1; ;
            }
            else
            {
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_INVALID;
            }

            // Any failure here, whether from area creation or an invalid value, turns eRet into
            // FAILURE.
            if (GmmCSharp.createDataAreaByIndex((UInt32)id, out pElem) == true
                && eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {           /* データ領域生成：After Use -> releaseDataArea */

                /* データ領域に設定値を格納                     */
                Marshal.Copy(BitConverter.GetBytes(polarity), 0, pElem[0].pData, 2);                  /* Polarity                                     */


                /* 送信電文パケットを生成                       */
                eRet = DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(buffTable, 1024, pElem, 1, ref buffer_length);

                // A single element is passed to the table build, matching the one input of
                // polarity entries 11 to 14.
                if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                {   /* 送信電文パケット生成成功時                   */
                    eRet = GmmCSharp.sendRequestOperate(0, (uint)id, pElem);
                }
                GmmCSharp.releaseDataArea(pElem);                    /* メモリ解放不要：領域管理はマネージ側で実施   */
            }
            else
            {
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
            }

            if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads a port's polarity from input 0 of its entry. "0" and "1" map to the matching
        /// constants; any other text gives an empty string while still returning true, so a true
        /// result does not guarantee a known polarity.
        /// </summary>
        public static bool GetAlarmPolarity(E_FRP_GMM_ID_TABLE_ALARM_POLARITY id, out String data)
        {
            System.Xml.XmlNode node = null;
            System.Xml.XmlNode n1 = null;
            bool ret = false;

            data = null;

            if (GmmCSharp.getXmlNodeByIndex((UInt32)id, out node)
                      && GmmCSharp.getXmlNodeByInputId(node, 0, out n1))
            {
                ret = true;
            }

            if (ret)
            {
                if (n1.Attributes["get"].Value.Equals("0"))
                {
                    data = STR_ALARM_POLARITY_NORMAL;
                }
                else if (n1.Attributes["get"].Value.Equals("1"))
                {
                    data = STR_ALARM_POLARITY_INVERT;
                }
                else
                {
                    data = "";
                }
            }
            return ret;
        }

        /// <summary>
        /// Sends the manual STW value in tenths: the double is multiplied by 10 and cast to int,
        /// which truncates toward zero, so 12.37 becomes 123 and -0.05 becomes 0. The result goes
        /// out as one 4-byte element of entry 16.
        /// </summary>
        public static bool SetStwManual(double value)
        {
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] pElem;
            DllAccess.GMMDllAccess.E_GMM_ERR_TYPE eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
            Byte[] buffTable = new Byte[1024];             /* データテーブル格納用バッファ                 */
            UInt32 buffer_length = 0;                      /* データテーブルのデータ長                     */
            int setVal = 0;
            
            int id = (int)E_FRP_GMM_ID_TABLE.FRP_GMM_STW_MANUAL;
            setVal = (int)(value * 10);

            if (GmmCSharp.createDataAreaByIndex((UInt32)id, out pElem) == true)
            {           /* データ領域生成：After Use -> releaseDataArea */
                // eRet still holds its initial NONE here, so this inner check passes whenever the
                // data area was created.
                if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                {   /* 設定値取得成功時                             */

                    /* データ領域に設定値を格納                     */
                    Marshal.Copy(BitConverter.GetBytes(setVal), 0, pElem[0].pData, 4);


                    /* 送信電文パケットを生成                       */
                    eRet = DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(buffTable, 1024, pElem, 1, ref buffer_length);

                    if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                    {   /* 送信電文パケット生成成功時                   */
                        eRet = GmmCSharp.sendRequestOperate(0, (uint)id, pElem);
                    }
                }
                GmmCSharp.releaseDataArea(pElem);                    /* メモリ解放不要：領域管理はマネージ側で実施   */
            }
            else
            {
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
            }

            if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends the dead-reckoning reference position as two 4-byte ints passed through unscaled,
        /// latitude in element 0 and longitude in element 1, matching inid 0 and 1 of entry 17.
        /// </summary>
        public static bool SetDeadReckoningReferencePosition(int latitude, int longitude)
        {
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] pElem;
            DllAccess.GMMDllAccess.E_GMM_ERR_TYPE eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
            Byte[] buffTable = new Byte[1024];             /* データテーブル格納用バッファ                 */
            UInt32 buffer_length = 0;                      /* データテーブルのデータ長                     */
            int id = (int)E_FRP_GMM_ID_TABLE.FRP_GMM_DEAD_RECKONING_REFERENCE_POSITION;

            // Failure to create the data area sets FAILURE and nothing is sent.
            if (GmmCSharp.createDataAreaByIndex((UInt32)id, out pElem) == true)
            {           /* データ領域生成：After Use -> releaseDataArea */
                if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                {   /* 設定値取得成功時                             */

                    /* データ領域に設定値を格納                     */
                    Marshal.Copy(BitConverter.GetBytes(latitude), 0, pElem[0].pData, 4);
                    Marshal.Copy(BitConverter.GetBytes(longitude), 0, pElem[1].pData, 4);


                    /* 送信電文パケットを生成                       */
                    eRet = DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(buffTable, 1024, pElem, 2, ref buffer_length);

                    if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                    {   /* 送信電文パケット生成成功時                   */
                        eRet = GmmCSharp.sendRequestOperate(0, (uint)id, pElem);
                    }
                }
                GmmCSharp.releaseDataArea(pElem);                    /* メモリ解放不要：領域管理はマネージ側で実施   */
            }
            else
            {
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
            }

            if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends one 4-byte address to entry 18; ClientConnectServer calls it with the host's IPv4
        /// address packed so that the first octet is in the high byte.
        /// </summary>
        public static bool SetForwardingAddress(UInt32 address)
        {
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] pElem;
            DllAccess.GMMDllAccess.E_GMM_ERR_TYPE eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
            Byte[] buffTable = new Byte[1024];             /* データテーブル格納用バッファ                 */
            UInt32 buffer_length = 0;                      /* データテーブルのデータ長                     */
            int id = (int)E_FRP_GMM_ID_TABLE.FRP_GMM_FORWARDING_ADDRESS;

            if (GmmCSharp.createDataAreaByIndex((UInt32)id, out pElem) == true)
            {           /* データ領域生成：After Use -> releaseDataArea */
                if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                {   /* 設定値取得成功時                             */

                    /* データ領域に設定値を格納                     */
                    Marshal.Copy(BitConverter.GetBytes(address), 0, pElem[0].pData, 4);


                    /* 送信電文パケットを生成                       */
                    eRet = DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(buffTable, 1024, pElem, 1, ref buffer_length);

                    if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                    {   /* 送信電文パケット生成成功時                   */
                        eRet = GmmCSharp.sendRequestOperate(0, (uint)id, pElem);
                    }
                }
                GmmCSharp.releaseDataArea(pElem);                    /* メモリ解放不要：領域管理はマネージ側で実施   */
            }
            else
            {
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
            }

            if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the alarm acknowledge state from input 0 of entry 15. "0" and "1" map to 0 and 1;
        /// any other text leaves ackOnOff at 0 while still returning true. A failed lookup returns
        /// false, also with 0.
        /// </summary>
        public static bool GetAlarmAck(out UInt16 ackOnOff)
        {
            System.Xml.XmlNode node = null;
            System.Xml.XmlNode n1 = null;
            bool ret = false;

            ackOnOff = 0;

            if (GmmCSharp.getXmlNodeByIndex((UInt32)E_FRP_GMM_ID_TABLE.FRP_GMM_ALARM_ACK, out node)
                      && GmmCSharp.getXmlNodeByInputId(node, 0, out n1))
            {
                ret = true;
            }

            if (ret)
            {
                if (n1.Attributes["get"].Value.Equals("0"))
                {
                    ackOnOff = 0;
                }
                else if(n1.Attributes["get"].Value.Equals("1"))
                {
                    ackOnOff = 1;
                }

            }
            return ret;
        }

        /// <summary>
        /// Sends the system-fail flag to entry 19: "ON" writes 1 and "OFF" writes 0 as one 2-byte
        /// element; other text returns false without sending.
        /// </summary>
        public static bool SetSystemFail(String value)
        {
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] pElem = new DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[1];
            DllAccess.GMMDllAccess.E_GMM_ERR_TYPE eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
            Byte[] buffTable = new Byte[1024];             /* データテーブル格納用バッファ                 */;    /* バッファ格納用                               */
            UInt32 buffer_length = 0;                      /* データテーブルのデータ長                     */
            UInt16 ack = 0;
            int id = (int)E_FRP_GMM_ID_TABLE.FRP_GMM_SYSTEM_FAIL;
            /* 取得処理                                     */

            if (value.Equals(STR_SYSTEM_FAIL_ON))
            {               /* ON                                           */
                ack = 1;
            }
            else if (value.Equals(STR_SYSTEM_FAIL_OFF))
            {          /* OFF                                          */
                ack = 0;
            }
            else
            { /* 取得失敗                                     */
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_INVALID;
            }


            if (GmmCSharp.createDataAreaByIndex((UInt32)id, out pElem) == true
                && eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {           /* データ領域生成：After Use -> releaseDataArea */

                /* データ領域に設定値を格納                     */
                Marshal.Copy(BitConverter.GetBytes(ack), 0, pElem[0].pData, 2);                  /* ON/OFF                                       */
                /* 送信電文パケットを生成                       */
                eRet = DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(buffTable, 1024, pElem, 1, ref buffer_length);

                if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                {   /* 送信電文パケット生成成功時                   */
                    eRet = GmmCSharp.sendRequestOperate(0, (uint)id, pElem);
                }
                GmmCSharp.releaseDataArea(pElem);                    /* メモリ解放不要：領域管理はマネージ側で実施   */
            }


            if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends ON or OFF for one of the three NMEA 0183 target output entries as a single byte.
        /// </summary>
        public static bool SetNmea0183TargetOutput(E_FRP_GMM_ID_TABLE id, String value)
        {
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] pElem;
            DllAccess.GMMDllAccess.E_GMM_ERR_TYPE eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
            Byte[] buffTable = new Byte[1024];             /* データテーブル格納用バッファ                 */
            byte ack = 0;
            UInt32 buffer_length = 0;                      /* データテーブルのデータ長                     */
            // Only ids 20 to 22 (TARGET_OUTPUT_2, _5 and _6) pass, which relies on these three
            // members staying adjacent in E_FRP_GMM_ID_TABLE; any other id returns false before
            // anything is allocated.
            if ((id > E_FRP_GMM_ID_TABLE.FRP_GMM_NMEA0183_TARGET_OUTPUT_6) || (id < E_FRP_GMM_ID_TABLE.FRP_GMM_NMEA0183_TARGET_OUTPUT_2))
            {
                return false;
            }
            if (value.Equals(STR_TARGET_OUTPUT_ON))
            {               /* ON                                           */
                ack = 1;
            }
            else if (value.Equals(STR_TARGET_OUTPUT_OFF))
            {          /* OFF                                          */
                ack = 0;
            }
            else
            { /* 取得失敗                                     */
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_INVALID;
            }

            // Only one byte of the 2-byte short is copied; on a little-endian host that is the low
            // byte, so ON stores 0x01 and OFF 0x00. By the bit table below, ON therefore sets bit
            // 0 alone and OFF clears every bit.
            if (GmmCSharp.createDataAreaByIndex((UInt32)id, out pElem) == true
                && eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {           /* データ領域生成：After Use -> releaseDataArea */
                /*0x02,0x5,0x6  BYTE               データ長            */
                /*  Bit 7   予約域                                  N/A
                    Bit 6   予約域                                  N/A
                    Bit 5   送信禁止メッセージ(VTM:Other Out)       0:送信禁止 1:約禁止解除
                    Bit 4   送信禁止メッセージ(TLL)                 Ditto
                    Bit 3   送信禁止メッセージ(TTM)                 Ditto
                    Bit 2   送信禁止メッセージ(TTM:Self Out)        Ditto
                    Bit 1   送信禁止メッセージ(VTM:Self Out)        Ditto
                    Bit 0   送信禁止メッセージ(VTM:Other Out)       Ditto*/
                /* データ領域に設定値を格納                     */
                Marshal.Copy(BitConverter.GetBytes((short)ack), 0, pElem[0].pData, 1);                  /* ON/OFF                                       */
                

                /* 送信電文パケットを生成                       */
                eRet = DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(buffTable, 1024, pElem, 1, ref buffer_length);

                // The send happens only after the one-element table builds without error.
                if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                {   /* 送信電文パケット生成成功時                   */
                    eRet = GmmCSharp.sendRequestOperate(0, (uint)id, pElem);
                }
                GmmCSharp.releaseDataArea(pElem);                    /* メモリ解放不要：領域管理はマネージ側で実施   */
            }
            else
            {
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
            }


            if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads input 0 of a target output entry: exactly "1" maps to ON and "0" to OFF; any other
        /// text returns false with data left null. Unlike the setter, this method does not
        /// range-check the id.
        /// </summary>
        public static bool GetNmea0183TargetOutput(E_FRP_GMM_ID_TABLE id, out String data)
        {
            System.Xml.XmlNode node = null;
            System.Xml.XmlNode n1 = null;
            bool ret = false;

            data = null;

            if (GmmCSharp.getXmlNodeByIndex((UInt32)id, out node)
                      && GmmCSharp.getXmlNodeByInputId(node, 0, out n1))
            {
                ret = true;
            }

            if (ret)
            {
                if (n1.Attributes["get"].Value.Equals("1"))
                {
                    data = STR_TARGET_OUTPUT_ON;
                }
                else if (n1.Attributes["get"].Value.Equals("0"))
                {
                    data = STR_TARGET_OUTPUT_OFF;
                }
                else
                {
                    ret = false;
                }

            }
            return ret;
        }

        /// <summary>
        /// Sends the model identifier to entry 24 as one 4-byte unsigned value; the send passes the
        /// enum member directly, which has the same value as id.
        /// </summary>
        public static bool SetModelIdentifier(UInt32 identifier)
        {
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] pElem;
            DllAccess.GMMDllAccess.E_GMM_ERR_TYPE eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
            Byte[] buffTable = new Byte[1024];             /* データテーブル格納用バッファ                 */
            int id = (int)E_FRP_GMM_ID_TABLE.FRP_GMM_MODEL_IDENTIFIER;
            UInt32 buffer_length = 0;                      /* データテーブルのデータ長                     */

            if (GmmCSharp.createDataAreaByIndex((UInt32)id, out pElem) == true)
            {           /* データ領域生成：After Use -> releaseDataArea */
                if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                {   /* 設定値取得成功時                             */

                    /* データ領域に設定値を格納                     */
                    Marshal.Copy(BitConverter.GetBytes(identifier), 0, pElem[0].pData, 4);


                    /* 送信電文パケットを生成                       */
                    eRet = DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(buffTable, 1024, pElem, 1, ref buffer_length);

                    if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                    {   /* 送信電文パケット生成成功時                   */
                        eRet = GmmCSharp.sendRequestOperate(0, (UInt32)E_FRP_GMM_ID_TABLE.FRP_GMM_MODEL_IDENTIFIER, pElem);
                    }
                }
                GmmCSharp.releaseDataArea(pElem);                    /* メモリ解放不要：領域管理はマネージ側で実施   */
            }
            else
            {
                eRet = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
            }

            if (eRet == DllAccess.GMMDllAccess.E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads input 0 of entry 24 and parses it with uint.TryParse. Text that is not a valid
        /// uint, including an empty value or a number above 4294967295, returns false with
        /// identifier set to 0 by TryParse.
        /// </summary>
        public static bool GetModelIdentifier(out uint identifier)
        {
            System.Xml.XmlNode node = null;
            System.Xml.XmlNode n1 = null;
            bool ret = false;
            UInt32 id = (UInt32)E_FRP_GMM_ID_TABLE.FRP_GMM_MODEL_IDENTIFIER;
            identifier = 0;


            if (GmmCSharp.getXmlNodeByIndex(id, out node) &&
                 GmmCSharp.getXmlNodeByInputId(node, 0, out n1))
            { 
                ret = true;
            }

            if (ret)
            {
                if (uint.TryParse(n1.Attributes["get"].Value, out identifier))
                {
                    ret = true;   
                }
                else
                {
                    ret = false;
                }
                
            }
            return ret;
        }

        #endregion
    }
}

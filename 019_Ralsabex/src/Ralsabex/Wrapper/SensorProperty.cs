/*
 * Exposes device and radar state as string properties and builds the text records that monitor
 * screens show. OS type and version come from a settings DLL. IP and MAC addresses are found by
 * scanning the network interfaces for a 172.31 address. Demo mode, ETR sources and simulation
 * timing go through DLL calls. A static receive callback splits incoming serial text into lines
 * and publishes known sentences per port through FarApi. In factory test mode it also publishes an
 * OK or NG result for that port. Self-test getters share SelfTestTable entries, whose
 * requestCounter and requestPeriod make a getter refresh its cached display text only once every
 * few reads; createSelfTestString then formats the entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Principal;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Net;
using System.IO;
using System.IO.Ports;


namespace Ralsabex.Wrapper
{
    partial class SensorProperty
    {
        #region Constant
        /// <summary>
        /// Substring searched for anywhere in the OS program number string; when it occurs, OSType
        /// reports Linux_ET instead of Other.
        /// </summary>
        private const string _osVersion = "1950121";
        private const string STATUS_OK = "0";
        private const string STATUS_NG = "1";
        /// <summary>
        /// Written after every field of a self-test record, so each record ends with a trailing ';'
        /// and a field holding ';' would shift all later fields.
        /// </summary>
        private const string _Separator = ";";
        /// <summary>
        /// Control character U+0004, used by createSentenceMonitorString in place of ';', so
        /// sentence text may contain ';' without being split into extra fields.
        /// </summary>
        private const string _SeparatorForSentenceMonitor = "\u0004";
        private const Int32 OutputDeviceOfFAR = 2;
        private const short _defaultAckStatus = 0;
        public const string LB_IW_LOCALE = "IW_LOCALE";
        /// <summary>
        /// Win32 SystemParametersInfo action codes for reading (0x70) and setting (0x71) the mouse
        /// speed.
        /// </summary>
        private const UInt32 SPI_GETMOUSESPEED = 0x70;
        private const UInt32 SPI_SETMOUSESPEED = 0x71;
        /// <summary>
        /// SPEC_JAPANESE_STATE and SPEC_TRUE_STATE share the value 1, so a stored 1 cannot tell
        /// them apart without knowing which kind of setting it belongs to.
        /// </summary>
        private const Int32 SPEC_ERROR_RESULT = -1;
        private const Int32 SPEC_CHINESE_STATE = 2;
        private const Int32 SPEC_JAPANESE_STATE = 1;
        private const Int32 SPEC_TRUE_STATE = 1;
        private const Int32 SPEC_OTHER_STATE = 0;
        private const float WIFI_LOW_TO_HIGH_THRSH = 2.0f;
        private const string _fan1BB = "8000";
        private const Int32 WAIT_FOR_SENSOR_TYPE = 1000;   // msec
        private const string DEFAULT_TRANSDUCERSETUPBYMANUALFREQHF = "200.0";       //Based on STM190391 of  N3-532
        private const string DEFAULT_TRANSDUCERSETUPBYMANUALFREQLF = "50.0";        //Based on STM190391 of  N3-532
        private const string DEFAULT_TRANSDUCERSETUPBYMANUALBWHF = "20.0";          //Based on STM190391 of  N3-532
        private const string DEFAULT_TRANSDUCERSETUPBYMANUALBWLF = "5.0";           //Based on STM190391 of  N3-532

        // Power
        private const Int32 POWER_600W = 6;
        /// <summary>
        /// Power levels in units of 100 W: 600 W is 6, 1 kW is 10 and 3 kW is 30.
        /// </summary>
        private const Int32 POWER_1KW = 10;
        private const Int32 POWER_2KW = 20;
        private const Int32 POWER_3KW = 30;

        
        // Tap
        private const Int32 TAP_A = 0;
        /// <summary>
        /// Taps A to E are consecutive integers 0 to 4, so they can index a table in that order.
        /// </summary>
        private const Int32 TAP_B = 1;
        private const Int32 TAP_C = 2;
        private const Int32 TAP_D = 3;
        private const Int32 TAP_E = 4;
        private const short DFF1_BBDS1_NONMODELNO = 0;
        private const short DFF1_BBDS1_NONTDID = 0;
        private const short DFF3_LOWERPOWER = 10;
        private const short DFF3_NONMODELNO = 0;
        private const short DFF3_NONTDID = 0;


        /// <summary>
        /// FREQUENCYMIN 250 and FREQUENCYMAX 2200 bound the frequency, and FREQUENCYNSTEPTHRESHOLD
        /// 600 lies between them.
        /// </summary>
        private const short FREQUENCYMAX = 2200;
        private const short FREQUENCYMIN = 250;
        private const short FREQUENCYNSTEPTHRESHOLD = 600;
        private const short NSTEP_MT60 = 5;
        private const short NSTEP_LE60 = 2;
        
        #endregion //Constant

        #region PrivateMember

        // For SoftwareWatchdog
        private const UInt32 _defaultWSend = 60;           // [sec]
        /// <summary>
        /// Default stop interval of 300 s, five times the 60 s send interval above.
        /// </summary>
        private const UInt32 _defaultWStop = 300;          // [sec]

        private const int RadarSelfTestNo = 16;
        private const int RadarNmeaSelfTestNo = 9;

        // For Radar
        private const int _requestReceivedImageNo = -1;
        private const int _detectionRange = 16;

        /// <summary>
        /// The literal word "Empty" rather than an empty string, so it can be compared against
        /// stored text like any other value.
        /// </summary>
        private const string EmptyCanceledTargets = "Empty";

        // For PanelBrilliance
        private const int _minPanelBrilliance     = 0; //Standardized(was 1)
        /// <summary>
        /// Panel brilliance runs 0 to 15, and the default of 10 lies inside that range.
        /// </summary>
        private const int _maxPanelBrilliance     = 15;
        private const int _defaultPanelBrilliance = 10; //Standardized(was 1 or 10;set to a concrete default value in "atomic")

        // For LcdBrilliance
        private const int _minLcdBrilliance		= 0;	//Standardized(was 1)
        /// <summary>
        /// LCD brilliance runs 0 to 15 with the maximum as default. _maxLcdBrillNormal (50) and
        /// _maxLcdBrillDown (48) lie outside that range, so they belong to a different scale than
        /// these three.
        /// </summary>
        private const int _maxLcdBrilliance		= 15;
        private const int _defaultLcdBrilliance	= 15;
        private const int _maxLcdBrillNormal	= 50;	// 1100cd/m2
        private const int _maxLcdBrillDown		= 48;	// 900cd/m2

        // For Save LCD Brillance Value 
        private bool dst_initialized;

        // For SalesRegion

        // For Radar Version
        
        // for NMEA2000


        // For NN4 TZT/TZTL item in production test.

        // For NN4 Radar item in production test.

        // For NN4 ETR item in production test.

        // For WaitForSetValidation in RIC
        // For China Model Sensor Setting---Sensitivity Evaluation Mode
        // For China RemoteControlPermission

        // For CallinitialAppFastFromProg

        // For EtrSource
        private string _EtrHostNameA;
        private Int32 EtrFreqA;
        private string _EtrHostNameB;
        private Int32 EtrFreqB;

        // For auto range and auto gain ///////////////////////////////
        private short _autoGain = Radar.AutoLevel.UpperLimit.IntValue;

        // _rangeSetTbl:[] = Set Table for SetRangeParameter and SetAutoRangeGainByManual 
        // _rangeGetTbl:[] = Set Table for GetRangeParameter,  GetAutoRangeGainByManual, GetAutoRangeGainBehavior


        // For Sensor Error
        private string _RadarHostNameA;
        private string _RadarHostNameB;

        // For RemoteRangeSave

        // For SoftwareWatchdog

        // For Video

        // For ShieldingSectorValue

        // For RadarAlarmStatus

        // For Guardian Zone

        // For QVDisplay

        // For VideoAdjStatus

        // For SelfTestPerformance

        // For SART

        // For Interference Rejection

        // For EchoStretch

        // For EchoAverage

        // For NoiseRejection

        // For WiperStatus

        // For VideoContrast

        // For CustomFunction

        // For About SlaveMode


        // For ReferenceTargetVector

        // For monitor

        // For GyroEav and TrueTrail

        // For HotStandby


        // For DemoEcho
        private ushort _DemoEcho;

        // For Antenna Rotation Period

        // For Lost Filter


        // For Startup Information

        // for FactoryMode (for VP-015)

        // for AtomicSystem

        // For Brillance and RDDraw

        private int _keyBeepVolume;
        private int _alarmBeepVolume;
        #endregion	//PrivateMember

        #region Enumeration struct Const Declaration
        #endregion

        #region DllImport
        /// <summary>
        /// Win32 SendARP resolves an IPv4 address, given in network byte order, to a MAC address.
        /// PhyAddrLen passes in the buffer size and returns the number of bytes written. A return
        /// of 0 means success.
        /// </summary>
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(UInt32 DestIP, UInt32 SrcIP, byte[] pMacAddr, ref int PhyAddrLen);

        /// <summary>
        /// Win32 SystemParametersInfo. It is used with the SPI_ mouse speed codes, where pvVoid
        /// points at the value to read or write.
        /// </summary>
        [DllImport("user32")]
        private static extern bool SystemParametersInfo(UInt32 uiAction, UInt32 uiParam, IntPtr pvVoid, UInt32 fWinIni);
        #endregion

        #region Static define

        // For Radar
        public static string NN4TargetType
        {
            set
            {
                // Any non-empty value stored here is returned by the getter unchanged, bypassing
                // hardware detection.
                _NN4TYPE = value;
            }
            get
            {
                // Detection runs again on every read while _NN4TYPE is "", since the detected name
                // is returned but never stored. A null _NN4TYPE is not equal to "", so it is
                // returned as null.
                Int32 type = 0;
                Int32 dipswstatus = -1;
                Rectangle rect = Screen.PrimaryScreen.Bounds;
                
                if (_NN4TYPE == "")
                {
                    // The request is sent before the read, and the thread sleeps 300 ms in
                    // between, so each detecting read blocks the caller for at least that long.
                    V850interface.V850interface.ReqDipSWStatus();
                    System.Threading.Thread.Sleep(300);
                    V850interface.V850interface.GetDipSWStatus(ref dipswstatus);
                    // The DIP switch wins over the screen. For example, status 0x0C masks to 0x04
                    // and gives Etr1000 at any resolution. A status left at -1 masks to 0x07 and
                    // falls through to the screen checks.
                    if ((dipswstatus & 0x07) == 0x04)
                    {
                        type = (Int32)Radar.TargetType.Etr1000;
                    }
                    else if ((rect.Width == 1280) && (rect.Height == 800))
                    {
                        type = (Int32)Radar.TargetType.Etr1200;
                    }
                    else if ((rect.Width == 800) && (rect.Height == 480))
                    {
                        type = (Int32)Radar.TargetType.Etr700;
                    }
                    else
                    {
                        type = (Int32)Radar.TargetType.Etr900;
                    }
                    // TargetTypeString is indexed by the enum's integer value, so its entries must
                    // follow the Radar.TargetType order.
                    return TargetTypeString[type];
                }
                return _NN4TYPE;
            }
        }
        #endregion
        
        #region RadarProperty
        // For OSType
        public string OSType
        {
            get
            {
                // Starts as Other and changes only when the version string contains _osVersion.
                // OSTypeStatus is indexed by the enum value, so its entries must follow
                // DllAccess.OSType order.
                Int32 index = (Int32)DllAccess.OSType.Other;
                String os_version;
                DllAccess.WinSettingDllAccess.WSGetOSPGNumberEx(out os_version);
                if (os_version.IndexOf(_osVersion) >= 0)
                {
                    index = (Int32)DllAccess.OSType.Linux_ET;
                }
                return OSTypeStatus[index];
            }
        }

        // For OSVersion
        public string OSVersion
        {
            get
            {
                // The "0" is replaced, because an out argument must be assigned by the call, so
                // the caller always gets the DLL's string.
                string osVersion = "0";
                DllAccess.WinSettingDllAccess.WSGetOSPGNumberEx(out osVersion);
                return osVersion;
            }
        }
        // For IPAddress
        /// <summary>
        /// Getting Ip address
        /// </summary>
        public static string GetIPAddress
        {
            get
            {
                // myAddr collects a 172.31 address, and otherAddr holds the last other unicast
                // address seen, which is the fallback.
                string myAddr = "";
                string otherAddr = "";
                Byte[] bytesIP = new byte[4];
                System.Net.NetworkInformation.NetworkInterface[] nwInterfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                System.Net.IPAddress ip;
                System.Net.NetworkInformation.IPInterfaceProperties properties;
                // The outer loop visits every interface without stopping. A later interface with a
                // 172.31 address overwrites myAddr, so the result comes from the last interface
                // that has one.
                foreach (System.Net.NetworkInformation.NetworkInterface nw in nwInterfaces)
                {
                    // Placeholder; each unicast address overwrites it before it is read.
                    ip = System.Net.IPAddress.Parse("255.255.255.255");
                    properties = nw.GetIPProperties();
                    foreach (System.Net.NetworkInformation.IPAddressInformation unicast in properties.UnicastAddresses)
                    {
                        ip = unicast.Address;
                        bytesIP = ip.GetAddressBytes();
                        if (bytesIP[0] == 172 && bytesIP[1] == 31)
                        {
                            myAddr = bytesIP[0].ToString() + '.' + bytesIP[1].ToString() + '.' + bytesIP[2].ToString() + '.' + bytesIP[3].ToString();
                            if (bytesIP[2] == 1)
                            {
                                if (bytesIP[3] == 1)
                                {
                                    continue;
                                }
                            }
                            // Any other 172.31 address ends the scan of this interface only.
                            break;
                        }
                        else
                        {
                            // IPv6 addresses also reach this branch. Their byte arrays hold 16
                            // bytes, and only the first four are written in dotted form.
                            otherAddr = bytesIP[0].ToString() + '.' + bytesIP[1].ToString() + '.' + bytesIP[2].ToString() + '.' + bytesIP[3].ToString();
                        }
                    }
                }
                // With no 172.31 address on any interface, the last other address is returned, or
                // "" when no unicast address exists at all.
                if (String.IsNullOrEmpty(myAddr))
                {
                    myAddr = otherAddr;
                }
                return myAddr;
            }
        }
        public string MyIpAddress
        {
            get
            {
                // Recomputed on each read by scanning all interfaces again; nothing is cached.
                return SensorProperty.GetIPAddress;
            }
        }

        /// <summary>
        /// Getting ARP cache
        /// </summary>
        /// <param name="ipAddr">The destination IP address.(byte value)</param>
        /// <returns>The physical MAC address of ip address.(byte array value)</returns>
        private static Byte[] GetMacAddress(UInt32 ipAddr)
        {
            // A new array starts zeroed. SendARP's return code is not checked, so on a failed
            // lookup the caller gets the buffer as the call left it.
            Byte[] macAddr = new Byte[6];
            Int32 length = macAddr.Length;
            SendARP(ipAddr, 0, macAddr, ref length);
            return macAddr;
        }

        // For MACAddress
        public string MyMacAddress
        {
            get
            {
                string result = "";
                Byte[] bytesIP = new byte[4];
                System.Net.NetworkInformation.NetworkInterface[] nwInterfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                // isMatched is set for each examined address and is not reset per interface. An
                // interface with no unicast addresses keeps the previous interface's value.
                bool isMatched = false;
                System.Net.IPAddress ip;
                System.Net.NetworkInformation.IPInterfaceProperties properties;
                System.Net.NetworkInformation.PhysicalAddress phyAddress;
                foreach (System.Net.NetworkInformation.NetworkInterface nw in nwInterfaces)
                {
                    ip = System.Net.IPAddress.Parse("255.255.255.255");
                    properties = nw.GetIPProperties();
                    foreach (System.Net.NetworkInformation.IPAddressInformation unicast in properties.UnicastAddresses)
                    {
                        ip = unicast.Address;
                        bytesIP = ip.GetAddressBytes();
                        if (bytesIP[0] == 172 && bytesIP[1] == 31)
                        {
                            if (bytesIP[2] == 1)
                            {
                                if (bytesIP[3] == 1)
                                {
                                    isMatched = false;
                                    continue;
                                }
                            }
                            isMatched = true;
                            break;
                        }
                        else
                        {
                            isMatched = false;
                        }
                    }
                    // The first matching interface with a non-empty physical address ends the
                    // search. A match without a hardware address lets the search continue.
                    if (isMatched)
                    {
                        phyAddress = nw.GetPhysicalAddress();
                        if (phyAddress.ToString() != "")
                        {
                            // PhysicalAddress.ToString gives hex digits with no separators. Each
                            // insert position counts the dashes already added, so "001122334455"
                            // becomes "00-11-22-33-44-55". Fewer than 10 hex digits make a later
                            // Insert throw ArgumentOutOfRangeException.
                            result = phyAddress.ToString().Insert(2, "-");
                            result = result.Insert(5, "-");
                            result = result.Insert(8, "-");
                            result = result.Insert(11, "-");
                            result = result.Insert(14, "-");
                            break;
                        }
                    }
                }
                // Empty when no interface met the address rule.
                return result;
            }
        }
        // For MACAddress
        
        // For Master MACAddress
        public string MasterMacAddress
        {
            get
            {
                Byte[] byteMac = new Byte[6];
                String masterMacAddress = "";
                // The DLL fills the 6-byte buffer and reports whether the address is valid.
                bool isValidMac = DllAccess.ProductInfoDllaccess.PI_GetDHCPServerMAC(byteMac);
                if (isValidMac == true)
                {
                    // Each byte becomes two uppercase hex digits, joined by '-', for example 0x0A
                    // gives "0A".
                    masterMacAddress = byteMac[0].ToString("X2");
                    masterMacAddress += '-';
                    masterMacAddress += byteMac[1].ToString("X2");
                    masterMacAddress += '-';
                    masterMacAddress += byteMac[2].ToString("X2");
                    masterMacAddress += '-';
                    masterMacAddress += byteMac[3].ToString("X2");
                    masterMacAddress += '-';
                    masterMacAddress += byteMac[4].ToString("X2");
                    masterMacAddress += '-';
                    masterMacAddress += byteMac[5].ToString("X2");
                }
                else
                {
                    // Fixed text used when the DLL reports no valid address.
                    masterMacAddress = "00-00-00-00-00-00";
                }
                return masterMacAddress;
            }
        }

        // For NNDemo
        public string InternalDemo
        {
            set
            {
                // The value has the form "mode;options". The mode is matched against
                // InternalDemoStatus, and its position becomes the DemoMode value.
                Int32 internalDemoStatusIndex = 0;
                string options = string.Empty;
                string userValue = value;
                // A null value makes Split throw. Split always returns at least one element, so
                // splitResult[0] exists even for "".
                string[] splitResult = userValue.Split(new char[] { ';' });
                if (string.IsNullOrEmpty(splitResult[0]) == false)
                {
                    // The index counts entries until a match. With no match it ends equal to
                    // InternalDemoStatus.Length, and an empty mode leaves it at 0. For example, a
                    // mode equal to InternalDemoStatus[2] gives index 2.
                    foreach (string state in InternalDemoStatus)
                    {
                        if (splitResult[0] == state)
                        {
                            break;
                        }
                        internalDemoStatusIndex++;
                    }
                }
                // Only the second field is kept as options, so "m;a;b" passes "a" and drops "b".
                if (splitResult.Length > 1)
                {
                    if (splitResult[1] != null)
                    {
                        options = splitResult[1];
                    }
                }
                DllAccess.SimulationDllAccess.DemoMode demoMode = (DllAccess.SimulationDllAccess.DemoMode)internalDemoStatusIndex;
                // Leaving demo mode points ETR channel 0 back to EtrHostNameA and channel 1 to
                // EtrHostNameB. Any demo mode points both channels at the same "DEMO" source.
                // Sources are set before the simulation module switches.
                if (demoMode == DllAccess.SimulationDllAccess.DemoMode.NoDemo)
                {
                    DllAccess.EtrDllAccess.EsSetEtrSource(0, (Encoding.ASCII.GetBytes(EtrHostNameA)), 0);
                    DllAccess.EtrDllAccess.EsSetEtrSource(1, (Encoding.ASCII.GetBytes(EtrHostNameB)), 1);
                }
                else
                {
                    // The 9-byte array is replaced on the next assignment, so the channels receive
                    // the four ASCII bytes of "DEMO".
                    byte[] bytesEt = new byte[9];
                    // must not be NULL for echo reading task.
                    bytesEt = Encoding.ASCII.GetBytes("DEMO");
                    DllAccess.EtrDllAccess.EsSetEtrSource(0, bytesEt, 0);
                    DllAccess.EtrDllAccess.EsSetEtrSource(1, bytesEt, 1);
                }
                DllAccess.SimulationDllAccess.SiSetSimulationModule(demoMode, options);
            }
            get
            {
                // Always returns an empty string; the current demo mode is not read back.
                string internalDemoMode = string.Empty;
                return internalDemoMode;
            }
        }

        // For NNDTotalTime
        public string NNDTotalTime
        {
            get
            {
                Int32 totalTime = 0;
                // Queried from the simulation DLL on every read and returned as decimal text.
                DllAccess.SimulationDllAccess.SiGetSimulationTotalTime(out totalTime);
                return totalTime.ToString();
            }
        }
        // For NNDTotalTime
        
        // For NNDCurrentTime
        public string NNDCurrentTime
        {
            get
            {
                Int32 currentTime = 0;
                // Queried from the simulation DLL on every read; this is separate from the total
                // time above.
                DllAccess.SimulationDllAccess.SiGetSimulationCurrentTime(out currentTime);
                return currentTime.ToString();
            }
        }
        // For NNDCurrentTime

        // For NNDStatus
        public string NNDStatus
        {
            get
            {
                Int32 status = 0;
                // The raw status integer from the simulation DLL, returned as decimal text without
                // mapping to a name.
                DllAccess.SimulationDllAccess.SiGetSimulationStatus(out status);
                return status.ToString();
            }
        }
        // For NNDStatus

        #endregion // RadarProperty
        #region MemberFunction

        #region SetSensor data

        #region Creating monitor data

        /// <summary>
        /// Creates a sensor data for self-test.
        /// </summary>
        /// <param name="title">Title string of self-test item.</param>
        /// <param name="number">Id number of self-test item.</param>
        /// <param name="name">Name string of self-test item.</param>
        /// <param name="def">Default string of self-test item.</param>
        /// <param name="display">Display string of self-test item.(Overwrite the def string.)</param>
        /// <param name="comment">Comment string of self-test item.</param>
        /// <returns>Created a sensor data.</returns>
        private string createSelfTestString(string title, Int32 number, string name, string def, string display, string comment)
        {
            // Builds "title;number;name;value;comment;", where value is display unless display is
            // "", in which case it is def. For example ("T",0,"N","-","","c") gives "T;0;N;-;c;".
            // A null display is not "", so it adds an empty field and def is not used. The number
            // uses the invariant culture.
            StringBuilder str = new StringBuilder(title);
            str.Append(_Separator);
            str.Append(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
            str.Append(_Separator);
            str.Append(name);
            str.Append(_Separator);
            if (display == "")
            {
                str.Append(def);
            }
            else
            {
                str.Append(display);
            }
            str.Append(_Separator);
            str.Append(comment);
            str.Append(_Separator);
            return str.ToString();
        }


        // For Alm&Msg monitor.
        private string createSentenceMonitorString(string title, Int32 number, string name, string def, string display, string comment)
        {
            // Same record layout as createSelfTestString, with U+0004 after each field instead of
            // ';'.
            StringBuilder str = new StringBuilder(title);
            str.Append(_SeparatorForSentenceMonitor);
            str.Append(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
            str.Append(_SeparatorForSentenceMonitor);
            str.Append(name);
            str.Append(_SeparatorForSentenceMonitor);
            if (display == "")
            {
                str.Append(def);
            }
            else
            {
                str.Append(display);
            }
            str.Append(_SeparatorForSentenceMonitor);
            str.Append(comment);
            str.Append(_SeparatorForSentenceMonitor);
            return str.ToString();
        }

        #region RxCallback

        /// <summary>
        /// Rx callback function.
        /// </summary>
        /// <param name="device">
        ///	input port
        /// LAN = 0
        ///	RS422 = 1
        ///	RS232C = 2
        ///	RS423 = 3
        /// </param>
        /// <param name="port">reserved</param>
        /// <param name="data">Rx data.</param>
        /// <param name="len">length of data</param>
        public static void RxCallbackFunc(Int32 device, Int32 port, string data, Int32 len)
        {
            //Demo0369_2.4.152-S Start
            string key = null;
            // Set when the factory serial test for this port is judged to have passed.
            Boolean assyFlag = false;
            // Splitting on both '\r' and '\n' turns "A\r\nB\r\n" into "A", "", "B", "", "". An
            // empty element then marks the end of a line.
            string[] spData = data.Split(new char[] { '\r', '\n' });
            for (Int32 iter = 0; iter < spData.Length; iter++)
            {
                if (spData[iter] != "")
                {
                    // Ports 1 to 4 share TalkerSentenceTable, ports 5 and 6 use their own tables,
                    // and any other port value publishes no sentence. This step runs in factory
                    // mode too.
                    switch (port)
                    {
                        case (Int32)Port.Port1:
                            {
                                for (Int32 i = 0; i < TalkerSentenceTable.Length; i++)
                                {
                                    // A table entry matches only when its first occurrence starts
                                    // at index 3. For example, entry "XYZ" matches "$ABXYZ,1", but
                                    // not when "XYZ" also appears earlier in the line.
                                    if ((spData[iter].IndexOf(TalkerSentenceTable[i]) == 3) && (iter + 1 < spData.Length))
                                    {
                                        // A line is published only when the next element is empty,
                                        // meaning a terminator followed it. A last line with no
                                        // terminator is dropped.
                                        if (spData[iter + 1] == "")
                                        {
                                            // The key combines the port number with the matched
                                            // table index, and the break publishes each line under
                                            // its first matching entry only.
                                            key = "SentenceMonitor1Item" + i;
                                            Ralsabex.FarApi.Api.SetSensor(key, spData[iter]);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        case (Int32)Port.Port2:
                            {
                                for (Int32 i = 0; i < TalkerSentenceTable.Length; i++)
                                {
                                    if ((spData[iter].IndexOf(TalkerSentenceTable[i]) == 3) && (iter + 1 < spData.Length))
                                    {
                                        if (spData[iter + 1] == "")
                                        {
                                            key = "SentenceMonitor2Item" + i;
                                            Ralsabex.FarApi.Api.SetSensor(key, spData[iter]);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        case (Int32)Port.Port3:
                            {
                                for (Int32 i = 0; i < TalkerSentenceTable.Length; i++)
                                {
                                    if ((spData[iter].IndexOf(TalkerSentenceTable[i]) == 3) && (iter + 1 < spData.Length))
                                    {
                                        if (spData[iter + 1] == "")
                                        {
                                            key = "SentenceMonitor3Item" + i;
                                            Ralsabex.FarApi.Api.SetSensor(key, spData[iter]);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        case (Int32)Port.Port4:
                            {
                                for (Int32 i = 0; i < TalkerSentenceTable.Length; i++)
                                {
                                    if ((spData[iter].IndexOf(TalkerSentenceTable[i]) == 3) && (iter + 1 < spData.Length))
                                    {
                                        if (spData[iter + 1] == "")
                                        {
                                            key = "SentenceMonitor4Item" + i;
                                            Ralsabex.FarApi.Api.SetSensor(key, spData[iter]);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        case (Int32)Port.Port5:
                            {
                                for (Int32 i = 0; i < TalkerSentenceTable5.Length; i++)
                                {
                                    if ((spData[iter].IndexOf(TalkerSentenceTable5[i]) == 3) && (iter + 1 < spData.Length))
                                    {
                                        if (spData[iter + 1] == "")
                                        {
                                            key = "SentenceMonitor5Item" + i;
                                            Ralsabex.FarApi.Api.SetSensor(key, spData[iter]);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        case (Int32)Port.Port6:
                            {
                                for (Int32 i = 0; i < TalkerSentenceTable6.Length; i++)
                                {
                                    if ((spData[iter].IndexOf(TalkerSentenceTable6[i]) == 3) && (iter + 1 < spData.Length))
                                    {
                                        if (spData[iter + 1] == "")
                                        {
                                            key = "SentenceMonitor6Item" + i;
                                            Ralsabex.FarApi.Api.SetSensor(key, spData[iter]);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            }
            //Demo0369_2.4.152-S End
            string isFactoryMode = Ralsabex.FarApi.Api.GetSetting("FactoryTestStatus");
            // Factory checks run only when the setting reads exactly "TRUE".
            if (isFactoryMode == "TRUE")
            {
                // SerialTestTable is indexed by port, so port must be below its length. The port
                // passes if data contains the expected text.
                Int32 pos = data.IndexOf(SerialTestTable[port]);
                if (pos < 0)
                {
                    // Data that is a substring of the expected text also passes, so empty data
                    // gives index 0 and counts as OK.
                    pos = SerialTestTable[port].IndexOf(data);
                    if (pos >= 0)
                    {
                        assyFlag = true;
                    }
                    else
                    {
                        // Data containing "pidat" passes regardless of the port's expected text.
                        pos = data.IndexOf("pidat");
                        if (pos >= 0)
                        {
                            assyFlag = true;
                        }
                    }
                }
                else
                {
                    assyFlag = true;
                }
                if (assyFlag == true)
                {
                    // Result items are numbered from _serialTestIdOffset upward by port, one item
                    // per port.
                    Int32 number = _serialTestIdOffset + port;
                    string name = "FactoryTestItem" + number;
                    Ralsabex.FarApi.Api.SetSensor(name, "OK");
                    return;
                }
                else
                {
                    Int32 number = _serialTestIdOffset + port;
                    string name = "FactoryTestItem" + number;
                    // Any data that fails all three checks records NG for the port.
                    Ralsabex.FarApi.Api.SetSensor(name, "NG");
                }
            }
            return;
        }
        #endregion

        public string SelfTestCount
        {
            get
            {
                // The number of self-test entries, as decimal text.
                return SelfTestTable.Length.ToString();
            }
        }

        /// <summary>
        /// Get/Set OS ROM version.
        /// </summary>
        /// <returns>The sensor data of Self test Item0.(ROM Version)</returns>
        public string SelfTestItem0
        {
            get
            {
                Int32 searchId = 0;
                string display = "";
                // The file is looked up in the application's base directory.
                string filename = AppDomain.CurrentDomain.BaseDirectory + "application.ver";

                // Caching shared by every self-test item: when requestCounter has reached
                // requestPeriod, the display is refreshed and the counter resets to 0; otherwise
                // the counter only grows. With a period of 3, reads 1, 5, 9 and so on refresh.
                if (SelfTestTable[searchId].requestPeriod <= SelfTestTable[searchId].requestCounter)//Demo0369_2.4.143-S
                {

                    // Stays "No file!" when the file is absent or reading throws, since the
                    // exception is swallowed.
                    display = "No file!";
                    if (File.Exists(filename))
                    {
                        try
                        {
                            using (FileStream fileStream = File.Open(filename, FileMode.Open))
                            {
                                byte[] readData = new byte[fileStream.Length];
                                fileStream.Read(readData, 0, (Int32)fileStream.Length);
                                // The whole file becomes the display text. Bytes outside ASCII
                                // decode as '?', and a ';' in the file would add extra record
                                // fields.
                                display = Encoding.ASCII.GetString(readData);
                            }
                        }
                        catch (Exception) // nop
                        {
                        }
                    }
                    SelfTestTable[searchId].display = display;
                    SelfTestTable[searchId].requestCounter = 0;

                }//Demo0369_2.4.143-S
                else//Demo0369-2.4.143-S
                {
                    SelfTestTable[searchId].requestCounter++;
                }
                return createSelfTestString(SelfTestTable[searchId].title,
                                                searchId,
                                                SelfTestTable[searchId].name,
                                                SelfTestTable[searchId].def,
                                                SelfTestTable[searchId].display,
                                                SelfTestTable[searchId].comment);
            }
            set
            {
                Int32 searchId = 0;
                SelfTestTable[searchId].display = value;
                // Forcing the counter to the period makes the next read refresh. For this item the
                // refresh overwrites the value just set with the file content.
                SelfTestTable[searchId].requestCounter = SelfTestTable[searchId].requestPeriod;//Demo0369-2.4.143
            }
        }

        /// <summary>
        /// Get/Set OS Version number.
        /// </summary>
        /// <returns>The sensor data of Self test Item1.</returns>
        public string SelfTestItem1
        {
            get
            {
                Int32 searchId = 1;
                if (SelfTestTable[searchId].requestPeriod <= SelfTestTable[searchId].requestCounter)//Demo0369_2.4.143-S
                {
                    // A refresh replaces the display with the version string, so a value set
                    // through the setter lasts only until the next refresh.
                    SelfTestTable[searchId].display = OSVersion;
                    SelfTestTable[searchId].requestCounter = 0;

                }//Demo0369_2.4.143-S
                else//Demo0369-2.4.143-S
                {
                    SelfTestTable[searchId].requestCounter++;
                }
                return createSelfTestString(SelfTestTable[searchId].title,
                                                searchId,
                                                SelfTestTable[searchId].name,
                                                SelfTestTable[searchId].def,
                                                SelfTestTable[searchId].display,
                                                SelfTestTable[searchId].comment);
            }
            set
            {
                Int32 searchId = 1;
                SelfTestTable[searchId].display = value;
                // The next read refreshes and replaces this value.
                SelfTestTable[searchId].requestCounter = SelfTestTable[searchId].requestPeriod;//Demo0369-2.4.143
            }
        }

        /// <summary>
        /// Get/Set network IP Address.
        /// </summary>
        /// <returns>The sensor data of Self test Item2.</returns>
        public string SelfTestItem2
        {
            get
            {
                Int32 searchId = 2;
                if (SelfTestTable[searchId].requestPeriod <= SelfTestTable[searchId].requestCounter)//Demo0369_2.4.143-S
                {
                    Byte[] ip = new Byte[4];
                    // The address comes from NcGetIpAddress, a different source than the interface
                    // scan in GetIPAddress, and is written in dotted decimal form.
                    DllAccess.ValtevikDllAccess.NcGetIpAddress(ip);
                    SelfTestTable[searchId].display = ip[0].ToString() + '.' + ip[1].ToString() + '.' + ip[2].ToString() + '.' + ip[3].ToString();
                    SelfTestTable[searchId].requestCounter = 0;

                }//Demo0369_2.4.143-S
                else//Demo0369-2.4.143-S
                {
                    SelfTestTable[searchId].requestCounter++;
                }
                return createSelfTestString(SelfTestTable[searchId].title,
                                                searchId,
                                                SelfTestTable[searchId].name,
                                                SelfTestTable[searchId].def,
                                                SelfTestTable[searchId].display,
                                                SelfTestTable[searchId].comment);
            }
            set
            {
                Int32 searchId = 2;
                SelfTestTable[searchId].display = value;
                // The next read refreshes and replaces this value.
                SelfTestTable[searchId].requestCounter = SelfTestTable[searchId].requestPeriod;//Demo0369-2.4.143
            }
        }

        /// <summary>
        /// Get/Set V850 application version number of a radar.
        /// </summary>
        /// <returns>The sensor data of Self test Item3.</returns>
        public string SelfTestItem3
        {
            get
            {
                Int32 searchId = 3;
                if (SelfTestTable[searchId].requestPeriod <= SelfTestTable[searchId].requestCounter)//Demo0369_2.4.143-S
                {
                    // With no radar connected, a refresh keeps the previous display text,
                    // including one set through the setter, and only resets the counter.
                    if (ControlHead.RadarNumber > 0)
                    {
                        SelfTestTable[searchId].display = ControlHead.getRadarProgramInfo(DllAccess.RcuDllAccess.ProgramType.Application);
                    }
                    SelfTestTable[searchId].requestCounter = 0;

                }//Demo0369_2.4.143-S
                else//Demo0369-2.4.143-S
                {
                    SelfTestTable[searchId].requestCounter++;
                }
                return createSelfTestString(SelfTestTable[searchId].title,
                                                searchId,
                                                SelfTestTable[searchId].name,
                                                SelfTestTable[searchId].def,
                                                SelfTestTable[searchId].display,
                                                SelfTestTable[searchId].comment);
            }
            set
            {
                Int32 searchId = 3;
                SelfTestTable[searchId].display = value;
                // The next read refreshes; without a radar, this value survives it.
                SelfTestTable[searchId].requestCounter = SelfTestTable[searchId].requestPeriod;//Demo0369-2.4.143
            }
        }

        /// <summary>
        /// Get/Set V850 boot version of a radar.
        /// </summary>
        /// <returns>The sensor data of Self test Item4.</returns>
        public string SelfTestItem4
        {
            get
            {
                Int32 searchId = 4;
                if (SelfTestTable[searchId].requestPeriod <= SelfTestTable[searchId].requestCounter)//2.4.143-S
                {
                    if (ControlHead.RadarNumber > 0)
                    {
                        // Same rule as item 3, using the boot program instead of the application.
                        SelfTestTable[searchId].display = ControlHead.getRadarProgramInfo(DllAccess.RcuDllAccess.ProgramType.Boot);
                    }
                    SelfTestTable[searchId].requestCounter = 0;

                }//2.4.143-E
                else//2.4.143-S
                {
                    SelfTestTable[searchId].requestCounter++;
                }
                return createSelfTestString(SelfTestTable[searchId].title,
                                                searchId,
                                                SelfTestTable[searchId].name,
                                                SelfTestTable[searchId].def,
                                                SelfTestTable[searchId].display,
                                                SelfTestTable[searchId].comment);
            }
            set
            {
                Int32 searchId = 4;
                SelfTestTable[searchId].display = value;
                // The next read refreshes; without a radar, this value survives it.
                SelfTestTable[searchId].requestCounter = SelfTestTable[searchId].requestPeriod;//Demo0369-2.4.143
            }
        }

        /// <summary>
        /// Get/Set transmit/receive operation performances of a radar.
        /// </summary>
        /// <returns>The sensor data of Self test Item5.</returns>
        public string SelfTestItem5
        {
            get
            {
                Int32 searchId = 5;
                Int32[] result = new Int32[5];
                // The test mask selects only the first radar test, and its result is read from
                // result[0].
                Int32[] test = new Int32[5]{ 
                    1, 0, 0, 0, 0
                };

                if (SelfTestTable[searchId].requestPeriod <= SelfTestTable[searchId].requestCounter)//Demo0369_2.4.143-S
                {
                    if (ControlHead.RadarNumber > 0)
                    {
                        ControlHead.getRadarSelfTest(ref result, test);
                        // Only the value 1 counts as OK; any other result, including an untouched
                        // 0, gives NG.
                        if (result[0] == 1)
                        {
                            SelfTestTable[searchId].display = "OK";
                        }
                        else
                        {
                            SelfTestTable[searchId].display = "NG";
                        }
                    }
                    SelfTestTable[searchId].requestCounter = 0;

                }//Demo0369_2.4.143-S
                else//Demo0369-2.4.143-S
                {
                    SelfTestTable[searchId].requestCounter++;
                }
                return createSelfTestString(SelfTestTable[searchId].title, searchId, SelfTestTable[searchId].name, SelfTestTable[searchId].def, SelfTestTable[searchId].display, SelfTestTable[searchId].comment);
            }
            set
            {
                Int32 searchId = 5;
                SelfTestTable[searchId].display = value;
                // The next read refreshes; without a radar, this value survives it.
                SelfTestTable[searchId].requestCounter = SelfTestTable[searchId].requestPeriod;//Demo0369-2.4.143
            }
        }

        /// <summary>
        /// Get/Set receive operation performances of a radar positioning source.
        /// </summary>
        /// <returns>The sensor data of Self test Item6.</returns>
        public string SelfTestItem6
        {
            get
            {
                Int32 searchId = 6;
                Int32[] result = new Int32[5];
                // The mask selects only the second radar test, and the result is read from
                // result[1].
                Int32[] test = new Int32[5]{ 
                    0,1, 0, 0, 0
                };
                if (SelfTestTable[searchId].requestPeriod <= SelfTestTable[searchId].requestCounter)//Demo0369_2.4.143-S
                {
                    if (ControlHead.RadarNumber > 0)
                    {
                        ControlHead.getRadarSelfTest(ref result, test);
                        if (result[1] == 1)
                        {
                            SelfTestTable[searchId].display = "OK";
                        }
                        else
                        {
                            SelfTestTable[searchId].display = "NG";
                        }
                    }
                    SelfTestTable[searchId].requestCounter = 0;

                }//Demo0369_2.4.143-S
                else//Demo0369-2.4.143-S
                {
                    SelfTestTable[searchId].requestCounter++;
                }
                return createSelfTestString(SelfTestTable[searchId].title, searchId, SelfTestTable[searchId].name, SelfTestTable[searchId].def, SelfTestTable[searchId].display, SelfTestTable[searchId].comment);
            }
            set
            {
                Int32 searchId = 6;
                SelfTestTable[searchId].display = value;
                // The next read refreshes; without a radar, this value survives it.
                SelfTestTable[searchId].requestCounter = SelfTestTable[searchId].requestPeriod;//Demo0369-2.4.143
            }
        }

        /// <summary>
        /// Get/Set ROM1 performance of a radar CPU.
        /// </summary>
        /// <returns>The sensor data of Self test Item7.</returns>
        public string SelfTestItem7
        {
            get
            {
                Int32 searchId = 7;
                if (SelfTestTable[searchId].requestPeriod <= SelfTestTable[searchId].requestCounter)//Demo0369_2.4.143-S
                {
                    // A refresh only sends the request. The result arrives in ROM1TestResult,
                    // which is checked on every read, not just refresh reads.
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "ROM1TestResult");
                    SelfTestTable[searchId].requestCounter = 0;

                }//Demo0369_2.4.143-S
                else//Demo0369-2.4.143-S
                {
                    SelfTestTable[searchId].requestCounter++;
                }
                // Once the display is "NG" it stays, until the setter writes something else. A
                // result of "0" gives OK, and any other non-empty result gives NG.
                if ((ROM1TestResult != string.Empty) &&
                    (SelfTestTable[searchId].display != "NG"))
                {
                    if (ROM1TestResult == "0")
                    {
                        SelfTestTable[searchId].display = "OK";
                    }
                    else
                    {
                        SelfTestTable[searchId].display = "NG";
                    }
                }
                return createSelfTestString(SelfTestTable[searchId].title, searchId, SelfTestTable[searchId].name, SelfTestTable[searchId].def, SelfTestTable[searchId].display, SelfTestTable[searchId].comment);
            }
            set
            {
                Int32 searchId = 7;
                // Stores the value both as the test result and as the display, so setting "NG"
                // makes the display stay NG.
                ROM1TestResult = value;
                SelfTestTable[searchId].display = value;
                SelfTestTable[searchId].requestCounter = SelfTestTable[searchId].requestPeriod;//Demo0369-2.4.143
            }
        }

        /// <summary>
        /// Get/Set ROM2 performance of a radar CPU.
        /// </summary>
        /// <returns>The sensor data of Self test Item8.</returns>
        public string SelfTestItem8
        {
            get
            {
                Int32 searchId = 8;
                if (SelfTestTable[searchId].requestPeriod <= SelfTestTable[searchId].requestCounter)//Demo0369_2.4.143-S
                {
                    // Same flow as item 7, using the ROM2 command and ROM2TestResult.
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "ROM2TestResult");
                    SelfTestTable[searchId].requestCounter = 0;

                }//Demo0369_2.4.143-S
                else//Demo0369-2.4.143-S
                {
                    SelfTestTable[searchId].requestCounter++;
                }
                // NG stays here too. "0" gives OK, and any other non-empty result gives NG.
                if ((ROM2TestResult != string.Empty) &&
                    (SelfTestTable[searchId].display != "NG"))
                {
                    if (ROM2TestResult == "0")
                    {
                        SelfTestTable[searchId].display = "OK";
                    }
                    else
                    {
                        SelfTestTable[searchId].display = "NG";
                    }
                }
                return createSelfTestString(SelfTestTable[searchId].title,
                                                searchId,
                                                SelfTestTable[searchId].name,
                                                SelfTestTable[searchId].def,
                                                SelfTestTable[searchId].display,
                                                SelfTestTable[searchId].comment);
            }
            set
            {
                Int32 searchId = 8;
                // Stores the value both as the test result and as the display, so setting "NG"
                // makes the display stay NG.
                ROM2TestResult = value;
                SelfTestTable[searchId].display = value;
                SelfTestTable[searchId].requestCounter = SelfTestTable[searchId].requestPeriod;//Demo0369-2.4.143
            }
        }
        #endregion // Creating monitor data
        #endregion // SetSensor data
        #endregion // MemberFunction
    }
}

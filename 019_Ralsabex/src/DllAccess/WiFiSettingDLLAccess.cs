/*
 * Wraps a native Wi-Fi DLL. It mirrors the native WLAN structures and enums so that notification
 * payloads and scan entries can be marshalled, declares the DLL's exported functions, and adds
 * managed helpers that turn strings into UTF-16 byte buffers and back. The helpers come in pairs
 * by network kind: infrastructure calls pass BSS type 1 and ad hoc calls pass 2, the same values
 * as DOT11_BSS_TYPE. Notifications arrive through RegisterNotification, which returns a client
 * handle and calls a WlanNotificationCallback. That callback can pass its WLAN_NOTIFICATION_DATA
 * to ParseWlanConnectionNotificationData to read the connection payload. Failing profile calls are
 * logged through TransmitSentence.LogOutput, and the native code is still returned to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using static DllAccess.ValtevikDllAccess;
using Ralsabex.Wrapper;

namespace DllAccess
{
    public class WiFiSettingDllAccess
    {
        /// <summary>
        /// Every DllImport below resolves its entry point in this one library, which is loaded on
        /// the first call to any of them.
        /// </summary>
        const String DllName = "WiFiSetting.dll";

        /// <summary>
        /// Static slot for a client handle, starting at IntPtr.Zero; RegisterNotification hands a
        /// handle back through an out IntPtr and UnRegisterNotification takes one by reference.
        /// </summary>
        public static IntPtr hClient = IntPtr.Zero;
        /// <summary>
        /// A static reference keeps a delegate reachable by the garbage collector for as long as it
        /// is stored here, which a callback passed to native code needs while it can still be
        /// invoked.
        /// </summary>
        public static WlanNotificationCallback _callback = null;

        /// <summary>
        /// C# structs are sequential by default, so the callback's ref argument is read as source,
        /// code, interface GUID, payload size and payload pointer in that order.
        /// </summary>
        public struct WLAN_NOTIFICATION_DATA
        {
            public WLAN_NOTIFICATION_SOURCE NotificationSource;
            public uint NotificationCode;
            public Guid InterfaceGuid;
            public uint dwDataSize;
            public IntPtr pData;
        }

        public enum WLAN_NOTIFICATION_SOURCE : uint
        {
            wlan_notification_source_none = 0x00000000,
            wlan_notification_source_acm = 0x00000008,
            wlan_notification_source_msm = 0x00000010
        }

        /// <summary>
        /// Members after the first take consecutive implicit values, and ConnectionDetector casts
        /// raw codes to this enum, so order matters: connection_complete is 10, disconnected 21 and
        /// adhoc_network_state_change 22. Inserting or removing a member shifts every value after
        /// it.
        /// </summary>
        public enum WLAN_NOTIFICATION_ACM : uint
        {
            wlan_notification_acm_start = 0,
            wlan_notification_acm_autoconf_enabled,
            wlan_notification_acm_autoconf_disabled,
            wlan_notification_acm_background_scan_enabled,
            wlan_notification_acm_background_scan_disabled,
            wlan_notification_acm_bss_type_change,
            wlan_notification_acm_power_setting_change,
            wlan_notification_acm_scan_complete,
            wlan_notification_acm_scan_fail,
            wlan_notification_acm_connection_start,
            wlan_notification_acm_connection_complete,
            wlan_notification_acm_connection_attempt_fail,
            wlan_notification_acm_filter_list_change,
            wlan_notification_acm_interface_arrival,
            wlan_notification_acm_interface_removal,
            wlan_notification_acm_profile_change,
            wlan_notification_acm_profile_name_change,
            wlan_notification_acm_profiles_exhausted,
            wlan_notification_acm_network_not_available,
            wlan_notification_acm_network_available,
            wlan_notification_acm_disconnecting,
            wlan_notification_acm_disconnected,
            wlan_notification_acm_adhoc_network_state_change,
            wlan_notification_acm_end
        }

        public struct DOT11_SSID
        {
            public uint uSSIDLengt;
            /// <summary>
            /// ByValArray puts exactly 32 bytes inline after the 4-byte length field, whatever the
            /// array holds.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ucSSID;
        }

        public enum DOT11_BSS_TYPE : uint
        {
            dot11_bss_type_unknown = 0x00000000,
            dot11_bss_type_infrastructure = 0x00000001,
            dot11_bss_type_adhoc = 0x00000002
        }

        public enum WLAN_CONNECTION_MODE : uint
        {
            wlan_connection_mode_profile = 0x00000000,
            wlan_connection_mode_temporary_profile,
            wlan_connection_mode_discovery_secure,
            wlan_connection_mode_discovery_unsecure,
            wlan_connection_mode_auto,
            wlan_connection_mode_invalid
        }

        public enum WLAN_REASON_CODE : uint
        {
            wlan_reason_code_success = 0,
            wlan_reason_code_unknown = 0x10001
        }

        /// <summary>
        /// Implicit consecutive values from 0, as in the ACM enum; reordering changes what each raw
        /// code maps to.
        /// </summary>
        public enum WLAN_NOTIFICATION_MSM : uint
        {
            wlan_notification_msm_start = 0,
            wlan_notification_msm_associating,
            wlan_notification_msm_associated,
            wlan_notification_msm_authenticating,
            wlan_notification_msm_connected,
            wlan_notification_msm_roaming_start,
            wlan_notification_msm_roaming_end,
            wlan_notification_msm_radio_state_change,
            wlan_notification_msm_signal_quality_change,
            wlan_notification_msm_disassociating,
            wlan_notification_msm_disconnected,
            wlan_notification_msm_peer_join,
            wlan_notification_msm_peer_leave,
            wlan_notification_msm_adapter_removal,
            wlan_notification_msm_adapter_operation_mode_change,
            wlan_notification_msm_end
        }

        /// <summary>
        /// Marshal.SizeOf of this layout is the threshold ParseWlanConnectionNotificationData
        /// compares against dwDataSize, so changing any field or SizeConst changes which
        /// notifications are accepted.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WLAN_CONNECTION_NOTIFICATION_DATA
        {
            public uint wlanConnectionMode;
            /// <summary>
            /// With CharSet.Unicode this is 256 UTF-16 characters inline, 512 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string strProfileName;
            public DOT11_SSID dot11Ssid;
            public DOT11_BSS_TYPE dot11BssType;
            public bool bSecurityEnable;
            public WLAN_REASON_CODE wlanReasonCode;
            public uint dwFlags;
            /// <summary>
            /// Only one character is reserved here, so only one character of this field is read
            /// from the payload and counted in the struct size.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string strProfileXml;
        }

        public enum DOT11_CIPHER_ALGORITHM : uint
        {
            dot11_cipher_algo_none = 0x00,
            dot11_cipher_algo_wep40 = 0x01,
            dot11_cipher_algo_tkip = 0x02,
            dot11_cipher_algo_ccmp = 0x04,
            dot11_cipher_algo_wep104 = 0x05,
            dot11_cipher_algo_wpa_use_group = 0x100,
            dot11_cipher_algo_wep = 0x101
        }

        /// <summary>
        /// No CharSet is given, so the ByValTStr fields use the default ANSI marshalling: 32 and 6
        /// single-byte characters inline.
        /// </summary>
        public struct WLAN_BSS_ENTRY
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dot11Ssid;
            public UInt32 uPhyId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string dot11Bssid;
            public DOT11_BSS_TYPE dot11BssType;
            public DOT11_PHY_TYPE dot11BssPhyType;
            public Int32 lRssi;
            public UInt32 uLinkQuality;
            public bool bInRegDomain;
            public UInt16 usBeaconPeriod;
            public UInt64 ullTimestamp;
            public UInt64 ullHostTimestamp;
            public UInt16 usCapabilityInformation;
            public UInt32 ulChCenterFrequency;
            public UInt32 uRateSetLength;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 126)]
            public UInt16[] usRateSet;
            public UInt32 ulIeOffset;
            public UInt32 ulIeSize;

            /// <summary>
            /// Turns link quality into an RSSI-like value and keeps whichever is higher. Quality is
            /// clamped to 100 and mapped onto -100..-50: quality 80 gives 40 - 100 = -60, so an
            /// lRssi of -70 returns -60 and an lRssi of -55 returns -55.
            /// </summary>
            public Int32 CalcRssi
            {
                get
                {
                    Int32 calcLinkQuality = (Int32)(System.Math.Min(uLinkQuality, 100U) / 2) - 100;
                    Int32 calcRssi = System.Math.Max(lRssi, calcLinkQuality);
                    return calcRssi;
                }
            }

            /// <summary>
            /// Channel number from the centre frequency in kHz, by integer division. For 2412000
            /// the result is (2412000 - 2407000) / 5000 = 1, and for 5180000 it is 180000 / 5000 =
            /// 36. The bounds are exclusive, so 2400000 exactly, or any frequency outside both
            /// windows, returns 0.
            /// </summary>
            public UInt32 Cannel
            {
                get
                {
                    if (2400000 < ulChCenterFrequency && ulChCenterFrequency < 2495000)
                    {
                        return (ulChCenterFrequency - 2407000) / 5000;
                    }
                    else if (5000000 < ulChCenterFrequency && ulChCenterFrequency < 5900000)
                    {
                        return (ulChCenterFrequency - 5000000) / 5000;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }

        public enum WLAN_ADHOC_NETWORK_STATE : uint
        {
            wlan_adhoc_network_state_formed = 0,
            wlan_adhoc_network_state_connected,
        }

        public enum WLAN_INTERFACE_STATE : uint
        {
            wlan_interface_state_not_ready = 0,
            wlan_interface_state_connected = 1,
            wlan_interface_state_ad_hoc_network_formed = 2,
            wlan_interface_state_disconnecting = 3,
            wlan_interface_state_disconnected = 4,
            wlan_interface_state_associating = 5,
            wlan_interface_state_discovering = 6,
            wlan_interface_state_authenticating = 7
        }

        public enum DOT11_PHY_TYPE : uint
        {
            dot11_phy_type_unknown = 0x00000000,
            dot11_phy_type_fhss = 0x00000001,
            dot11_phy_type_dsss = 0x00000002,
            dot11_phy_type_irbaseband = 0x00000003,
            dot11_phy_type_ofdm = 0x00000004,
            dot11_phy_type_hrdsss = 0x00000005,
            dot11_phy_type_erp = 0x00000006,
            dot11_phy_type_ht = 0x00000007,
        }

        /// <summary>
        /// ConnectionDetector in WiFiSettingUtility has this exact signature, so it can be passed
        /// to RegisterNotification.
        /// </summary>
        public delegate void WlanNotificationCallback(ref WLAN_NOTIFICATION_DATA notificationData, IntPtr Context);

        [DllImport(DllName, EntryPoint = "Test")]
        public static extern uint Test();

        /// <summary>
        /// The bss argument uses the DOT11_BSS_TYPE numbers; the managed helpers below pass only 1
        /// or 2.
        /// </summary>
        [DllImport(DllName, EntryPoint = "SetWiFiProfile")]
        public static extern uint SetWiFiProfile(Byte[] ssid, Byte[] key, uint cipher, uint bss, Byte[] xmlfile);

        /// <summary>
        /// The caller supplies the ssid and key buffers, so their sizes are set by the helpers that
        /// call this.
        /// </summary>
        [DllImport(DllName, EntryPoint = "GetWiFiProfile")]
        public static extern uint GetWiFiProfile(Byte[] ssid, Byte[] key, out uint cipher, out uint bss);

        [DllImport(DllName, EntryPoint = "ConnectWiFi")]
        public static extern uint ConnectWiFi(uint bss);

        [DllImport(DllName, EntryPoint = "DisconnectWiFi")]
        public static extern uint DisconnectWiFi();

        [DllImport(DllName, EntryPoint = "CreateAdhocNetwork")]
        public static extern uint CreateAdhocNetwork(Byte[] XmlFile);

        [DllImport(DllName, EntryPoint = "QueryInterface")]
        public static extern uint QueryInterface(out WLAN_INTERFACE_STATE state, out DOT11_BSS_TYPE bssType, out DOT11_PHY_TYPE phyType, out DOT11_CIPHER_ALGORITHM cipher, Byte[] ssid);

        [DllImport(DllName, EntryPoint = "RegisterNotification")]
        public static extern uint RegisterNotification(out IntPtr hClient, WlanNotificationCallback callback);

        [DllImport(DllName, EntryPoint = "UnRegisterNotification")]
        public static extern uint UnRegisterNotification(ref IntPtr hClient);

        [DllImport(DllName, EntryPoint = "SetRadioState")]
        public static extern uint SetRadioState(Boolean state);

        /// <summary>
        /// Each string is encoded as UTF-16 little-endian with no terminating zero added; a null
        /// argument makes GetBytes throw ArgumentNullException before the native call. A nonzero
        /// result is logged and returned unchanged.
        /// </summary>
        public static uint SetAdhocProfileEx(string ssid, string key, uint cipher, string xmlfile)
        {
            Byte[] bSsid = Encoding.Unicode.GetBytes(ssid);
            Byte[] bKey = Encoding.Unicode.GetBytes(key);
            Byte[] bXmlfile = Encoding.Unicode.GetBytes(xmlfile);
            uint ret = SetWiFiProfile(bSsid, bKey, cipher, 2, bXmlfile);
            if (ret != 0)
            {
                TransmitSentence.LogOutput(LogType.Comm, CommLogFuncType.WiFiErr, 1, "SetAdhocProfileError:" + bXmlfile);
            }
            return ret;
        }

        /// <summary>
        /// The SSID buffer is 64 bytes and the key buffer 128 bytes, that is 32 and 64 UTF-16
        /// characters, and trailing zero characters are trimmed from both. Both strings are decoded
        /// even when the native call fails.
        /// </summary>
        public static uint GetAdhocProfileEx(out string ssid, out string key, out uint cipher)
        {
            Byte[] bSsid = new Byte[64];
            Byte[] bKey = new Byte[128];
            uint bss;
            uint ret = GetWiFiProfile(bSsid, bKey, out cipher, out bss);
            ssid = Encoding.Unicode.GetString(bSsid).TrimEnd(new char[] { '\0' });
            key = Encoding.Unicode.GetString(bKey).TrimEnd(new char[] { '\0' });
            // A successful read of a profile that is not ad hoc (bss other than 2) is turned into
            // failure code 1206 after logging, while ssid and key keep what was read.
            if (ret == 0 && bss != 2)
            {
                TransmitSentence.LogOutput(LogType.Comm, CommLogFuncType.WiFiErr, 1, "GetAdhocProfileError:" + ssid);
                ret = 1206;
            }
            return ret;
        }

        /// <summary>
        /// The 2 is DOT11_BSS_TYPE ad hoc; the matching infrastructure call passes 1.
        /// </summary>
        public static uint ConnectAdhoc()
        {
            TransmitSentence.LogOutput(LogType.Comm, CommLogFuncType.WiFiNormal, 1, "ConnectAdhoc");
            return ConnectWiFi(2);
        }

        /// <summary>
        /// DisconnectWiFi takes no BSS type, so this and DisconnectInfra make the same native call
        /// and differ only in their log text.
        /// </summary>
        public static uint DisconnectAdhoc()
        {
            TransmitSentence.LogOutput(LogType.Comm, CommLogFuncType.WiFiNormal, 1, "DisconnectAdhoc");
            return DisconnectWiFi();
        }

        /// <summary>
        /// Unlike the profile helpers, this logs nothing and hands the native result straight back.
        /// </summary>
        public static uint CreateAdhocNetworkEx(string XmlFile)
        {
            Byte[] bXmlfile = Encoding.Unicode.GetBytes(XmlFile);
            uint ret = CreateAdhocNetwork(bXmlfile);
            return ret;
        }

        /// <summary>
        /// The state, BSS, PHY and cipher out values come straight from the native call; only the
        /// SSID is decoded from bytes.
        /// </summary>
        public static uint QueryInterfaceEx(out WLAN_INTERFACE_STATE state, out DOT11_BSS_TYPE bssType, out DOT11_PHY_TYPE phyType, out DOT11_CIPHER_ALGORITHM cipher, out string ssid)
        {
            // 64 bytes hold 32 UTF-16 characters, the same SSID size the profile getters use.
            Byte[] bSsid = new Byte[64];
            uint ret = QueryInterface(out state, out bssType, out phyType, out cipher, bSsid);
            ssid = Encoding.Unicode.GetString(bSsid).TrimEnd(new char[] { '\0' });
            return ret;
        }

        /// <summary>
        /// Same steps as SetAdhocProfileEx, but with BSS type 1 and its own log prefix.
        /// </summary>
        public static uint SetInfraProfileEx(string ssid, string key, uint cipher, string xmlfile)
        {
            Byte[] bSsid = Encoding.Unicode.GetBytes(ssid);
            Byte[] bKey = Encoding.Unicode.GetBytes(key);
            Byte[] bXmlfile = Encoding.Unicode.GetBytes(xmlfile);
            uint ret = SetWiFiProfile(bSsid, bKey, cipher, 1, bXmlfile);
            if (ret != 0)
            {
                TransmitSentence.LogOutput(LogType.Comm, CommLogFuncType.WiFiErr, 1, "SetInfraProfileError:" + bXmlfile);
            }
            return ret;
        }

        /// <summary>
        /// Mirrors GetAdhocProfileEx; here a successful read whose bss is not 1 becomes 1206.
        /// </summary>
        public static uint GetInfraProfileEx(out string ssid, out string key, out uint cipher)
        {
            Byte[] bSsid = new Byte[64];
            Byte[] bKey = new Byte[128];
            uint bss;
            uint ret = GetWiFiProfile(bSsid, bKey, out cipher, out bss);
            ssid = Encoding.Unicode.GetString(bSsid).TrimEnd(new char[] { '\0' });
            key = Encoding.Unicode.GetString(bKey).TrimEnd(new char[] { '\0' });
            if (ret == 0 && bss != 1)
            {
                TransmitSentence.LogOutput(LogType.Comm, CommLogFuncType.WiFiErr, 1, "GetInfraProfileError:" + ssid);
                ret = 1206;
            }
            return ret;
        }

        public static uint ConnectInfra()
        {
            TransmitSentence.LogOutput(LogType.Comm, CommLogFuncType.WiFiNormal, 1, "ConnectInfra");
            return ConnectWiFi(1);
        }

        public static uint DisconnectInfra()
        {
            TransmitSentence.LogOutput(LogType.Comm, CommLogFuncType.WiFiNormal, 1, "DisconnectInfra");
            return DisconnectWiFi();
        }

        /// <summary>
        /// Returns null when the payload is smaller than the marshalled struct, so PtrToStructure
        /// never reads past the reported size. For example, a dwDataSize of 0 returns null without
        /// touching pData. Otherwise the payload is copied into a new managed struct.
        /// </summary>
        public static WLAN_CONNECTION_NOTIFICATION_DATA? ParseWlanConnectionNotificationData(ref WLAN_NOTIFICATION_DATA NotifData)
        {
            if (NotifData.dwDataSize < Marshal.SizeOf(typeof(WLAN_CONNECTION_NOTIFICATION_DATA))) return null;
            WLAN_CONNECTION_NOTIFICATION_DATA connectionNotificationData = (WLAN_CONNECTION_NOTIFICATION_DATA)Marshal.PtrToStructure(NotifData.pData, typeof(WLAN_CONNECTION_NOTIFICATION_DATA));
            return connectionNotificationData;
        }
    }
}

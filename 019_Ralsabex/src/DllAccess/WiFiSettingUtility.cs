/*
 * Converts native WLAN enum values into display text and reacts to WLAN notifications. Each of the
 * four static Get…String methods maps one enum from WiFiSettingDllAccess to a fixed string, with a
 * fallback for any value it does not list. ConnectionDetector has the WlanNotificationCallback
 * signature and acts only on ACM notifications. When an ad hoc network reports the connected
 * state, it clears the wireless interface's IPv4 address with netsh and then launches AutoIP. Both
 * programs run through two static Process objects shared by every instance.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
namespace DllAccess
{
public class WiFiSettingUtility
{
    /// <summary>
    /// Static, so every instance and every notification reuses the same Process object; StartInfo
    /// is assigned again before each Start.
    /// </summary>
    static Process _exeAutoIP = new Process();
    static Process _exeClearIP = new Process();
    /// <summary>
    /// Any numeric value outside 0–7, which the enum cast allows, returns "invalid interface
    /// state".
    /// </summary>
    public static string GetInterfaceStateString(WiFiSettingDllAccess.WLAN_INTERFACE_STATE state)
    {
            switch (state)
            {
            case WiFiSettingDllAccess.WLAN_INTERFACE_STATE.wlan_interface_state_not_ready:
                return "not ready"; 
            case WiFiSettingDllAccess.WLAN_INTERFACE_STATE.wlan_interface_state_connected:
                return "connected";
            case WiFiSettingDllAccess.WLAN_INTERFACE_STATE.wlan_interface_state_ad_hoc_network_formed:
                return "ad hoc network formed";
            case WiFiSettingDllAccess.WLAN_INTERFACE_STATE.wlan_interface_state_disconnecting:
                return "disconnecting";
            case WiFiSettingDllAccess.WLAN_INTERFACE_STATE.wlan_interface_state_disconnected:
                return "disconnected";
            case WiFiSettingDllAccess.WLAN_INTERFACE_STATE.wlan_interface_state_associating:
                return "associating";
            case WiFiSettingDllAccess.WLAN_INTERFACE_STATE.wlan_interface_state_discovering:
                return "discovering";
            case WiFiSettingDllAccess.WLAN_INTERFACE_STATE.wlan_interface_state_authenticating:
                return "authenticating";
            default:
                return "invalid interface state";
        }
    }

    /// <summary>
    /// dot11_phy_type_unknown has no case of its own and falls into the default along with unlisted
    /// values.
    /// </summary>
    public static string GetPhyTypeString(WiFiSettingDllAccess.DOT11_PHY_TYPE phyType)
    {
        switch (phyType)
        {
            case WiFiSettingDllAccess.DOT11_PHY_TYPE.dot11_phy_type_fhss:
                    return "FHSS";
            case WiFiSettingDllAccess.DOT11_PHY_TYPE.dot11_phy_type_dsss:
                    return "DSSS";
            case WiFiSettingDllAccess.DOT11_PHY_TYPE.dot11_phy_type_irbaseband:
                    return "IR-base band";
            case WiFiSettingDllAccess.DOT11_PHY_TYPE.dot11_phy_type_ofdm:
                    return "802.11a";
            case WiFiSettingDllAccess.DOT11_PHY_TYPE.dot11_phy_type_hrdsss:
                    return "802.11b";
            case WiFiSettingDllAccess.DOT11_PHY_TYPE.dot11_phy_type_erp:
                    return "802.11g";
            case WiFiSettingDllAccess.DOT11_PHY_TYPE.dot11_phy_type_ht:
                    return "802.11n";
            default:
                    return "Unknown PHY type";
        }
    }

    /// <summary>
    /// dot11_bss_type_unknown and any unlisted value fall into the default text.
    /// </summary>
    public static string GetBssTypeString(WiFiSettingDllAccess.DOT11_BSS_TYPE phyType)
    {
            switch (phyType)
            {
                case WiFiSettingDllAccess.DOT11_BSS_TYPE.dot11_bss_type_infrastructure:
                        return "Infrastructure";
                case WiFiSettingDllAccess.DOT11_BSS_TYPE.dot11_bss_type_adhoc:
                        return "Ad hoc";
                default:
                        return "Unknown BSS type";
            }
    }

    /// <summary>
    /// ccmp is shown as "AES"; every unlisted value, including combinations, returns "Unknown
    /// algorithm".
    /// </summary>
    public static string GetCipherAlgoString(WiFiSettingDllAccess.DOT11_CIPHER_ALGORITHM phyType)
    {
            switch (phyType)
            {
                case WiFiSettingDllAccess.DOT11_CIPHER_ALGORITHM.dot11_cipher_algo_none:
                        return "None";
                case WiFiSettingDllAccess.DOT11_CIPHER_ALGORITHM.dot11_cipher_algo_wep40:
                        return "WEP40";
                case WiFiSettingDllAccess.DOT11_CIPHER_ALGORITHM.dot11_cipher_algo_tkip:
                        return "TKIP";
                case WiFiSettingDllAccess.DOT11_CIPHER_ALGORITHM.dot11_cipher_algo_ccmp:
                        return "AES";
                case WiFiSettingDllAccess.DOT11_CIPHER_ALGORITHM.dot11_cipher_algo_wep104:
                        return "WEP104";
                case WiFiSettingDllAccess.DOT11_CIPHER_ALGORITHM.dot11_cipher_algo_wpa_use_group:
                        return "USE-GROUP";
                case WiFiSettingDllAccess.DOT11_CIPHER_ALGORITHM.dot11_cipher_algo_wep:
                    return "WEP";
                default:
                    return "Unknown algorithm";
            }
    }

    /// <summary>
    /// Only the ACM source is handled; MSM and none notifications, and ACM codes not listed below,
    /// pass through with no effect.
    /// </summary>
    public void ConnectionDetector(ref WiFiSettingDllAccess.WLAN_NOTIFICATION_DATA notificationData, IntPtr Context)
    {
        switch (notificationData.NotificationSource)
        {
            case WiFiSettingDllAccess.WLAN_NOTIFICATION_SOURCE.wlan_notification_source_acm:
                // The raw code is cast directly, so it must use the same numbering as
                // WLAN_NOTIFICATION_ACM.
                switch ((WiFiSettingDllAccess.WLAN_NOTIFICATION_ACM)notificationData.NotificationCode)
                {
                    case WiFiSettingDllAccess.WLAN_NOTIFICATION_ACM.wlan_notification_acm_connection_complete:
                        // Null when the payload is too small, so HasValue is checked before Value
                        // is read.
                        WiFiSettingDllAccess.WLAN_CONNECTION_NOTIFICATION_DATA? notifData = WiFiSettingDllAccess.ParseWlanConnectionNotificationData(ref notificationData);
                        if ((notifData.HasValue) &&
                            (notifData.Value.wlanReasonCode == 0) &&
                            (notifData.Value.dot11BssType == WiFiSettingDllAccess.DOT11_BSS_TYPE.dot11_bss_type_adhoc))
                        {
                        }
                        break;

                    case WiFiSettingDllAccess.WLAN_NOTIFICATION_ACM.wlan_notification_acm_adhoc_network_state_change:
                        // The state is read as the first 4 bytes of pData; values other than 0 and
                        // 1 match no case and do nothing.
                        WiFiSettingDllAccess.WLAN_ADHOC_NETWORK_STATE state =
                            (WiFiSettingDllAccess.WLAN_ADHOC_NETWORK_STATE)(uint)Marshal.ReadInt32(notificationData.pData);
                        switch (state)
                        {
                            case WiFiSettingDllAccess.WLAN_ADHOC_NETWORK_STATE.wlan_adhoc_network_state_formed:
                                {
                                    break;
                                }
                            case WiFiSettingDllAccess.WLAN_ADHOC_NETWORK_STATE.wlan_adhoc_network_state_connected:
                                {
                                    // Any exception from the steps below ends the sequence where
                                    // it occurred, with nothing logged or reported.
                                    try
                                    {
                                        // AutoIP is launched only when no process with that name
                                        // is running, so repeated connected notifications do not
                                        // start a second copy.
                                        if (Process.GetProcessesByName("AutoIP").Length == 0)
                                        {
                                            _exeClearIP.StartInfo.FileName = @"C:\Windows\System32\netsh.exe";
                                            _exeClearIP.StartInfo.Arguments = @"interface ip set address ""Wireless Network Connection"" static 0.0.0.0";
                                            _exeClearIP.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                            _exeClearIP.Start();
                                            // Waiting for netsh to exit makes the address clear
                                            // finish before AutoIP starts on the same interface.
                                            _exeClearIP.WaitForExit();

                                            // The default address file is copied only when it is
                                            // absent, so an existing copy is kept; File.Copy
                                            // without the overwrite flag would throw if the target
                                            // already existed.
                                            if (!File.Exists("D:\\DATA\\autoip_adhoc_C_addr.conf"))
                                            {
                                                File.Copy("C:\\Program Files\\Lorsatro\\RALSABEX\\autoip_adhoc_C_addr.conf", "D:\\DATA\\autoip_adhoc_C_addr.conf");
                                            }

                                            _exeAutoIP.StartInfo.FileName = @"C:\Program Files\Lorsatro\RALSABEX\AutoIP.exe";
                                            _exeAutoIP.StartInfo.Arguments = @"""Wireless Network Connection"" ""C:\Program Files\Lorsatro\RALSABEX\autoip_sys.conf"" ""D:\DATA\autoip_adhoc_C_addr.conf"" ""D:\DATA\autoip_adhoc_C_MyIP.conf""";
                                            _exeAutoIP.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                            // AutoIP is not waited for, so the callback returns
                                            // while it keeps running.
                                            _exeAutoIP.Start();
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    break;
                                }
                        }
                        break;

                    case WiFiSettingDllAccess.WLAN_NOTIFICATION_ACM.wlan_notification_acm_disconnected:
                        break;
                }
                break;
        }
    }
}
}

/*
 * Looks up an adapter address by matching adapter descriptions and address prefixes, and provides
 * two hooks that the settings handler calls around applying settings.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Classes {
    class PubModule {
        /// <summary>対象ネットワークアダプタのIPアドレスを調べる</summary>
        /// <param name="strName">対象ネットワークアダプタ名</param>
        /// <param name="isInclude">strNameで指定した文字列を含むかどうか、という条件</param>
        /// <param name="isClassC">クラスCのみか、という条件</param>
        /// <param name="outStrIp">取得IPアドレス</param>
        /// <param name="outStrSubnet">同サブネットマスク</param>
        public static bool GetNetAdapterIP_NonWMI(string strName, bool isInclude, bool isClassC, out string outStrIp, out string outStrSubnet) {
            bool bolRet;
            string strIp = "";
            string strSubnet = "";

            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface ni in interfaces) {
                if (ni.Description == "" || (ni.Description.IndexOf(strName) != -1 && isInclude == true) || (ni.Description.IndexOf(strName) == -1 && isInclude == false)) {
                    IPInterfaceProperties ipInfo = ni.GetIPProperties();
                    foreach (UnicastIPAddressInformation addr in ipInfo.UnicastAddresses) {
                        string tmpIp = addr.Address.ToString();
                        if ((isClassC == true && tmpIp.StartsWith("192.168.")) || isClassC == false) {
                            if (tmpIp.StartsWith("192.168.")) {
                                strIp = tmpIp;
                                strSubnet = "255.255.255.0";
                                break;
                            }
                            else if (tmpIp.StartsWith("172.31.")) {
                                strIp = tmpIp;
                                strSubnet = "255.255.0.0";
                                break;
                            }
                        
                        }
                    }
                }
            }

            // When no address is found, both out values are set to empty strings and the method
            // returns false.
            if (strIp != "") {
                outStrIp = strIp;
                outStrSubnet = strSubnet;
                bolRet = true;
            }
            else {
                outStrIp = "";
                outStrSubnet = "";
                bolRet = false;
            }
            return bolRet;
        }

        /// <summary>
        /// Returns true unconditionally, so frmMain always goes on to read and apply the settings.
        /// </summary>
        public static bool CloseMainApplication() {
            
            return true;
        }

        public static void ShowMessageToRestart() {
        }

    }
}

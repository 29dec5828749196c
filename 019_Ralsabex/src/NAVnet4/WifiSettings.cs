/*
 * Shows the wireless interface's state, read by QueryInterfaceEx, and the stored infrastructure
 * profile. The query row fills the locals that the next five rows turn into text, so it must come
 * first. If the query throws, those rows format whatever the locals then hold, starting from the
 * zeros and empty SSID set here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

using DllAccess;

namespace NAVnet4
{
	/// <summary>
	/// WiFi window: the wireless interface's state and the stored infrastructure profile.
	/// </summary>
	public class WifiSettings : ValueListForm
	{
		public WifiSettings()
			: base("WiFi Settings", false)
		{
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			WiFiSettingDllAccess.WLAN_INTERFACE_STATE state = 0;
			WiFiSettingDllAccess.DOT11_BSS_TYPE bssType = 0;
			WiFiSettingDllAccess.DOT11_PHY_TYPE phyType = 0;
			WiFiSettingDllAccess.DOT11_CIPHER_ALGORITHM cipher = 0;
			string ssid = "";
			string key = "";
			uint profileCipher = 0;

			yield return Row("QueryInterface", () => WiFiSettingDllAccess.QueryInterfaceEx(out state, out bssType, out phyType, out cipher, out ssid).ToString());
			yield return new string[] { "State", WiFiSettingUtility.GetInterfaceStateString(state) };
			yield return new string[] { "SSID", ssid };
			yield return new string[] { "BSS Type", WiFiSettingUtility.GetBssTypeString(bssType) };
			yield return new string[] { "PHY Type", WiFiSettingUtility.GetPhyTypeString(phyType) };
			yield return new string[] { "Cipher", WiFiSettingUtility.GetCipherAlgoString(cipher) };
			// GetInfraProfileEx overwrites ssid with the profile's SSID; the row shows the return
			// value, then ": ", then that SSID.
			yield return Row("Infra Profile", () => WiFiSettingDllAccess.GetInfraProfileEx(out ssid, out key, out profileCipher) + ": " + ssid);
		}
	}
}

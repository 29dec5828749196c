using System.Runtime.InteropServices;

using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.UserControls {
  /// <summary>
  /// Read-only page of the player's network settings from its last configuration reply, shown in
  /// name and value pairs like the I/O page.
  /// </summary>
  [ComVisible(false)]
  public class IxleniaUserControlConfigNetwork : IxleniaUserControlConfigPage {

    protected override void AddRows(ConfigType config) {

      NetworkType configNetwork = config.Network ?? new NetworkType();
      DataGridViewMain.Rows.Add(new object[] { "SonicIp", configNetwork.SonicIp, "IpAddress", configNetwork.IpAddress });
      DataGridViewMain.Rows.Add(new object[] { "Netmask", configNetwork.Netmask, "Gateway", configNetwork.Gateway });
      DataGridViewMain.Rows.Add(new object[] { "Dns1", configNetwork.Dns1, "Dns2", configNetwork.Dns2 });
      DataGridViewMain.Rows.Add(new object[] { "DeviceName", configNetwork.DeviceName, "WebServerPort", configNetwork.WebServerPort });
      DataGridViewMain.Rows.Add(new object[] { "HttpProxy", configNetwork.HttpProxy });

    }

  } // class IxleniaUserControlConfigNetwork

} // namespace AudioStreamerLibrary.UserControls

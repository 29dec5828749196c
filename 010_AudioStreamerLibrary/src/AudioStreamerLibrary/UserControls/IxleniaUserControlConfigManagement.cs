using System.Runtime.InteropServices;

using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.UserControls {
  /// <summary>
  /// Read-only page of the player's management settings from its last configuration reply, shown in
  /// name and value pairs like the I/O page.
  /// </summary>
  [ComVisible(false)]
  public class IxleniaUserControlConfigManagement : IxleniaUserControlConfigPage {

    protected override void AddRows(ConfigType config) {

      ManagementType configManagement = config.Management ?? new ManagementType();
      DataGridViewMain.Rows.Add(new object[] { "UpdateUrl", configManagement.UpdateUrl, "RemoteUpdatePeriod", configManagement.RemoteUpdatePeriod });
      DataGridViewMain.Rows.Add(new object[] { "BarimonUrl", configManagement.BarimonUrl, "UdpReportingPort", configManagement.UdpReportingPort });
      DataGridViewMain.Rows.Add(new object[] { "BarimonReportPeriod", configManagement.BarimonReportPeriod, "SnmpTrapReceiveAddress", configManagement.SnmpTrapReceiveAddress });

    }

  } // class IxleniaUserControlConfigManagement

} // namespace AudioStreamerLibrary.UserControls

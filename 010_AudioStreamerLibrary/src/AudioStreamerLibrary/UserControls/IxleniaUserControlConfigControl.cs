using System.Runtime.InteropServices;

using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.UserControls {
  /// <summary>
  /// Read-only page of the player's control settings from its last configuration reply, shown in
  /// name and value pairs like the I/O page.
  /// </summary>
  [ComVisible(false)]
  public class IxleniaUserControlConfigControl : IxleniaUserControlConfigPage {

    protected override void AddRows(ConfigType config) {

      ControlType configControl = config.Control ?? new ControlType();
      DataGridViewMain.Rows.Add(new object[] { "UdpPort", configControl.UdpPort, "TcpPort", configControl.TcpPort });
      DataGridViewMain.Rows.Add(new object[] { "TcpTimeout", configControl.TcpTimeout });

    }

  } // class IxleniaUserControlConfigControl

} // namespace AudioStreamerLibrary.UserControls

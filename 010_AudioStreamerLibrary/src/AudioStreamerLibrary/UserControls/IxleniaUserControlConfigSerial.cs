using System.Runtime.InteropServices;

using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.UserControls {
  /// <summary>
  /// Read-only page of the player's serial settings from its last configuration reply, shown in
  /// name and value pairs like the I/O page.
  /// </summary>
  [ComVisible(false)]
  public class IxleniaUserControlConfigSerial : IxleniaUserControlConfigPage {

    protected override void AddRows(ConfigType config) {

      SerialType configSerial = config.Serial ?? new SerialType();
      DataGridViewMain.Rows.Add(new object[] { "BaudRate", configSerial.BaudRate, "Mode", configSerial.Mode });
      DataGridViewMain.Rows.Add(new object[] { "FlowControl", configSerial.FlowControl, "SerialGatewayIp", configSerial.SerialGatewayIp });
      DataGridViewMain.Rows.Add(new object[] { "SerialGatewayPort", configSerial.SerialGatewayPort });

    }

  } // class IxleniaUserControlConfigSerial

} // namespace AudioStreamerLibrary.UserControls

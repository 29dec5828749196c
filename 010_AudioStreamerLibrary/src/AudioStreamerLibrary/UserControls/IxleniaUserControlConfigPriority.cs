using System.Runtime.InteropServices;

using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.UserControls {
  /// <summary>
  /// Read-only page of the player's priority settings from its last configuration reply, shown in
  /// name and value pairs like the I/O page.
  /// </summary>
  [ComVisible(false)]
  public class IxleniaUserControlConfigPriority : IxleniaUserControlConfigPage {

    protected override void AddRows(ConfigType config) {

      PriorityType configPriority = config.Priority ?? new PriorityType();
      DataGridViewMain.Rows.Add(new object[] { "RtpPort", configPriority.RtpPort, "RtpLatency", configPriority.RtpLatency });
      DataGridViewMain.Rows.Add(new object[] { "Volume", configPriority.Volume, "VolumeControl", configPriority.VolumeControl });
      DataGridViewMain.Rows.Add(new object[] { "TriggeredPlaylist", configPriority.TriggeredPlaylist });

    }

  } // class IxleniaUserControlConfigPriority

} // namespace AudioStreamerLibrary.UserControls

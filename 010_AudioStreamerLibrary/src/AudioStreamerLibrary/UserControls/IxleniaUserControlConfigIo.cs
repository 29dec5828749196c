/*
 * Shows the eight relay settings of the connected streaming controller in a read-only grid, with
 * two relays per row as name/value pairs. Every device property change rebuilds the rows from
 * AudioController.Config.Io. If that configuration is missing, default IoType values are shown.
 * The constructor hides the web page link and the connect button inherited from the base status
 * control.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using CommonLibrary;
using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.UserControls {
  [ComVisible(false)]
  public partial class IxleniaUserControlConfigIo : CommonLibrary.UserControls.NetworkDeviceUserControlStatus, IIxleniaStreamingClientControllerUserControl {

    private const string className = "IxleniaUserControlConfigIo";

    public IxleniaUserControlConfigIo() {

      const string routineName = "::IxleniaUserControlConfigIo";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

      InitializeComponent();

      WebPageEnabled = false;
      SetControlVisibleState(LinkLabelWebPage, false);
      SetControlVisibleState(ButtonConnect, false);

    } // control - IxleniaUserControlConfigIo



    #region - Common Public Properties -
    /// <summary>
    /// A typed view of NetworkDevice. The getter returns null when the device is not an
    /// IIxleniaStreamingClientController, while the setter stores whatever it is given.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
    public Devices.IIxleniaStreamingClientController AudioController {
      get {
        return NetworkDevice as Devices.IIxleniaStreamingClientController;
      }// AudioController - get
      set {
        NetworkDevice = value;
      }// AudioController - set
    }// AudioController
    #endregion - Common Public Properties



    #region - base class overrides -
		protected override void OnNetworkDevicePropertyChanged() {

			const string routineName = "OnNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + routineName);


      // Runs before the checks below, so it still runs when the refresh returns early.
      UpdateDataGridViewState();

      // No rows are rebuilt unless a controller is set, the parent exists and is visible, and the
      // connection state is Connected.
      if (AudioController == null || Parent == null || !Parent.Visible || AudioController.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected) {
				return;
			}// if

      // This should never happen, but update with defaults if it is null
      IoType configIo;
      if (AudioController.Config == null || AudioController.Config.Io == null) {
        configIo = new IoType();
      } else {
        configIo = AudioController.Config.Io;
      }// if

      // Clears the rows first so repeated notifications do not add rows again. Each of the four
      // rows that follow holds four cells: relay name, value, relay name, value.
      DataGridViewMain.Rows.Clear();

      DataGridViewMain.Rows.Add(new object[] {
        "Relay1", configIo.Relay1,
        "Relay2", configIo.Relay2,
      });
			
      DataGridViewMain.Rows.Add(new object[] {
        "Relay3", configIo.Relay3,
        "Relay4", configIo.Relay4,
      });
			
      DataGridViewMain.Rows.Add(new object[] {
        "Relay5", configIo.Relay5,
        "Relay6", configIo.Relay6,
      });
			
      DataGridViewMain.Rows.Add(new object[] {
        "Relay7", configIo.Relay7,
        "Relay8", configIo.Relay8,
      });
			

      AutoSizeDataGridViewHeight();

    }// OnNetworkDevicePropertyChanged


    /// <summary>
    /// The rows are only filled in OnNetworkDevicePropertyChanged, so initialization just empties
    /// the grid.
    /// </summary>
    protected override void InitializeDataGridView() {

      const string routineName = "InitializeDataGridView";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + routineName);

      DataGridViewMain.Rows.Clear();

    }// InitializeDataGridView()
    #endregion - base class overrides

  } // class IxleniaUserControlConfigIo

} // namespace AudioStreamerLibrary.UserControls

using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using CommonLibrary;
using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.UserControls {
  /// <summary>
  /// Read-only page of the player's control settings from its last configuration reply, shown in
  /// name and value pairs like the I/O page.
  /// </summary>
  [ComVisible(false)]
  public class IxleniaUserControlConfigControl : CommonLibrary.UserControls.NetworkDeviceUserControlStatus, IIxleniaStreamingClientControllerUserControl {

    private const string className = "IxleniaUserControlConfigControl";

    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

    public IxleniaUserControlConfigControl() {

      const string routineName = "::IxleniaUserControlConfigControl";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

      InitializeComponent();

      WebPageEnabled = false;
      SetControlVisibleState(LinkLabelWebPage, false);
      SetControlVisibleState(ButtonConnect, false);

    } // control - IxleniaUserControlConfigControl


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
    public Devices.IIxleniaStreamingClientController AudioController {
      get {
        return NetworkDevice as Devices.IIxleniaStreamingClientController;
      }
      set {
        NetworkDevice = value;
      }
    }


    protected override void OnNetworkDevicePropertyChanged() {

      const string routineName = "OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + routineName);

      UpdateDataGridViewState();

      if (AudioController == null || Parent == null || !Parent.Visible || AudioController.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected) {
        return;
      }

      ControlType configControl;
      if (AudioController.Config == null || AudioController.Config.Control == null) {
        configControl = new ControlType();
      } else {
        configControl = AudioController.Config.Control;
      }

      DataGridViewMain.Rows.Clear();
      DataGridViewMain.Rows.Add(new object[] { "UdpPort", configControl.UdpPort, "TcpPort", configControl.TcpPort });
      DataGridViewMain.Rows.Add(new object[] { "TcpTimeout", configControl.TcpTimeout });

      AutoSizeDataGridViewHeight();

    }// OnNetworkDevicePropertyChanged


    protected override void InitializeDataGridView() {

      const string routineName = "InitializeDataGridView";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + routineName);

      DataGridViewMain.Rows.Clear();

    }


    private void InitializeComponent() {
      this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      this.DataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
      this.DataGridViewMain.Size = new System.Drawing.Size(520, 214);
      this.PanelMain.Enabled = true;
      this.PanelMain.Size = new System.Drawing.Size(520, 271);
      this.Column3.HeaderText = "";
      this.Column3.Name = "Column3";
      this.Column3.ReadOnly = true;
      this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column4.HeaderText = "";
      this.Column4.Name = "Column4";
      this.Column4.ReadOnly = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Name = className;
      this.Size = new System.Drawing.Size(520, 271);
      ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
      this.PanelMain.ResumeLayout(false);
      this.PanelMain.PerformLayout();
      this.ResumeLayout(false);
    }

  } // class IxleniaUserControlConfigControl

} // namespace AudioStreamerLibrary.UserControls

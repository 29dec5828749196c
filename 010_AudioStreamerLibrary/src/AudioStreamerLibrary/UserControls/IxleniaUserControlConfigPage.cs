/*
 * Base of the read-only configuration pages. It hides the web link and the connect button. On each
 * device property change it rebuilds a two-column grid through the concrete page's AddRows. Rows
 * are rebuilt only when a client controller is bound and connected and the page's parent is
 * visible; otherwise the old rows remain.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using CommonLibrary;
using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.UserControls {
  /// <summary>
  /// Read-only page of one part of the player's last configuration reply, shown in name and value
  /// pairs like the I/O page; each page adds the rows of its part.
  /// </summary>
  [ComVisible(false)]
  public abstract class IxleniaUserControlConfigPage : CommonLibrary.UserControls.NetworkDeviceUserControlStatus, IIxleniaStreamingClientControllerUserControl {

    private readonly string className;

    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

    protected IxleniaUserControlConfigPage() {

      // Taken from the runtime type, so traces and the control Name show the concrete page. It
      // must be set before InitializeComponent, which assigns it to Name.
      className = GetType().Name;
      string routineName = "::" + className;
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

      InitializeComponent();

      WebPageEnabled = false;
      SetControlVisibleState(LinkLabelWebPage, false);
      SetControlVisibleState(ButtonConnect, false);

    } // control - IxleniaUserControlConfigPage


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

      // Grid state is updated on every change, before the checks below can return.
      UpdateDataGridViewState();

      // A page whose parent is hidden is not refilled, so a change made while another page shows
      // leaves stale rows until a later change arrives while the page is visible.
      if (AudioController == null || Parent == null || !Parent.Visible || AudioController.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected) {
        return;
      }

      DataGridViewMain.Rows.Clear();
      // A missing Config still reaches AddRows as an empty ConfigType, so no override receives a
      // null config.
      AddRows(AudioController.Config ?? new ConfigType());

      AutoSizeDataGridViewHeight();

    }// OnNetworkDevicePropertyChanged


    /// <summary>
    /// Adds the rows of this page's part of the configuration (a new, empty part when the reply
    /// has none).
    /// </summary>
    protected abstract void AddRows(ConfigType config);


    protected override void InitializeDataGridView() {

      const string routineName = "InitializeDataGridView";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + routineName);

      // The page starts empty, and rows appear on the first change event that passes the checks
      // above.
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

  } // class IxleniaUserControlConfigPage

} // namespace AudioStreamerLibrary.UserControls

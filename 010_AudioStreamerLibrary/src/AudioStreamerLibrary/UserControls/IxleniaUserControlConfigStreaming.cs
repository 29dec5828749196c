/*
 * Shows the streaming section of a streaming client controller's configuration as rows in the base
 * class's data grid. The constructor hides the web page link and the connect button, which leaves
 * a read-only status view. On each device property change the base grid state is refreshed first.
 * Then, only for a connected controller inside a visible parent, the grid is rebuilt as five rows
 * from Config.Streaming and its height is fitted to them.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.IxleniaProtocol;

#pragma warning disable 1591

namespace AudioStreamerLibrary.UserControls
{
    [ComVisible(false)]
    public partial class IxleniaUserControlConfigStreaming : CommonLibrary.UserControls.NetworkDeviceUserControlStatus, IIxleniaStreamingClientControllerUserControl
    {
        private const string className = "IxleniaUserControlConfigStreaming";

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IIxleniaStreamingClientController AudioController
        {
            // Yields null when the assigned network device does not implement
            // IIxleniaStreamingClientController, so callers must test for null.
            get { return NetworkDevice as IIxleniaStreamingClientController; }
            set { NetworkDevice = value; }
        }

        public IxleniaUserControlConfigStreaming()
        {
            string methodName = "::" + "IxleniaUserControlConfigStreaming";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The web page link and the connect button come from the base control and are switched
            // off after the designer layout is applied.
            InitializeComponent();
            this.WebPageEnabled = false;
            SetControlVisibleState(this.LinkLabelWebPage, false);
            SetControlVisibleState(this.ButtonConnect, false);
        }

        protected override void OnNetworkDevicePropertyChanged() 
        {
            string methodName = "::" + "OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // This runs before the early-return checks, so the base grid state is updated even
            // when the rows below are not rebuilt.
            base.UpdateDataGridViewState();
            // If any check fails, the rows already in the grid stay as they are; a hidden or
            // missing parent skips the refresh.
            if (AudioController == null || (this.Parent == null) || (!this.Parent.Visible) || AudioController.NotConnected)
            {
                return;
            }

            StreamingType strm;

            // A missing Config or Streaming section falls back to a new StreamingType, so the grid
            // shows that type's default values instead of failing on null.
            if ((AudioController.Config == null) || (AudioController.Config.Streaming == null))
            {
                strm = new StreamingType();
            }
            else
            {
                strm = AudioController.Config.Streaming;
            }

            // The grid is cleared first, so repeated notifications replace the rows instead of
            // adding duplicates.
            DataGridViewMain.Rows.Clear();
            // Each row holds two name/value pairs in four cells: CheckPeriod shares a row with its
            // limit, and each URL shares a row with its options.
            DataGridViewMain.Rows.Add(
                new object[] { "CheckPeriod", strm.CheckPeriod, "CheckPeriodLimit", strm.CheckPeriodLimit });
            DataGridViewMain.Rows.Add(new object[] { "Url1", strm.Url1, "Url1Options", strm.Url1Options });
            DataGridViewMain.Rows.Add(new object[] { "Url2", strm.Url2, "Url2Options", strm.Url2Options });
            DataGridViewMain.Rows.Add(new object[] { "Url3", strm.Url3, "Url3Options", strm.Url3Options });
            // RtpLatency has no partner value, so its last two cells are padded with empty strings
            // to keep four cells per row.
            DataGridViewMain.Rows.Add(new object[] { "RtpLatency", strm.RtpLatency, string.Empty, string.Empty });

            // The height is fitted only after all five rows exist.
            AutoSizeDataGridViewHeight();
        }

        protected override void InitializeDataGridView() 
        {
            string methodName = "::" + "InitializeDataGridView";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Initial setup only empties the grid; rows are added by
            // OnNetworkDevicePropertyChanged.
            DataGridViewMain.Rows.Clear();
        }
    }
}

/*
 * Shows a streamer's state, audio name and byte and frame counters as rows in a two-column grid.
 * Each OnNetworkDevicePropertyChanged call clears the grid and refills it from the device's
 * AudioStreamProperties and AudioStreamStatistics. AudioStreamer is a typed view of the inherited
 * NetworkDevice, so setting either one binds the same device.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Devices;
using CommonLibrary;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Status page of an audio streamer: what it plays and what it has sent, as name and value
    /// pairs.
    /// </summary>
    [ComVisible(false)]
    public class AudioStreamerUserControlStatus : CommonLibrary.UserControls.NetworkDeviceUserControlStatus, IAudioStreamerUserControl
    {
        private const string className = "AudioStreamerUserControlStatus";

        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;

        public AudioStreamerUserControlStatus()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + className);
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Column1", HeaderText = "", ReadOnly = true };
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Column2", HeaderText = "", ReadOnly = true };
            // Each row added later supplies two values, which fill these two columns in order:
            // name, then value.
            DataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2 });
        }

        public IAudioStreamerDevice AudioStreamer
        {
            // This is null when the bound device is not an IAudioStreamerDevice, and the refresh
            // then treats the page as having nothing to show.
            get { return NetworkDevice as IAudioStreamerDevice; }
            set { NetworkDevice = value; }
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");
            base.OnNetworkDevicePropertyChanged();

            // Without a streamer or either snapshot, the method returns before Clear, so the grid
            // keeps its previous rows.
            if (AudioStreamer == null || AudioStreamer.AudioStreamProperties == null || AudioStreamer.AudioStreamStatistics == null)
            {
                return;
            }
            AudioStreamPropertiesType properties = AudioStreamer.AudioStreamProperties;
            AudioStreamStatisticsType statistics = AudioStreamer.AudioStreamStatistics;
            DataGridViewMain.Rows.Clear();
            // Underscores in the enum name read as spaces, e.g. A_B shows as "A B".
            DataGridViewMain.Rows.Add(new object[] { "State", properties.State.ToString().Replace('_', ' ') });
            DataGridViewMain.Rows.Add(new object[] { "Audio", properties.Name });
            DataGridViewMain.Rows.Add(new object[] { "Bytes sent", statistics.CurrentStreamBytes.ToString() });
            DataGridViewMain.Rows.Add(new object[] { "Frames sent", statistics.CurrentStreamFrames.ToString() });
            DataGridViewMain.Rows.Add(new object[] { "Total bytes sent", statistics.TotalStreamBytes.ToString() });
            // Runs after the refill so that the grid's height fits the five new rows.
            AutoSizeDataGridViewHeight();
        }

        protected override void InitializeDataGridView()
        {
            DataGridViewMain.Rows.Clear();
        }

        /// <summary>A closed page stops listening to its streamer.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches this page's handlers from the bound device before disposal, so later
                // device events no longer reach a disposed control.
                OnUnsubscribeNetworkDeviceEvents(NetworkDevice);
            }
            base.Dispose(disposing);
        }
    }
}

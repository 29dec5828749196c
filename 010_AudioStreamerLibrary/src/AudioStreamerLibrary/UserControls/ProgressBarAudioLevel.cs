/*
 * Turns the streamer's AggregateMaxSample into a 0 to 100 bar on every device property change, and
 * shows 0 when no streamer is attached.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Bar of the streamed audio's level: the streamer's AggregateMaxSample (0 to 1) in percent.
    /// </summary>
    [ComVisible(false)]
    public class ProgressBarAudioLevel : AudioStreamerUserControl
    {
        private const string className = "ProgressBarAudioLevel";
        private ProgressBar progressBarLevel;

        public ProgressBarAudioLevel()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + className);
            progressBarLevel = new ProgressBar { Name = "progressBarLevel", Dock = DockStyle.Fill, Minimum = 0, Maximum = 100 };
            PanelMain.Controls.Add(progressBarLevel);
        }

        public int Level { get { return progressBarLevel.Value; } }

        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");
            base.OnNetworkDevicePropertyChanged();

            // The cast truncates, so a sample of 0.567 gives 56.
            int level = AudioStreamer == null ? 0 : (int)(AudioStreamer.AggregateMaxSample * 100);
            // Clamped because setting ProgressBar.Value outside Minimum and Maximum throws.
            progressBarLevel.Value = System.Math.Max(0, System.Math.Min(100, level));
        }
    }
}

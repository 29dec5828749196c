/*
 * Updates the bar and the time label each time the base class reports a device property change.
 * Progress is read as milliseconds and Duration as seconds. The bar runs from 0 to 1000, giving
 * steps finer than percent.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AudioStreamerLibrary.AudioIo;
using CommonLibrary;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Bar of how far the current stream has played: progress against duration, with the times as
    /// "m:ss / m:ss" (the microphone, which has no end, shows the time since it started).
    /// </summary>
    [ComVisible(false)]
    public class ProgressBarAudioDuration : AudioStreamerUserControl
    {
        private const string className = "ProgressBarAudioDuration";
        private ProgressBar progressBarDuration;
        private Label labelTime;

        public ProgressBarAudioDuration()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + className);
            labelTime = new Label { Name = "labelTime", Dock = DockStyle.Right, AutoSize = true, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            progressBarDuration = new ProgressBar { Name = "progressBarDuration", Dock = DockStyle.Fill, Minimum = 0, Maximum = 1000 };
            PanelMain.Controls.Add(progressBarDuration);
            PanelMain.Controls.Add(labelTime);
        }

        public string TimeText { get { return labelTime.Text; } }

        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");
            base.OnNetworkDevicePropertyChanged();

            AudioStreamPropertiesType properties = AudioStreamer == null ? null : AudioStreamer.AudioStreamProperties;
            // With no streamer, no properties, or a stopped stream, both the bar and the label are
            // cleared.
            if (properties == null || properties.State == AudioStateType.Stopped)
            {
                progressBarDuration.Value = 0;
                labelTime.Text = string.Empty;
                return;
            }
            TimeSpan progress = TimeSpan.FromMilliseconds(properties.Progress);
            // A duration of int.MaxValue or one that is not positive is treated as having no end,
            // so only the elapsed time is shown; this also keeps the division below away from
            // zero.
            if (properties.Duration == int.MaxValue || properties.Duration <= 0)
            {
                progressBarDuration.Value = 0;
                // (int)TotalMinutes keeps minutes beyond an hour, so 65 minutes 3 seconds shows as
                // 65:03.
                labelTime.Text = string.Format("{0}:{1:00}", (int)progress.TotalMinutes, progress.Seconds);
                return;
            }
            TimeSpan duration = TimeSpan.FromSeconds(properties.Duration);
            // Example: a Progress of 90000 ms and a Duration of 240 s give 1000 * 90000 / 240000 =
            // 375 and the label 1:30 / 4:00; progress past the duration is capped at 1000.
            progressBarDuration.Value = (int)Math.Min(1000, 1000 * progress.TotalMilliseconds / duration.TotalMilliseconds);
            labelTime.Text = string.Format("{0}:{1:00} / {2}:{3:00}", (int)progress.TotalMinutes, progress.Seconds, (int)duration.TotalMinutes, duration.Seconds);
        }
    }
}

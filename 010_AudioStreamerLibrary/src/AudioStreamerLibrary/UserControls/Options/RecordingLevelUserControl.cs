/*
 * Shows a live input level meter and a trackbar that sets the capture volume of the microphone
 * currently acquired by the shared MicrophoneDeviceManager, and keeps that level in application
 * settings. At construction the control subscribes to the manager, and each change reported by it
 * rebuilds the volume control through initializeVolumeControl. That method opens a WaveIn for the
 * device, looks for a Volume mixer control (one search for major OS version 6 and above, another
 * for older mixers) and, when one is found, starts a background task that keeps reading frames
 * from an AudioInputMicrophoneStream. The stream's MaximumCalculated events are moved to the UI
 * thread, where the peak sample drives the vertical progress bar and a record image that appears
 * at full scale. taskReadAudioStop must run before any new task or stream is created, and Dispose
 * stops reading, unsubscribes and frees the device.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Properties;
using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.UserControls;
using NAudio.Mixer;
using NAudio.Wave;

namespace AudioStreamerLibrary.UserControls.Options
{
    [ComVisible(false)]
    public partial class RecordingLevelUserControl : BaseUserControl
    {
        /// <summary>
        /// Prefix for every trace message written by this control.
        /// </summary>
        private const string className = "RecordingLevelUserControl";
        /// <summary>
        /// Starting value of microphoneLevel before any settings are loaded, as a percent.
        /// </summary>
        private const int DEFAULT_VOLUME = 100;
        /// <summary>
        /// Milliseconds the reader task sleeps after each poll of DataReady, so it polls at most
        /// about 140 times a second.
        /// </summary>
        private const int DEFAULT_TASK_AUDIO_READ_SLEEP = 7;

        /// <summary>
        /// Kept in a field so that the same delegate instance can be removed in dispose and passed
        /// to BeginInvoke.
        /// </summary>
        private EventHandler microphoneManagerPropertyChangedEventHandler = null;
        private MicrophoneDeviceManager microphoneManager = null;
        /// <summary>
        /// Opened only to reach the mixer of the acquired device, and replaced or disposed on every
        /// initializeVolumeControl.
        /// </summary>
        private WaveIn waveInDevice = null;
        /// <summary>
        /// Null means no usable Volume control was found, and the meter task is not started by
        /// initializeVolumeControl.
        /// </summary>
        private UnsignedMixerControl volumeControl = null;
        private double microphoneLevel = DEFAULT_VOLUME;
        /// <summary>
        /// Largest absolute sample from the latest MaximumCalculated event, reset to 0 whenever the
        /// stream or microphone is unavailable.
        /// </summary>
        private float lastPeak = 0;
        private AudioInputMicrophoneStream audioInputStream_Microphone = null;
        private EventHandler<MaxSampleEventArgs> maximumCalculatedEventHandler = null;
        private Task taskReadAudio = null;
        private Action<object> taskReadAudioAction = null;
        /// <summary>
        /// A new source is created for each reader task, and its token is copied into
        /// cancellationToken, which the worker loop polls.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = null;
        private CancellationToken cancellationToken = new CancellationToken();
        /// <summary>
        /// Source line name that the pre-Vista mixer search must match exactly, so the empty
        /// default matches only a line with an empty name.
        /// </summary>
        private string xpAudioInput = string.Empty;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int CurrentInputLevel
        {
            get
            {
                // The cast truncates, so a peak of 0.734 gives 73 and 0.999 gives 99; only a peak
                // of 1.0 or more reaches 100.
                return (int)(this.lastPeak * 100);
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double MicrophoneLevel
        {
            get
            {
                return this.microphoneLevel;
            }
            set
            {
                // The field is set first, so the mixer keeps the new value even if the trackbar
                // assignment throws for a value outside its Minimum to Maximum range; callers
                // catch that exception.
                this.microphoneLevel = value;

                if (this.volumeControl != null)
                {
                    this.volumeControl.Percent = this.microphoneLevel;
                }

                if (this.trackBarMicrophoneLevel != null)
                {
                    this.trackBarMicrophoneLevel.Value = (int)this.microphoneLevel;
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string XpAudioInput
        {
            get
            {
                return this.xpAudioInput;
            }
            set
            {
                // Assigning the current value again does nothing, so no mixer search is repeated.
                if (this.xpAudioInput != value)
                {
                    this.setXpAudioInput(value);
                }
            }
        }

        public RecordingLevelUserControl() : base()
        {
            string methodName = "::RecordingLevelUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);
            // The designer controls must exist before initializeProperties, because
            // initializeVolumeControl reads and writes trackBarMicrophoneLevel.
            this.InitializeComponent();
            this.initializeProperties();
        }

        public void LoadOptionSettings()
        {
            string methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            try
            {
                // Goes through the property so that the mixer control and the trackbar both follow
                // the stored value.
                this.MicrophoneLevel = Settings.Default.SettingMicrophoneLevel;
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ATTR_ERROR, className + methodName + ": Error loading option settings: " + e.ToString());
            }
        }

        public void SaveOptionSettings()
        {
            string methodName = "::SaveOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            try
            {
                Settings.Default.SettingMicrophoneLevel = this.MicrophoneLevel;
                Settings.Default.Save();
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ATTR_ERROR, className + methodName + ": Error saving option settings: " + e.ToString());
            }
        }

        public void RestoreDefaultOptionSettings()
        {
            string methodName = "::RestoreDefaultOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            try
            {
                // Reset returns every setting in Settings.Default to its default, not only the
                // microphone level, before the level is reloaded.
                Settings.Default.Reset();
                this.LoadOptionSettings();
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ATTR_ERROR, className + methodName + ": Error restoring default option settings: " + e.ToString());
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            string methodName = "::OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            base.OnLayout(e);

            if (this.pictureBox1 != null && this.verticalProgressBarMicrophoneLevel != null)
            {
                // Centres the picture box over the progress bar: a picture 32 wide over a bar 20
                // wide gives (32 + 1 - 20) / 2 = 6, so the picture starts 6 pixels left of the
                // bar.
                int adjust = (this.pictureBox1.Width + 1 - this.verticalProgressBarMicrophoneLevel.Width) / 2;
                this.pictureBox1.Location = new Point(this.verticalProgressBarMicrophoneLevel.Location.X - adjust, this.pictureBox1.Location.Y);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            string methodName = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            base.OnLoad(e);

            // initializeVolumeControl may already have started a task; taskReadAudioStart stops
            // that one first, so only one reader runs.
            if (this.microphoneManager != null && this.microphoneManager.MicrophoneAcquired != null)
            {
                this.taskReadAudioStart();
            }
        }

        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            this.xpAudioInput = string.Empty;

            this.microphoneManager = MicrophoneDeviceManager.Instance;
            // The delegate is stored before subscribing so that dispose can remove exactly this
            // instance.
            this.microphoneManagerPropertyChangedEventHandler = microphoneManager_PropertyChanged;
            this.microphoneManager.PropertyChanged += this.microphoneManagerPropertyChangedEventHandler;

            this.microphoneLevel = DEFAULT_VOLUME;

            // Both delegates must be assigned before initializeVolumeControl, which can call
            // taskReadAudioStart, and that method subscribes and runs them.
            this.maximumCalculatedEventHandler = sampleAggregator_MaximumCalculated;

            this.taskReadAudioAction = taskReadAudio_DoWork;

            this.initializeVolumeControl();
        }

        private void setXpAudioInput(string value)
        {
            string methodName = "::setXpAudioInput";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            this.xpAudioInput = value;
            // Repeats only the older-mixer search, which returns at once on major version 6 or
            // later or when no WaveIn is open.
            this.initializeVolumeControlForWindowsXpAndLess();
        }

        private void initializeVolumeControl()
        {
            string methodName = "::initializeVolumeControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            // The old control and device are dropped first, so a failed search leaves the trackbar
            // disabled and no stale mixer control is written.
            this.trackBarMicrophoneLevel.Enabled = false;
            this.volumeControl = null;
            if (this.waveInDevice != null)
            {
                this.waveInDevice.Dispose();
                this.waveInDevice = null;
            }

            // Without an acquired microphone, reading stops and the method ends with the trackbar
            // disabled.
            if (this.microphoneManager == null || this.microphoneManager.MicrophoneAcquired == null)
            {
                this.taskReadAudioStop();
                return;
            }

            this.waveInDevice = new WaveIn();
            this.waveInDevice.DeviceNumber = this.microphoneManager.MicrophoneAcquired.DeviceNumber;

            // Major version 6 and later takes the capture-line search; lower versions walk the
            // mixer destinations.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                this.initializeVolumeControlForWindowsVistaAndGreater();
            }
            else
            {
                this.initializeVolumeControlForWindowsXpAndLess();
            }

            // The meter only starts once a volume control is in hand.
            if (this.volumeControl != null)
            {
                this.taskReadAudioStart();
                this.trackBarMicrophoneLevel.Enabled = true;
            }
        }

        private void initializeVolumeControlForWindowsVistaAndGreater()
        {
            string methodName = "::initializeVolumeControlForWindowsVistaAndGreater";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            if (Environment.OSVersion.Version.Major < 6)
            {
                return;
            }

            // The capture mixer line that NAudio gives for the selected WaveIn device.
            var mscCaptureLine = this.waveInDevice.GetMixerLine();

            foreach (MixerControl mixerControl in mscCaptureLine.Controls)
            {
                // The name test does not depend on the control, so either no control qualifies or
                // the first Volume control on the line is taken.
                if (   (mixerControl.ControlType == MixerControlType.Volume)
                    && (this.microphoneManager.MicrophoneAcquired.ProductName == mscCaptureLine.TargetName)
                    )
                {
                    this.volumeControl = mixerControl as UnsignedMixerControl;

                    // The trackbar shows the stored level, but the mixer itself is not written
                    // here; it changes only when MicrophoneLevel is set.
                    this.trackBarMicrophoneLevel.Value = (int)this.MicrophoneLevel;
                    this.trackBarMicrophoneLevel.Enabled = true;

                    Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.ATTR_TRACE_FUNCTION, className + methodName + ": Audio input level trackbar is controlling the " + mscCaptureLine.TargetName);
                    return;
                }
            }

            // Reached only when no Volume control qualified.
            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.ATTR_WARNING, className + methodName + ": Could not find audio input: " + this.microphoneManager.MicrophoneAcquired.ProductName);
        }

        private void initializeVolumeControlForWindowsXpAndLess()
        {
            string methodName = "::initializeVolumeControlForWindowsXpAndLess";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            if (Environment.OSVersion.Version.Major >= 6 || this.waveInDevice == null)
            {
                return;
            }

            // Opens the mixer by the wave-in device number, then takes the first Volume control on
            // a source line that feeds a wave-in destination and whose TargetName and Name match
            // the microphone product and xpAudioInput.
            var mixer = new Mixer(this.waveInDevice.DeviceNumber);

            Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.ATTR_TRACE_FUNCTION, className + methodName + ": " + mixer.ToString());
            foreach (var destination in mixer.Destinations)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.ATTR_TRACE_FUNCTION, className + methodName + ": " + destination.ToString());
                if (destination.ComponentType == MixerLineComponentType.DestinationWaveIn)
                {
                    foreach (var line in destination.Sources)
                    {
                        if ((line.TargetName == this.microphoneManager.MicrophoneAcquired.ProductName)
                            && (line.Name == this.xpAudioInput))
                        {
                            foreach(var mixerControl in line.Controls)
                            {
                                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.ATTR_TRACE_FUNCTION, className + methodName + ": " + mixerControl.ToString());
                                if (mixerControl.ControlType == MixerControlType.Volume)
                                {
                                    this.volumeControl = mixerControl as UnsignedMixerControl;

                                    this.trackBarMicrophoneLevel.Value = (int)this.MicrophoneLevel;
                                    this.trackBarMicrophoneLevel.Enabled = true;

                                    Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.ATTR_TRACE_FUNCTION, className + methodName + ": Audio input level trackbar is controlling the " + this.microphoneManager.MicrophoneAcquired.ProductName + ", " + volumeControl.ToString());
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reading stops first, so no MaximumCalculated event arrives after the manager and device
        /// are released.
        /// </summary>
        private void dispose()
        {
            string methodName = "::dispose";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            this.taskReadAudioStop();

            if (this.microphoneManager != null && this.microphoneManagerPropertyChangedEventHandler != null)
            {
                this.microphoneManager.PropertyChanged -= this.microphoneManagerPropertyChangedEventHandler;
                this.microphoneManager = null;
                this.microphoneManagerPropertyChangedEventHandler = null;
            }

            if (this.waveInDevice != null)
            {
                this.waveInDevice.Dispose();
                this.waveInDevice = null;
            }
        }

        private void taskReadAudioStart()
        {
            string methodName = "::taskReadAudioStart";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            // No capture is started inside the designer.
            if (this.DesignMode)
            {
                return;
            }

            // Stopping also disposes and nulls the stream, so the check below always opens a fresh
            // stream and subscribes once.
            this.taskReadAudioStop();

            if (this.audioInputStream_Microphone == null)
            {
                this.audioInputStream_Microphone = new AudioInputMicrophoneStream();
                this.audioInputStream_Microphone.Open();
                this.audioInputStream_Microphone.MaximumCalculated += this.maximumCalculatedEventHandler;
            }

            this.cancellationTokenSource = new CancellationTokenSource();
            this.cancellationToken = cancellationTokenSource.Token;

            // Passing the token means the task never runs if it is cancelled before it is
            // scheduled.
            this.taskReadAudio = new Task(this.taskReadAudioAction, this.cancellationToken);
            this.taskReadAudio.Start();
        }

        private void taskReadAudio_DoWork(object e)
        {
            string methodName = "::taskReadAudio_DoWork";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            // With no stream the task ends at once and finishes as completed, not cancelled.
            if (this.audioInputStream_Microphone == null)
            {
                return;
            }

            // One frame-sized buffer is reused for every read; its contents are not used here.
            byte[] audio = new byte[this.audioInputStream_Microphone.FrameSize];

            // The loop ends only when cancellation is requested, polling DataReady and then
            // sleeping 7 ms each time round.
            while (!this.cancellationToken.IsCancellationRequested)
            {
                if (this.audioInputStream_Microphone.DataReady)
                {
                    this.audioInputStream_Microphone.ReadAudioFrame(audio, 0);
                    this.audioInputStream_Microphone.AudioFramesSent++;
                }

                Thread.Sleep(DEFAULT_TASK_AUDIO_READ_SLEEP);
            }

            if (cancellationToken.IsCancellationRequested)
            {
                string warning = ": Cancelled taskReadAudio.";
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.ATTR_WARNING, className + methodName + warning);
                // Throwing with the task's own token marks the task Canceled, so the Wait in
                // taskReadAudioStop throws an AggregateException, which it catches.
                cancellationToken.ThrowIfCancellationRequested();
            }
        }

        private void taskReadAudioStop()
        {
            string methodName = "::taskReadAudioStop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            if (this.taskReadAudio != null)
            {
                // Only a running task is cancelled and waited on, and the Wait blocks the caller
                // until the loop next checks the token, at most about one sleep plus one frame
                // read.
                if (!this.taskReadAudio.IsCompleted
                    && !this.taskReadAudio.IsCanceled
                    && !this.taskReadAudio.IsFaulted
                    && this.cancellationTokenSource != null)
                {
                    this.cancellationTokenSource.Cancel();
                    try
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.ATTR_TRACE_FUNCTION, className + methodName + ": taskReadAudio.IsCompleted == false, waiting indefinitely...");
                        this.taskReadAudio.Wait();
                    }

                    catch (AggregateException e)
                    {
                        foreach (var v in e.InnerExceptions)
                        {
                            Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.ATTR_TRACE_FUNCTION, className + methodName + ": Caught exception: " + v.Message);
                        }
                    }

                    // The token source is disposed only on this path.
                    this.cancellationTokenSource.Dispose();
                }

                // The task has finished or never ran by here.
                this.taskReadAudio.Dispose();
                this.taskReadAudio = null;
            }

            if (this.audioInputStream_Microphone != null)
            {
                // The handler is removed before the stream is disposed, so the meter receives no
                // more events from it.
                this.audioInputStream_Microphone.MaximumCalculated -= this.maximumCalculatedEventHandler;
                this.audioInputStream_Microphone.Dispose();
                this.audioInputStream_Microphone = null;
            }
        }

        private void trackBarMicrophoneLevel_Scroll(object sender, EventArgs e)
        {
            string methodName = "::trackBarMicrophoneLevel_Scroll";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            // Calls from other threads are queued to the UI thread and this method returns; the
            // queued call repeats the work there.
            if (this.InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(new System.EventHandler(this.trackBarMicrophoneLevel_Scroll), new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    string exception = ": BeginInvoke Exception: " + ex.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ATTR_ERROR, className + methodName + exception);
                }
                return;
            }

            try
            {
                // The trackbar value becomes the mixer percent, so a value of 75 sets Percent to
                // 75.
                this.MicrophoneLevel = this.trackBarMicrophoneLevel.Value;
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ATTR_ERROR, className + methodName + ": " + ex.ToString());
            }
        }

        private void sampleAggregator_MaximumCalculated(object sender, MaxSampleEventArgs e)
        {
            string methodName = "::sampleAggregator_MaximumCalculated";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            if (this.InvokeRequired)
            {
                try
                {
                    // The stored delegate points back to this method, so the UI thread runs it
                    // again with the same arguments.
                    this.BeginInvoke(this.maximumCalculatedEventHandler, new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    string exception = ": BeginInvoke Exception: " + ex.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ATTR_ERROR, className + methodName + exception);
                }
                return;
            }

            try
            {
                // When the stream is closed or no microphone is acquired, the meter is cleared to
                // 0 and the record image is hidden.
                if (this.audioInputStream_Microphone == null 
                    || !this.audioInputStream_Microphone.StreamIsOpen 
                    || (this.microphoneManager == null || this.microphoneManager.MicrophoneAcquired == null))
                {
                    this.pictureBox1.Image = null;
                    this.lastPeak = 0.0f;
                    verticalProgressBarMicrophoneLevel.Percentage = this.CurrentInputLevel;
                    return;
                }

                // Takes the magnitude of the larger excursion: MaxSample 0.4 and MinSample -0.6
                // give a peak of 0.6 and a level of 60.
                this.lastPeak = Math.Max(e.MaxSample, Math.Abs(e.MinSample));
                // Above 99 means a peak of 1.0 or more, and only then is the record image shown.
                if (this.CurrentInputLevel > 99)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);
                    this.pictureBox1.Image = CommonLibrary.Properties.Resources.record;
                }
                else
                {
                    this.pictureBox1.Image = null;
                }

                verticalProgressBarMicrophoneLevel.Percentage = this.CurrentInputLevel;
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ATTR_ERROR, className + methodName + ": " + ex.ToString());
            }
        }

        private void microphoneManager_PropertyChanged(object sender, EventArgs e)
        {
            string methodName = "::microphoneManager_PropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.ATTR_TRACE_METHODS, className + methodName);

            if (this.InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(this.microphoneManagerPropertyChangedEventHandler, new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    string exception = ": BeginInvoke Exception: " + ex.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ATTR_ERROR, className + methodName + exception);
                }
                return;
            }

            try
            {
                // Clears the meter on the same conditions as sampleAggregator_MaximumCalculated
                // but does not return, because the volume control must still be rebuilt.
                if (this.audioInputStream_Microphone == null
                    || !this.audioInputStream_Microphone.StreamIsOpen
                    || (this.microphoneManager == null || this.microphoneManager.MicrophoneAcquired == null))
                {
                    this.pictureBox1.Image = null;
                    this.lastPeak = 0.0f;
                    verticalProgressBarMicrophoneLevel.Percentage = this.CurrentInputLevel;
                }

                // Rebuilds the mixer control for the device now acquired, which either restarts
                // reading or stops it when no microphone is left.
                this.initializeVolumeControl();
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ATTR_ERROR, className + methodName + ": " + ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released first, then the base control, and then this
            // control's task, stream, manager subscription and WaveIn.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            this.dispose();
        }
    }
}

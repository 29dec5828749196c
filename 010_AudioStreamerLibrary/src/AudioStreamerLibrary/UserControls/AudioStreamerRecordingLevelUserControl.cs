/*
 * Shows the live input peak of an audio streamer on a vertical meter with a clip indicator, and
 * sets the capture volume through a mixer control on a wave-in device. One of the two
 * InitializeWaveIn overloads must be called first. It fills the input combo and then looks up a
 * volume control, reaching the mixer by one of two paths chosen by OS major version. Moving the
 * trackbar writes MicrophoneLevel, which forwards the percentage to the mixer control. Selecting
 * an input writes AudioInput, which repeats the volume lookup only when the name changes. Meter
 * updates arrive through OnNetworkDevicePropertyChanged, which reads the streamer's aggregate
 * peak.
 */
namespace AudioStreamerLibrary.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using NAudio.Mixer;
    using NAudio.CoreAudioApi;
    using NAudio.Wave;

    using AudioStreamerLibrary.AudioIo;
    using CommonLibrary;
    using CommonLibrary.Components;
    using CommonLibrary.Properties;

    [ComVisible(false)]
    public class AudioStreamerRecordingLevelUserControl : AudioStreamerUserControl
    {
        #region Properties

        #region AudioInput

        /// <summary>
        /// Setting for storing and retrieving the Audio Input setting to the local application settings.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AudioInput
        {
            get { return this.audioInput; }
            // Routed through setAudioInput, so assigning the current name again does not redo the
            // mixer lookup.
            set { this.setAudioInput(value); }
        }

        #endregion

        #region CurrentInputLevel

        /// <summary>
        /// Property for getting the current value of the audio stream level meters.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentInputLevel
        {
            // Scales the stored peak to a whole percentage by truncation: 0.995 gives 99 and 1.0
            // gives 100.
            get { return (int)(this.lastPeak * 100.0f); }
        }

        #endregion

        #region MicrophoneLevel

        /// <summary>
        /// Setting for storing and retrieving the Microphone Level setting to the local application settings.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double MicrophoneLevel
        {
            get { return this.microphoneLevel; }
            set
            {
                // The value is stored even when no mixer control has been found. In that case it
                // only reaches the mixer once a lookup assigns volumeControl and sets the level
                // again.
                this.microphoneLevel = value;

                if (this.volumeControl != null)
                {
                    volumeControl.Percent = value;
                }
            }
        }

        #endregion

        #endregion

        #region Methods

        #region UserControl Members

        public AudioStreamerRecordingLevelUserControl()
        {
            string method = "::RecordingLevelUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);
            InitializeComponent();

            this.initializeProperties();
        }

        /// <summary>
        /// Keeps the caller's device as is. Unlike the other overload, it does not dispose a device
        /// held before.
        /// </summary>
        public void InitializeWaveIn(WaveIn waveIn)
        {
            string method = "::InitializeWaveIn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);
            this.waveInDevice = waveIn;

            this.initiailizeComboBoxAudioInput();
        }

        public void InitializeWaveIn(int recordingDevice)
        {
            string method = "::InitializeWaveIn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // Disposes whatever device is currently held, including one passed in through the
            // other overload, before replacing it.
            if (this.waveInDevice != null)
            {
                this.waveInDevice.Dispose();
                this.waveInDevice = null;
            }

            // A new device is built for the given device number. The mixer paths below read either
            // its mixer line or its DeviceNumber.
            this.waveInDevice = new WaveIn();
            this.waveInDevice.DeviceNumber = recordingDevice;

            this.initiailizeComboBoxAudioInput();
        }

        #endregion

        #region UC_DeviceManager Members

        protected override void OnNetworkDevicePropertyChanged()
        {
            string method = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            if (this.AudioStreamer == null)
            {
                return;
            }

            // The meter only follows the streamer while the microphone is on. In any other state
            // the bar is driven to zero.
            if (this.AudioStreamer.AudioStreamState == AudioStateType.Mic_On)
            {
                // Recording Level Bars
                lastPeak = AudioStreamer.AggregateMaxSample;

                // DEFAULT_VOLUME - 1 is 99, so the clip image appears only at a level of 100 or
                // more, that is, a peak of at least 1.0.
                if (this.CurrentInputLevel > DEFAULT_VOLUME - 1)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);
                    this.pictureBox1.Image = Properties.Resources.red_circle_20x20;
                }
                else
                {
                    this.pictureBox1.Image = null;
                }

                verticalProgressBarMicrophoneLevel.Percentage = this.CurrentInputLevel;
            }
            else
            {
                // The bar is only reset when it is not already at zero, so repeated notifications
                // do not rewrite it.
                if (verticalProgressBarMicrophoneLevel.Percentage != 0)
                {
                    verticalProgressBarMicrophoneLevel.Percentage = 0;
                }
            }
        }

        #endregion

        #region Private Members

        private void initiailizeComboBoxAudioInput()
        {
            string method = "::initiailizeComboBoxAudioInput";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // The trackbar stays disabled until a volume lookup finds a matching control.
            this.trackBarMicrophoneLevel.Enabled = false;
            this.comboBoxAudioInput.Items.Clear();
            
            if (Environment.OSVersion.Version.Major >= 6) // Vista or higher
            {
                this.initializeComboBoxAudioInputForWindowsVistaAndGreater();
            }
            else // XP and lower
            {
                this.initializeComboBoxAudioInputForWindowsXpAndLess();
            }

            this.initializeVolumeControl();
        }

        private void initializeComboBoxAudioInputForWindowsVistaAndGreater()
        {
            string method = "::initializeComboBoxAudioInputForWindowsVistaAndGreater";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // Takes the first volume control on the device's own mixer line and then stops, so
            // this path lists at most one input.
            NAudio.Mixer.MixerLine waveInLine = waveInDevice.GetMixerLine();
            foreach (MixerControl control in waveInLine.Controls)
            {
                if (control.ControlType == MixerControlType.Volume)
                {
                    // audioInput is set before SelectedItem. The SelectedIndexChanged handler then
                    // finds the name unchanged and does not repeat the volume lookup.
                    audioInput = shortenTargetName(waveInLine.TargetName);
                    comboBoxAudioInput.Items.Add(audioInput);

                    Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": " + control.ToString());

                    comboBoxAudioInput.SelectedItem = this.audioInput;

                    // Default to only one audio input
                    break;
                }
            }
        }

        private void initializeComboBoxAudioInputForWindowsXpAndLess()
        {
            string method = "::initializeComboBoxAudioInputForWindowsXpAndLess";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // Walks every destination of the device's mixer and lists the sources of the wave-in
            // destinations.
            NAudio.Mixer.Mixer mixer = new NAudio.Mixer.Mixer(waveInDevice.DeviceNumber);
            Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": " + mixer.ToString());

            foreach (MixerLine currentDestination in mixer.Destinations)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": " + currentDestination.ToString());
                if (currentDestination.ComponentType == MixerLineComponentType.DestinationWaveIn)
                {
                    foreach (MixerLine currentSource in currentDestination.Sources)
                    {
                        // Every source is listed, but it is only selected when its name matches
                        // AudioInput and it has a volume control.
                        comboBoxAudioInput.Items.Add(currentSource.Name);

                        Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": " + currentSource.ToString());

                        if (currentSource.Name == this.AudioInput)
                        {
                            foreach (MixerControl control in currentSource.Controls)
                            {
                                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": " + control.ToString());
                                if (control.ControlType == MixerControlType.Volume)
                                {
                                    audioInput = currentSource.Name;
                                    comboBoxAudioInput.SelectedItem = currentSource.Name;

                                    // Default to only one audio input
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the initial setup and by each change of AudioInput. It re-resolves which mixer
        /// control the trackbar drives.
        /// </summary>
        private void initializeVolumeControl()
        {
            string method = "::initializeVolumeControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            this.trackBarMicrophoneLevel.Enabled = false;
            this.comboBoxAudioInput.Items.Clear();

            if (Environment.OSVersion.Version.Major >= 6) // Vista or higher
            {
                this.initializeVolumeControlForWindowsVistaAndGreater();
            }
            else // XP and lower
            {
                this.initializeVolumeControlForWindowsXpAndLess();
            }
        }

        /// <summary>
        /// The existing comment explains the name test. On a match the volume goes to full scale
        /// and the trackbar is enabled.
        /// </summary>
        private void initializeVolumeControlForWindowsVistaAndGreater()
        {
            string method = "::initializeVolumeControlForWindowsVistaAndGreater";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            NAudio.Mixer.MixerLine waveInLine = waveInDevice.GetMixerLine();

            foreach (MixerControl control in waveInLine.Controls)
            {
                // The control is taken when audioInput equals the full target name or the name
                // shortened to "Line In" or "Microphone" above.
                if (control.ControlType == MixerControlType.Volume && (this.audioInput == waveInLine.TargetName || this.audioInput == shortenTargetName(waveInLine.TargetName)))
                {
                    // If the control is not an UnsignedMixerControl, the as-cast yields null, and
                    // the MicrophoneLevel setter then skips the mixer.
                    volumeControl = control as UnsignedMixerControl;
                    // volumeControl is assigned first, so this setter pushes the 100 percent level
                    // to the mixer straight away.
                    this.MicrophoneLevel = DEFAULT_VOLUME;
                    trackBarMicrophoneLevel.Value = DEFAULT_VOLUME;
                    trackBarMicrophoneLevel.Enabled = true;
                    Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": Audio input level trackbar is controlling the " + waveInLine.TargetName);

                    break;
                }
            }
        }

        /// <summary>
        /// "Line In" is tested first, so a name containing both phrases maps to "Line In". For
        /// example, "Microphone (2- Device)" becomes "Microphone", and a name containing neither
        /// phrase is returned unchanged.
        /// </summary>
        private static string shortenTargetName(string target)
        {
            if (target.Contains("Line In"))
            {
                return "Line In";
            }
            if (target.Contains("Microphone"))
            {
                return "Microphone";
            }
            return target;
        }

        /// <summary>
        /// Applies the same exact-name match as the combo path to the sources under each wave-in
        /// destination. The first volume control of the matching source is taken and set to full
        /// scale.
        /// </summary>
        private void initializeVolumeControlForWindowsXpAndLess()
        {
            string method = "::initializeVolumeControlForWindowsXpAndLess";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            NAudio.Mixer.Mixer mixer = new NAudio.Mixer.Mixer(waveInDevice.DeviceNumber);
            Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": " + mixer.ToString());

            foreach (MixerLine currentDestination in mixer.Destinations)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": " + currentDestination.ToString());
                if (currentDestination.ComponentType == MixerLineComponentType.DestinationWaveIn)
                {
                    foreach (MixerLine currentSource in currentDestination.Sources)
                    {
                        if (currentSource.Name == this.AudioInput)
                        {
                            foreach (MixerControl control in currentSource.Controls)
                            {
                                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": " + control.ToString());
                                if (control.ControlType == MixerControlType.Volume && this.AudioInput == currentSource.Name)
                                {
                                    volumeControl = control as UnsignedMixerControl;
                                    this.MicrophoneLevel = DEFAULT_VOLUME;
                                    trackBarMicrophoneLevel.Value = DEFAULT_VOLUME;
                                    trackBarMicrophoneLevel.Enabled = true;
                                    Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TRACE_LEVEL_INFORM, className + method + ": Audio input level trackbar is controlling the " + currentSource.Name);

                                    // Leaves only the control loop, so later sources with the same
                                    // name could still replace volumeControl.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void initializeProperties()
        {
            string method = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            this.audioInput = string.Empty;
            // -1 is the starting level until a lookup or the trackbar assigns a real percentage.
            this.microphoneLevel = -1;
        }

        private void trackBarMicrophoneLevel_Scroll(object sender, EventArgs e)
        {
            string method = "::trackBarMicrophoneLevel_Scroll";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // The trackbar runs from 0 to Maximum 100, so its value is used directly as the volume
            // percentage.
            MicrophoneLevel = trackBarMicrophoneLevel.Value;
        }

        private void comboBoxAudioInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            string method = "::comboBoxAudioInput_SelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // The cast assumes every combo item is a string, which holds because both fill paths
            // only add names.
            this.AudioInput = (string)comboBoxAudioInput.SelectedItem;
        }

        private void setAudioInput(string input)
        {
            string method = "::setAudioInput";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // Ordinal string comparison. An unchanged name skips the lookup, which also stops the
            // selection changes made inside the fill methods from recursing.
            if (this.audioInput != input)
            {
                this.audioInput = input;
                this.initializeVolumeControl();
            }
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. waveInDevice is left undisposed by
            // this method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support. Do not modify the contents of this method with the 
        /// code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.verticalProgressBarMicrophoneLevel = new CommonLibrary.Components.ProgressBarFastResponse();
            this.labelClip = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelMonitor = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trackBarMicrophoneLevel = new System.Windows.Forms.TrackBar();
            this.labelMicLevel = new System.Windows.Forms.Label();
            this.comboBoxAudioInput = new System.Windows.Forms.ComboBox();
            this.PanelMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophoneLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.panel2);
            this.PanelMain.Controls.Add(this.panel1);
            this.PanelMain.Controls.Add(this.comboBoxAudioInput);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.PanelMain.Size = new System.Drawing.Size(207, 203);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.verticalProgressBarMicrophoneLevel);
            this.panel2.Controls.Add(this.labelClip);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.labelMonitor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(102, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(105, 203);
            this.panel2.TabIndex = 25;
            // 
            // verticalProgressBarMicrophoneLevel
            // 
            this.verticalProgressBarMicrophoneLevel.Location = new System.Drawing.Point(41, 30);
            this.verticalProgressBarMicrophoneLevel.Margin = new System.Windows.Forms.Padding(4);
            this.verticalProgressBarMicrophoneLevel.Name = "verticalProgressBarMicrophoneLevel";
            this.verticalProgressBarMicrophoneLevel.Percentage = 0;
            this.verticalProgressBarMicrophoneLevel.Size = new System.Drawing.Size(16, 123);
            this.verticalProgressBarMicrophoneLevel.TabIndex = 23;
            this.verticalProgressBarMicrophoneLevel.Text = "verticalProgressBar1";
            this.verticalProgressBarMicrophoneLevel.Value = 0;
            // 
            // labelClip
            // 
            this.labelClip.Location = new System.Drawing.Point(65, 6);
            this.labelClip.Name = "labelClip";
            this.labelClip.Size = new System.Drawing.Size(32, 16);
            this.labelClip.TabIndex = 26;
            this.labelClip.Text = "Clip";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(37, 5);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // labelMonitor
            // 
            this.labelMonitor.Location = new System.Drawing.Point(3, 166);
            this.labelMonitor.Name = "labelMonitor";
            this.labelMonitor.Size = new System.Drawing.Size(103, 33);
            this.labelMonitor.TabIndex = 25;
            this.labelMonitor.Text = "Monitor";
            this.labelMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.trackBarMicrophoneLevel);
            this.panel1.Controls.Add(this.labelMicLevel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(105, 203);
            this.panel1.TabIndex = 28;
            // 
            // trackBarMicrophoneLevel
            // 
            this.trackBarMicrophoneLevel.Location = new System.Drawing.Point(24, 14);
            this.trackBarMicrophoneLevel.Margin = new System.Windows.Forms.Padding(4);
            this.trackBarMicrophoneLevel.Maximum = 100;
            this.trackBarMicrophoneLevel.Name = "trackBarMicrophoneLevel";
            this.trackBarMicrophoneLevel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarMicrophoneLevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBarMicrophoneLevel.Size = new System.Drawing.Size(56, 146);
            this.trackBarMicrophoneLevel.TabIndex = 12;
            this.trackBarMicrophoneLevel.TickFrequency = 17;
            this.trackBarMicrophoneLevel.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarMicrophoneLevel.Scroll += new System.EventHandler(this.trackBarMicrophoneLevel_Scroll);
            // 
            // labelMicLevel
            // 
            this.labelMicLevel.Location = new System.Drawing.Point(0, 170);
            this.labelMicLevel.Name = "labelMicLevel";
            this.labelMicLevel.Size = new System.Drawing.Size(103, 33);
            this.labelMicLevel.TabIndex = 24;
            this.labelMicLevel.Text = "Mic Level";
            this.labelMicLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxAudioInput
            // 
            this.comboBoxAudioInput.FormattingEnabled = true;
            this.comboBoxAudioInput.Location = new System.Drawing.Point(0, 0);
            this.comboBoxAudioInput.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxAudioInput.Name = "comboBoxAudioInput";
            this.comboBoxAudioInput.Size = new System.Drawing.Size(144, 24);
            this.comboBoxAudioInput.TabIndex = 13;
            this.comboBoxAudioInput.Text = "Audio Input";
            this.comboBoxAudioInput.Visible = false;
            this.comboBoxAudioInput.SelectedIndexChanged += new System.EventHandler(this.comboBoxAudioInput_SelectedIndexChanged);
            // 
            // AudioStreamerRecordingLevelUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(87, 153);
            this.Name = "RecordingLevelUserControl";
            this.Size = new System.Drawing.Size(207, 203);
            this.PanelMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophoneLevel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Member Variables

        private string audioInput;
        private double microphoneLevel;
        /// <summary>
        /// Latest aggregate peak, roughly 0.0 to 1.0 at full scale. It is written only while the
        /// microphone is on.
        /// </summary>
        private float lastPeak;
        /// <summary>
        /// Serves both as the full-scale volume set after each lookup and, minus one, as the clip
        /// threshold.
        /// </summary>
        private const int DEFAULT_VOLUME = 100;

        private WaveIn waveInDevice;
        /// <summary>
        /// Mixer control that the trackbar drives. It is null until a lookup succeeds.
        /// </summary>
        private UnsignedMixerControl volumeControl;

        private IContainer components = null;
        private TrackBar trackBarMicrophoneLevel;
        private ComboBox comboBoxAudioInput;
        private ProgressBarFastResponse verticalProgressBarMicrophoneLevel;
        private Label labelMicLevel;
        private Label labelMonitor;
        private Label labelClip;
        private PictureBox pictureBox1;
        private Panel panel1;
        private Panel panel2;

        private const string className = "RecordingLevelUserControl";

        #endregion

        #endregion
    }
}

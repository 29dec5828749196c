/*
 * Keeps a Windows Forms options panel in step with the acquired microphone from
 * MicrophoneDeviceManager.Instance and with the RTP and buffer settings of the inherited
 * AudioStreamer. On each property-change notification it rebuilds the device, compression and
 * sample-rate lists when the microphone list no longer matches the device combo box, then corrects
 * any selection that differs from the acquired microphone. It then copies the streamer's RTP
 * values into the numeric controls, and shows the level and locks the settings while audio is not
 * stopped. In the other direction, the ValueChanged handlers write user edits back to
 * AudioStreamer; a frame change also recomputes the input buffer size as frame size times block
 * align.
 */
#region Using

using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;

using CommonLibrary;
using AudioStreamerLibrary.AudioIo;
using CommonLibrary.Components;

#endregion

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// All editable controls sit directly in the inherited PanelMain, which lets
    /// setControlEnableStates find them by walking that panel's Controls collection.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxleniaUserControlAudioOptions : AudioStreamerUserControl
    {
        #region Private Constants

        /// <summary>
        /// Prefix for every trace header here; InitializeComponent also uses it as the control's
        /// Name.
        /// </summary>
        private const String className = "IxleniaUserControlAudioOptions";

        /// <summary>
        /// Initial selection applied by initializePropterties when it fills the sample-rate list
        /// with every defined rate.
        /// </summary>
        private const SampleRatesSupportedType MICROPHONE_DEFAULT_SAMPLE_RATE = SampleRatesSupportedType.twentyfourK;

        #endregion

        #region Constructors

        /// <summary>
        /// The combo boxes start empty; they are filled on the first property-change pass, when the
        /// device combo box has no items.
        /// </summary>
        public IxleniaUserControlAudioOptions()
        {
            String msgHeader = className + "::IxleniaUserControlAudioOptions";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Adds only a trace line before deferring to the base class.
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {
            String msgHeader = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, className + msgHeader);

            base.OnNetworkDeviceChanged();
        }

        /// <summary>
        /// Syncs the controls in a fixed order: device lists, then selections, then RTP values,
        /// then the running or stopped display. Each write happens only on a mismatch, so repeated
        /// passes with unchanged state change nothing.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            String msgHeader = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, className + msgHeader);

            base.OnNetworkDevicePropertyChanged();

            // With no streamer, none of the controls are touched, including the lists.
            if (AudioStreamer == null)
                return;

            // If there is no acquired microphone, return.
            if (MicrophoneDeviceManager.Instance.MicrophoneAcquired == null)
                return;

            // If the microphone device combo box doesn't have any entries, initialize the combo boxes.
            if (comboBoxMicrophoneDevice.Items.Count <= 0)
            {
                // Order matters: the device list sets its selection and initializes the
                // recording-level control, and the sample-rate list is built from the acquired
                // microphone's current compression type, so it comes last.
                initializeMicrophoneDeviceComboBox();
                initializeCompressionTypeComboBox();
                initializeMicrophoneSampleRateComboBox();
            }
            else
            {
                // A microphone missing from the list, or a change in the number of microphones,
                // triggers a rebuild, so a removed device is also picked up.
                Boolean bRebuild = false;
                // Example: the combo box holds three names and the manager now lists two, both
                // already present; bRebuild stays false, but 2 != 3 forces the rebuild.
                int nMicrophoneCount = 0;
                foreach (MicrophoneProperties mp in MicrophoneDeviceManager.Instance.MicrophoneList)
                {
                    ++nMicrophoneCount;
                    // If there is an item that is not in the combo box, refresh.
                    if (!comboBoxMicrophoneDevice.Items.Contains(mp.ToString()))
                        bRebuild = true;
                }

                if (bRebuild || nMicrophoneCount != comboBoxMicrophoneDevice.Items.Count)
                {
                    initializeMicrophoneDeviceComboBox();
                    initializeCompressionTypeComboBox();
                    initializeMicrophoneSampleRateComboBox();
                }
            }

            // Adjust the combo box, if the selection doesn't match the acquired microphone.
            if (comboBoxMicrophoneDevice.SelectedIndex != MicrophoneDeviceManager.Instance.MicrophoneAcquiredIndex)
                comboBoxMicrophoneDevice.SelectedIndex = MicrophoneDeviceManager.Instance.MicrophoneAcquiredIndex;

            // Adjust the compression type combo box, if the selection doesn't match the acquired microphone.
            if (comboBoxCompressionType.SelectedIndex != (int)MicrophoneDeviceManager.Instance.MicrophoneAcquired.CompressionType)
            {
                // Uses the enum's integer value as the item index. This matches because
                // initializeCompressionTypeComboBox adds names in Enum.GetNames order, provided
                // the values run 0, 1, 2 and so on.
                comboBoxCompressionType.SelectedIndex = (int)MicrophoneDeviceManager.Instance.MicrophoneAcquired.CompressionType;
                // The allowed sample rates depend on the compression type, so the rate list is
                // rebuilt before its selection is checked below.
                initializeMicrophoneSampleRateComboBox();
            }

            // Adjust the sample rate combo box, if the selection doesn't match the acquired microphone.
            if (comboBoxMicrophoneSampleRate.SelectedItem == null || (int)comboBoxMicrophoneSampleRate.SelectedItem != (int)MicrophoneDeviceManager.Instance.MicrophoneAcquired.SampleRate)
                comboBoxMicrophoneSampleRate.SelectedItem = (int)MicrophoneDeviceManager.Instance.MicrophoneAcquired.SampleRate;

            // Update the Rtp controls.
            updateRtpControls();

            // Check the audio stream status.
            if (AudioStreamer.AudioStreamState != AudioStateType.Stopped)
            {
                // Update the vertical progress bar.
                float fLevel = AudioStreamer.AggregateMaxSample;
                // AggregateMaxSample is scaled to a percentage. For example, 0.4237 becomes 42.37:
                // the bar gets 42 through truncation, and the text box shows "42.370".
                fLevel *= 100;
                verticalProgressBarMicrophoneLevel.Percentage = (int)fLevel;

                // Update the amplitude.
                textBoxAmplitude.Text = fLevel.ToString("F3");

                // Disable controls.
                setControlEnableStates(false);

                // Update the button image.
                if (buttonMicrophone.Image != stopMediumImage)
                    buttonMicrophone.Image = stopMediumImage;
            }
            else
            {
                // Update the vertical progress bar.
                if(verticalProgressBarMicrophoneLevel.Percentage != 0)
                    verticalProgressBarMicrophoneLevel.Percentage = 0;

                // Update control enable state.
                setControlEnableStates(true);

                // Update the button image.
                if (buttonMicrophone.Image != micOnLargeImage)
                    buttonMicrophone.Image = micOnLargeImage;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Pulls the streamer's frame duration, frame size and input buffer size into the numeric
        /// controls. The ValueChanged handlers compare against the streamer before writing, so
        /// these assignments do not echo back as changes.
        /// </summary>
        private void updateRtpControls()
        {
            String msgHeader = className + "::updateRtpControls";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            // Set the RTP Frame Duration control.
            if (numericUpDownRtpFrameDuration.Value != (decimal)AudioStreamer.MicrophoneRtpFrameDuration)
                numericUpDownRtpFrameDuration.Value = (decimal)AudioStreamer.MicrophoneRtpFrameDuration;

            // Set the RTP Frame Size control, or limit the frame size if the TELVOTEC device datagram is too large.
            if (numericUpDownRtpFrameSize.Value != (decimal)AudioStreamer.MicrophoneRtpFrameSize)
            {
                // 1200 matches the frame-size control's Maximum. A larger streamer value is
                // clamped in the streamer instead, and the control picks up 1200 on a later pass.
                if (AudioStreamer.MicrophoneRtpFrameSize <= 1200)
                    numericUpDownRtpFrameSize.Value = (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                else
                    AudioStreamer.MicrophoneRtpFrameSize = 1200;
            }

            // Set the Input Buffer Size control.
            if (numericUpDownInputBufferSize.Value != (decimal)AudioStreamer.MicrophoneInputBufferSize)
            {
                // Minimum is first lowered as far as the buffer size, so a size below the previous
                // Minimum is accepted. If the new Minimum is above the current Value, Windows
                // Forms raises Value to the Minimum.
                numericUpDownInputBufferSize.Minimum = Math.Min(numericUpDownInputBufferSize.Minimum, (decimal)AudioStreamer.MicrophoneInputBufferSize);
                // Minimum was lowered just before, so this Value cannot fall below it. It must
                // still be at most the Maximum of 120000, or NumericUpDown throws.
                numericUpDownInputBufferSize.Value = (decimal)(AudioStreamer.MicrophoneInputBufferSize);
                // Raising Minimum to the frame size lifts a smaller Value up to it. That fires
                // numericUpDownInputBufferSize_ValueChanged, which writes the raised size back to
                // the streamer.
                numericUpDownInputBufferSize.Minimum = (decimal)(AudioStreamer.MicrophoneRtpFrameSize);
                // Stepping the buffer size then moves in whole frames; for example, with frame
                // size 800 the arrows go 1600, 2400 and so on.
                numericUpDownInputBufferSize.Increment = (decimal)(AudioStreamer.MicrophoneRtpFrameSize);
            }
        }

        /// <summary>
        /// Initialize the capture device combo box.
        /// </summary>
        private void initializeMicrophoneDeviceComboBox()
        {
            // Items are the ToString() text of each MicrophoneProperties, which is exactly what
            // OnNetworkDevicePropertyChanged tests with Items.Contains.
            String msgHeader = className + "::initializeMicrophoneDeviceComboBox";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            // Cleared before the null check, so a null microphone list leaves the combo box empty.
            comboBoxMicrophoneDevice.Items.Clear();

            if (MicrophoneDeviceManager.Instance.MicrophoneList == null)
                return;

            foreach (MicrophoneProperties mp in MicrophoneDeviceManager.Instance.MicrophoneList)
                comboBoxMicrophoneDevice.Items.Add(mp.ToString());

            // MicrophoneAcquiredIndex must be a valid index into the freshly added items, or
            // Items[...] throws ArgumentOutOfRangeException.
            comboBoxMicrophoneDevice.SelectedItem = comboBoxMicrophoneDevice.Items[MicrophoneDeviceManager.Instance.MicrophoneAcquiredIndex];
            // Points the recording-level control at the same input device index that the combo box
            // selects.
            audioStreamerRecordingLevelUserControl.InitializeWaveIn(MicrophoneDeviceManager.Instance.MicrophoneAcquiredIndex);
        }

        private void initializeCompressionTypeComboBox()
        {
            String msgHeader = className + "::initializeCompressionTypeComboBox";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            comboBoxCompressionType.Items.Clear();

            if (MicrophoneDeviceManager.Instance.MicrophoneList == null)
                return;

            // Populate combo box.
            Array arr = Enum.GetNames(typeof(CompressionTypesSupportedType));
            int nCount = arr.Length;
            for (int i = 0; i < nCount; ++i)
                comboBoxCompressionType.Items.Add((string)arr.GetValue(i));

            comboBoxCompressionType.SelectedItem = MicrophoneDeviceManager.Instance.MicrophoneAcquired.CompressionType.ToString();
        }

        private void initializeMicrophoneSampleRateComboBox()
        {
            String msgHeader = className + "::initializeMicrophoneSampleRateComboBox";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            // Items are the integer values of the rates allowed for the acquired microphone's
            // current compression type. They are boxed ints, which is why the selection is
            // compared and set as (int) elsewhere.
            comboBoxMicrophoneSampleRate.Items.Clear();

            if (MicrophoneDeviceManager.Instance.MicrophoneAcquired == null)
                return;

            // CompressionTypeSampleRates is indexed by the compression type's integer value,
            // giving the rate list for that compression.
            foreach (SampleRatesSupportedType sampleratetype in MicrophoneDeviceManager.Instance.MicrophoneAcquired.CompressionTypeSampleRates[(int)MicrophoneDeviceManager.Instance.MicrophoneAcquired.CompressionType])
                comboBoxMicrophoneSampleRate.Items.Add((int)sampleratetype);

            comboBoxMicrophoneSampleRate.SelectedItem = (int)MicrophoneDeviceManager.Instance.MicrophoneAcquired.SampleRate;
        }

        /// <summary>
        /// Locks or unlocks the settings. The Play button is set explicitly, and any combo box or
        /// numeric control found in the main panel is toggled.
        /// </summary>
        private void setControlEnableStates(Boolean state)
        {
            // Only direct children of PanelMain are toggled. buttonMicrophone is never disabled
            // here, so streaming can always be stopped, and labels, the amplitude box and the
            // recording-level control keep their state.
            String msgHeader = className + "::setControlEnableStates";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            // The "Play" button is a special case.
            if (buttonPlay.Enabled != state)
                buttonPlay.Enabled = state;
            // Enumeration types.
            foreach (Control c in PanelMain.Controls)
            {
                // ComboBox and NumericUpDown are the only control types switched, along with
                // buttonPlay above.
                if (c is ComboBox)
                {
                    ComboBox cb = (ComboBox)c;
                    if (cb.Enabled != state)
                        cb.Enabled = state;
                }
                // Numeric types.
                else if (c is NumericUpDown)
                {
                    NumericUpDown nud = (NumericUpDown)c;
                    if (nud.Enabled != state)
                        nud.Enabled = state;
                }
            }
        }

        #endregion

        #region Event handlers

        private void comboBoxCompressionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            String msgHeader = className + "::comboBoxCompressionType_SelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);
        }

        private void comboBoxMicrophoneSampleRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            String msgHeader = className + "::comboBoxMicrophoneSampleRate_SelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            String szItemName = Enum.GetName(typeof(SampleRatesSupportedType), (int)comboBoxMicrophoneSampleRate.SelectedItem);
            SampleRatesSupportedType type = (SampleRatesSupportedType)Enum.Parse(typeof(SampleRatesSupportedType), szItemName);
        }

        /// <summary>
        /// Any state other than Stopped counts as running, so one button both starts microphone
        /// streaming and stops it.
        /// </summary>
        private void buttonMicrophone_Click(object sender, EventArgs e)
        {
            String msgHeader = className + "::buttonMicrophone_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            if (AudioStreamer.AudioStreamState != AudioStateType.Stopped)
                AudioStreamer.Stop();
            else
                AudioStreamer.PlayMicrophone();
        }

        /// <summary>
        /// Unlike initializeMicrophoneSampleRateComboBox, lists every defined sample rate, not just
        /// those allowed for a compression type. Values go in as ints parsed from each enum name.
        /// </summary>
        private void initializePropterties()
        {
            String msgHeader = className + "::initializePropterties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            // Initialize the supported microphone sample rates for comboBoxMicrophoneSampleRate.
            Array arr = Enum.GetNames(typeof(SampleRatesSupportedType));
            int nCount = arr.Length;
            for (int i = 0; i < nCount; ++i)
            {
                String szItem = (String)arr.GetValue(i);
                int nItem = (int)Enum.Parse(typeof(SampleRatesSupportedType), szItem);
                comboBoxMicrophoneSampleRate.Items.Add(nItem);
            }

            comboBoxMicrophoneSampleRate.SelectedItem = MICROPHONE_DEFAULT_SAMPLE_RATE;
        }

        /// <summary>
        /// Replays the last recording. setControlEnableStates disables this button while the
        /// streamer is not stopped.
        /// </summary>
        private void buttonPlay_Click(object sender, EventArgs e)
        {
            String msgHeader = className + "::buttonPlay_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            AudioStreamer.PlayLastRecorded();
        }

        /// <summary>
        /// The inequality check skips echoes from updateRtpControls, where Value was just copied
        /// from the streamer.
        /// </summary>
        private void numericUpDownRtpFrameDuration_ValueChanged(object sender, EventArgs e)
        {
            String msgHeader = className + "::numericUpDownRtpFrameDuration_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            if (AudioStreamer != null && AudioStreamer.MicrophoneRtpFrameDuration != (double)numericUpDownRtpFrameDuration.Value)
            {
                // The frame size is read back from the streamer after this write and drives the
                // buffer limits below.
                AudioStreamer.MicrophoneRtpFrameDuration = (double)numericUpDownRtpFrameDuration.Value;
                // Minimum is set before Value, so the new Value is never rejected for being under
                // an old, higher Minimum.
                numericUpDownInputBufferSize.Minimum = (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                // The buffer size is frame size times block align. For example, 480 × 2 gives 960,
                // which must stay within the control's Maximum of 120000.
                numericUpDownInputBufferSize.Value = (decimal)(AudioStreamer.MicrophoneRtpFrameSize * AudioStreamer.MicrophoneBlockAlign);
                numericUpDownInputBufferSize.Increment = (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                AudioStreamer.MicrophoneInputBufferSize = (int)numericUpDownInputBufferSize.Value;
            }
        }

        /// <summary>
        /// Same recomputation as for frame duration. For example, frame size 800 with block align 2
        /// gives Minimum 800, Value 1600 and Increment 800.
        /// </summary>
        private void numericUpDownRtpFrameSize_ValueChanged(object sender, EventArgs e)
        {
            String msgHeader = className + "::numericUpDownRtpFrameSize_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            if (AudioStreamer != null && AudioStreamer.MicrophoneRtpFrameSize != (int)numericUpDownRtpFrameSize.Value)
            {
                // The control's range of 100 to 1200 bounds what reaches the streamer from here.
                AudioStreamer.MicrophoneRtpFrameSize = (int)numericUpDownRtpFrameSize.Value;
                numericUpDownInputBufferSize.Minimum = (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                numericUpDownInputBufferSize.Value = (decimal)(AudioStreamer.MicrophoneRtpFrameSize * AudioStreamer.MicrophoneBlockAlign);
                numericUpDownInputBufferSize.Increment = (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                AudioStreamer.MicrophoneInputBufferSize = (int)numericUpDownInputBufferSize.Value;
            }
        }

        /// <summary>
        /// Setting Value in the frame handlers or in updateRtpControls also lands here; the
        /// comparison stops a write when the streamer already holds the value.
        /// </summary>
        private void numericUpDownInputBufferSize_ValueChanged(object sender, EventArgs e)
        {
            String msgHeader = className + "::numericUpDownInputBufferSize_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            if (AudioStreamer != null && AudioStreamer.MicrophoneInputBufferSize != (int)numericUpDownInputBufferSize.Value)
                AudioStreamer.MicrophoneInputBufferSize = (int)numericUpDownInputBufferSize.Value;
        }

        /// <summary>
        /// The control limits the count to 1 through 10 before it reaches the streamer.
        /// </summary>
        private void numericUpDownInputBufferCount_ValueChanged(object sender, EventArgs e)
        {
            String msgHeader = className + "::numericUpDownInputBufferCount_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)debugMSG.AUDIO_STREAM_VERBOSE, msgHeader);

            if (AudioStreamer != null && AudioStreamer.MicrophoneInputBufferCount != (int)numericUpDownInputBufferCount.Value)
                AudioStreamer.MicrophoneInputBufferCount = (int)numericUpDownInputBufferCount.Value;
        }

        #endregion


        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.verticalProgressBarMicrophoneLevel = new CommonLibrary.Components.ProgressBarFastResponse();
            this.buttonMicrophone = new System.Windows.Forms.Button();
            this.comboBoxMicrophoneDevice = new System.Windows.Forms.ComboBox();
            this.comboBoxMicrophoneSampleRate = new System.Windows.Forms.ComboBox();
            this.comboBoxCompressionType = new System.Windows.Forms.ComboBox();
            this.labelAmplitude = new System.Windows.Forms.Label();
            this.textBoxAmplitude = new System.Windows.Forms.TextBox();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownInputBufferCount = new System.Windows.Forms.NumericUpDown();
            this.labelInputBufferSize = new System.Windows.Forms.Label();
            this.numericUpDownInputBufferSize = new System.Windows.Forms.NumericUpDown();
            this.labelRtpFrameSize = new System.Windows.Forms.Label();
            this.numericUpDownRtpFrameSize = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRtpFrameDuration = new System.Windows.Forms.NumericUpDown();
            this.labelRtpFrameDuration = new System.Windows.Forms.Label();
            this.audioStreamerRecordingLevelUserControl = new AudioStreamerRecordingLevelUserControl();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputBufferCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputBufferSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpFrameSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpFrameDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.audioStreamerRecordingLevelUserControl);
            this.PanelMain.Controls.Add(this.comboBoxMicrophoneDevice);
            this.PanelMain.Controls.Add(this.verticalProgressBarMicrophoneLevel);
            this.PanelMain.Controls.Add(this.label4);
            this.PanelMain.Controls.Add(this.buttonMicrophone);
            this.PanelMain.Controls.Add(this.numericUpDownInputBufferCount);
            this.PanelMain.Controls.Add(this.comboBoxMicrophoneSampleRate);
            this.PanelMain.Controls.Add(this.labelInputBufferSize);
            this.PanelMain.Controls.Add(this.labelRtpFrameDuration);
            this.PanelMain.Controls.Add(this.buttonPlay);
            this.PanelMain.Controls.Add(this.comboBoxCompressionType);
            this.PanelMain.Controls.Add(this.numericUpDownInputBufferSize);
            this.PanelMain.Controls.Add(this.numericUpDownRtpFrameDuration);
            this.PanelMain.Controls.Add(this.textBoxAmplitude);
            this.PanelMain.Controls.Add(this.numericUpDownRtpFrameSize);
            this.PanelMain.Controls.Add(this.labelRtpFrameSize);
            this.PanelMain.Controls.Add(this.labelAmplitude);
            this.PanelMain.Size = new System.Drawing.Size(491, 175);
            // 
            // verticalProgressBarMicrophoneLevel
            // 
            this.verticalProgressBarMicrophoneLevel.Location = new System.Drawing.Point(140, 65);
            this.verticalProgressBarMicrophoneLevel.Name = "verticalProgressBarMicrophoneLevel";
            this.verticalProgressBarMicrophoneLevel.Percentage = 0;
            this.verticalProgressBarMicrophoneLevel.Size = new System.Drawing.Size(19, 82);
            this.verticalProgressBarMicrophoneLevel.TabIndex = 0;
            this.verticalProgressBarMicrophoneLevel.Text = "verticalProgressBar1";
            this.verticalProgressBarMicrophoneLevel.Value = 0;
            // 
            // buttonMicrophone
            // 
            this.buttonMicrophone.Image = global::AudioStreamerLibrary.Properties.Resources.mic_on_large;
            this.buttonMicrophone.Location = new System.Drawing.Point(7, 30);
            this.buttonMicrophone.Name = "buttonMicrophone";
            this.buttonMicrophone.Size = new System.Drawing.Size(41, 40);
            this.buttonMicrophone.TabIndex = 1;
            this.buttonMicrophone.UseVisualStyleBackColor = true;
            this.buttonMicrophone.Click += new System.EventHandler(this.buttonMicrophone_Click);
            // 
            // comboBoxMicrophoneDevice
            // 
            this.comboBoxMicrophoneDevice.FormattingEnabled = true;
            this.comboBoxMicrophoneDevice.Location = new System.Drawing.Point(3, 3);
            this.comboBoxMicrophoneDevice.Name = "comboBoxMicrophoneDevice";
            this.comboBoxMicrophoneDevice.Size = new System.Drawing.Size(268, 21);
            this.comboBoxMicrophoneDevice.TabIndex = 2;
            this.comboBoxMicrophoneDevice.Text = "Microphone Device";
            // 
            // comboBoxMicrophoneSampleRate
            // 
            this.comboBoxMicrophoneSampleRate.FormattingEnabled = true;
            this.comboBoxMicrophoneSampleRate.Location = new System.Drawing.Point(427, 3);
            this.comboBoxMicrophoneSampleRate.Name = "comboBoxMicrophoneSampleRate";
            this.comboBoxMicrophoneSampleRate.Size = new System.Drawing.Size(49, 21);
            this.comboBoxMicrophoneSampleRate.TabIndex = 3;
            this.comboBoxMicrophoneSampleRate.Text = "Sample Rate";
            this.comboBoxMicrophoneSampleRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxMicrophoneSampleRate_SelectedIndexChanged);
            // 
            // comboBoxCompressionType
            // 
            this.comboBoxCompressionType.FormattingEnabled = true;
            this.comboBoxCompressionType.Location = new System.Drawing.Point(362, 3);
            this.comboBoxCompressionType.Name = "comboBoxCompressionType";
            this.comboBoxCompressionType.Size = new System.Drawing.Size(49, 21);
            this.comboBoxCompressionType.TabIndex = 7;
            this.comboBoxCompressionType.Text = "Compression";
            this.comboBoxCompressionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCompressionType_SelectedIndexChanged);
            // 
            // labelAmplitude
            // 
            this.labelAmplitude.AutoSize = true;
            this.labelAmplitude.Location = new System.Drawing.Point(6, 102);
            this.labelAmplitude.Name = "labelAmplitude";
            this.labelAmplitude.Size = new System.Drawing.Size(56, 13);
            this.labelAmplitude.TabIndex = 9;
            this.labelAmplitude.Text = "Amplitude:";
            // 
            // textBoxAmplitude
            // 
            this.textBoxAmplitude.Location = new System.Drawing.Point(8, 119);
            this.textBoxAmplitude.Name = "textBoxAmplitude";
            this.textBoxAmplitude.ReadOnly = true;
            this.textBoxAmplitude.Size = new System.Drawing.Size(54, 20);
            this.textBoxAmplitude.TabIndex = 10;
            // 
            // buttonPlay
            // 
            this.buttonPlay.Location = new System.Drawing.Point(7, 76);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(41, 23);
            this.buttonPlay.TabIndex = 11;
            this.buttonPlay.Text = "Play";
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(341, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Input Buffer Count:";
            // 
            // numericUpDownInputBufferCount
            // 
            this.numericUpDownInputBufferCount.Location = new System.Drawing.Point(443, 115);
            this.numericUpDownInputBufferCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownInputBufferCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownInputBufferCount.Name = "numericUpDownInputBufferCount";
            this.numericUpDownInputBufferCount.Size = new System.Drawing.Size(32, 20);
            this.numericUpDownInputBufferCount.TabIndex = 19;
            this.numericUpDownInputBufferCount.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownInputBufferCount.ValueChanged += new System.EventHandler(this.numericUpDownInputBufferCount_ValueChanged);
            // 
            // labelInputBufferSize
            // 
            this.labelInputBufferSize.AutoSize = true;
            this.labelInputBufferSize.Location = new System.Drawing.Point(296, 91);
            this.labelInputBufferSize.Name = "labelInputBufferSize";
            this.labelInputBufferSize.Size = new System.Drawing.Size(122, 13);
            this.labelInputBufferSize.TabIndex = 18;
            this.labelInputBufferSize.Text = "Input Buffer Size (bytes):";
            // 
            // numericUpDownInputBufferSize
            // 
            this.numericUpDownInputBufferSize.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownInputBufferSize.Location = new System.Drawing.Point(432, 89);
            this.numericUpDownInputBufferSize.Maximum = new decimal(new int[] {
            120000,
            0,
            0,
            0});
            this.numericUpDownInputBufferSize.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownInputBufferSize.Name = "numericUpDownInputBufferSize";
            this.numericUpDownInputBufferSize.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownInputBufferSize.TabIndex = 17;
            this.numericUpDownInputBufferSize.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numericUpDownInputBufferSize.ValueChanged += new System.EventHandler(this.numericUpDownInputBufferSize_ValueChanged);
            // 
            // labelRtpFrameSize
            // 
            this.labelRtpFrameSize.AutoSize = true;
            this.labelRtpFrameSize.Location = new System.Drawing.Point(330, 65);
            this.labelRtpFrameSize.Name = "labelRtpFrameSize";
            this.labelRtpFrameSize.Size = new System.Drawing.Size(96, 13);
            this.labelRtpFrameSize.TabIndex = 16;
            this.labelRtpFrameSize.Text = "Frame Size (bytes):";
            // 
            // numericUpDownRtpFrameSize
            // 
            this.numericUpDownRtpFrameSize.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownRtpFrameSize.Location = new System.Drawing.Point(432, 63);
            this.numericUpDownRtpFrameSize.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numericUpDownRtpFrameSize.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownRtpFrameSize.Name = "numericUpDownRtpFrameSize";
            this.numericUpDownRtpFrameSize.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownRtpFrameSize.TabIndex = 15;
            this.numericUpDownRtpFrameSize.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numericUpDownRtpFrameSize.ValueChanged += new System.EventHandler(this.numericUpDownRtpFrameSize_ValueChanged);
            // 
            // numericUpDownRtpFrameDuration
            // 
            this.numericUpDownRtpFrameDuration.DecimalPlaces = 2;
            this.numericUpDownRtpFrameDuration.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericUpDownRtpFrameDuration.Location = new System.Drawing.Point(432, 37);
            this.numericUpDownRtpFrameDuration.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownRtpFrameDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRtpFrameDuration.Name = "numericUpDownRtpFrameDuration";
            this.numericUpDownRtpFrameDuration.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownRtpFrameDuration.TabIndex = 14;
            this.numericUpDownRtpFrameDuration.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRtpFrameDuration.ValueChanged += new System.EventHandler(this.numericUpDownRtpFrameDuration_ValueChanged);
            // 
            // labelRtpFrameDuration
            // 
            this.labelRtpFrameDuration.AutoSize = true;
            this.labelRtpFrameDuration.Location = new System.Drawing.Point(310, 39);
            this.labelRtpFrameDuration.Name = "labelRtpFrameDuration";
            this.labelRtpFrameDuration.Size = new System.Drawing.Size(116, 13);
            this.labelRtpFrameDuration.TabIndex = 13;
            this.labelRtpFrameDuration.Text = "Frame Duration (msec):";
            // 
            // audioStreamerRecordingLevelUserControl
            // 
            this.audioStreamerRecordingLevelUserControl.AudioInput = "";
            this.audioStreamerRecordingLevelUserControl.BackColor = System.Drawing.Color.Transparent;
            this.audioStreamerRecordingLevelUserControl.Enabled = false;
            this.audioStreamerRecordingLevelUserControl.Location = new System.Drawing.Point(54, 30);
            this.audioStreamerRecordingLevelUserControl.MicrophoneLevel = ((double)(100));
            this.audioStreamerRecordingLevelUserControl.MinimumSize = new System.Drawing.Size(65, 124);
            this.audioStreamerRecordingLevelUserControl.Name = "audioStreamerRecordingLevelUserControl";
            this.audioStreamerRecordingLevelUserControl.Size = new System.Drawing.Size(80, 124);
            this.audioStreamerRecordingLevelUserControl.TabIndex = 21;
            // 
            // IxleniaUserControlAudioOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = className;
            this.Size = new System.Drawing.Size(491, 175);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputBufferCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputBufferSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpFrameSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpFrameDuration)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Driven from AudioStreamer.AggregateMaxSample as a percentage while audio is not stopped,
        /// and reset to 0 when stopped.
        /// </summary>
        private ProgressBarFastResponse verticalProgressBarMicrophoneLevel;
        private Button buttonMicrophone;
        private ComboBox comboBoxMicrophoneDevice;
        private ComboBox comboBoxMicrophoneSampleRate;
        private ComboBox comboBoxCompressionType;
        private Label labelAmplitude;
        private TextBox textBoxAmplitude;
        private Button buttonPlay;
        private Label labelRtpFrameDuration;
        private NumericUpDown numericUpDownRtpFrameDuration;
        private Label labelRtpFrameSize;
        private NumericUpDown numericUpDownRtpFrameSize;
        private Label labelInputBufferSize;
        private NumericUpDown numericUpDownInputBufferSize;
        private Label label4;
        private NumericUpDown numericUpDownInputBufferCount;
        private AudioStreamerRecordingLevelUserControl audioStreamerRecordingLevelUserControl;
        /// <summary>
        /// Static images shared by all instances. OnNetworkDevicePropertyChanged compares the
        /// button's image to them by reference and assigns only on a mismatch.
        /// </summary>
        private static readonly System.Drawing.Image stopMediumImage = AudioStreamerLibrary.Properties.Resources.stop_medium;
        private static readonly System.Drawing.Image micOnLargeImage = AudioStreamerLibrary.Properties.Resources.mic_on_large;
    }
}

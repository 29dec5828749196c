/*
 * Shows and edits the acquired microphone's capture settings: compression type, sample rate, RTP
 * frame duration and size, and input buffer size and count. When the network device changes, the
 * two combo boxes are refilled from MicrophoneDeviceManager.Instance. The current values are then
 * pulled from the microphone and the base class's AudioStreamer into the controls, and the
 * controls are enabled only while streaming is stopped. User edits flow the other way, and each
 * handler writes only when the control differs from the stored value, so programmatic syncing does
 * not echo back. Compression and sample rate go to the microphone through UpdateProperties, while
 * frame and buffer values go to AudioStreamer.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using CommonLibrary;
using AudioStreamerLibrary;
using AudioStreamerLibrary.AudioIo;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Keeps the control out of COM type exposure.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxleniaUserControlMicrophoneAdvanced : AudioStreamerUserControl
    {
        /// <summary>
        /// Prefix for every trace message here, and also assigned as the control's Name in
        /// InitializeComponent.
        /// </summary>
        private const string className = "IxleniaUserControlMicrophoneAdvanced";
        /// <summary>
        /// Disposed by Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label4;
        private NumericUpDown numericUpDownInputBufferCount;
        private Label labelInputBufferSize;
        private NumericUpDown numericUpDownInputBufferSize;
        private Label labelRtpFrameSize;
        private NumericUpDown numericUpDownRtpFrameSize;
        private NumericUpDown numericUpDownRtpFrameDuration;
        private ComboBox comboBoxCompressionType;
        private Label labelRtpFrameDuration;
        private ComboBox comboBoxMicrophoneSampleRate;
        private Label labelMicrophone;

        #region ATTRIBUTE ACCESSORS
        #endregion
        #region CONSTRUCTOR
        /// <summary>
        /// Builds the child controls. The combo boxes stay empty until OnNetworkDeviceChanged fills
        /// them.
        /// </summary>
        public IxleniaUserControlMicrophoneAdvanced() : base()
        {
            String methodName = "::IxleniaUserControlMicrophoneAdvanced";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            InitializeComponent();
        }
        #endregion
        #region PROPERTIES
        #endregion
        #region METHODS

#region CLEANUP
            /// <summary>
            /// Releases the component container only on an explicit dispose, then lets the base
            /// class release its own resources.
            /// </summary>
            protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#endregion
#region Component Designer generated code

        /// <summary>
        /// Sets the spin box ranges that the sync code must respect. Buffer count runs 1–10
        /// (default 3), buffer size 100–120000 in steps of 50 (default 1200), and frame size
        /// 100–1200 in steps of 50 (default 1200). Frame duration runs 1–300 with two decimals and
        /// a step of 0.25, which is 25 at scale 2. Each default Value is assigned before its
        /// ValueChanged handler is attached, so the defaults never reach AudioStreamer.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new Label();
            this.numericUpDownInputBufferCount = new NumericUpDown();
            this.labelInputBufferSize = new Label();
            this.numericUpDownInputBufferSize = new NumericUpDown();
            this.labelRtpFrameSize = new Label();
            this.numericUpDownRtpFrameSize = new NumericUpDown();
            this.numericUpDownRtpFrameDuration = new NumericUpDown();
            this.comboBoxCompressionType = new ComboBox();
            this.labelRtpFrameDuration = new Label();
            this.comboBoxMicrophoneSampleRate = new ComboBox();
            this.labelMicrophone = new Label();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputBufferCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputBufferSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpFrameSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpFrameDuration)).BeginInit();
            this.SuspendLayout();
            //
            // PanelMain
            //
            this.PanelMain.Controls.Add(this.labelMicrophone);
            this.PanelMain.Controls.Add(this.comboBoxMicrophoneSampleRate);
            this.PanelMain.Controls.Add(this.label4);
            this.PanelMain.Controls.Add(this.labelRtpFrameDuration);
            this.PanelMain.Controls.Add(this.numericUpDownInputBufferCount);
            this.PanelMain.Controls.Add(this.comboBoxCompressionType);
            this.PanelMain.Controls.Add(this.labelInputBufferSize);
            this.PanelMain.Controls.Add(this.numericUpDownRtpFrameDuration);
            this.PanelMain.Controls.Add(this.numericUpDownInputBufferSize);
            this.PanelMain.Controls.Add(this.numericUpDownRtpFrameSize);
            this.PanelMain.Controls.Add(this.labelRtpFrameSize);
            this.PanelMain.Size = new Size(217, 155);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new Point(17, 126);
            this.label4.Name = "label4";
            this.label4.Size = new Size(96, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Input Buffer Count:";
            //
            // numericUpDownInputBufferCount
            //
            this.numericUpDownInputBufferCount.Location = new Point(165, 124);
            this.numericUpDownInputBufferCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownInputBufferCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownInputBufferCount.Name = "numericUpDownInputBufferCount";
            this.numericUpDownInputBufferCount.Size = new Size(42, 20);
            this.numericUpDownInputBufferCount.TabIndex = 29;
            this.numericUpDownInputBufferCount.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownInputBufferCount.ValueChanged += new EventHandler(this.numericUpDownInputBufferCount_ValueChanged);
            //
            // labelInputBufferSize
            //
            this.labelInputBufferSize.AutoSize = true;
            this.labelInputBufferSize.Location = new Point(17, 100);
            this.labelInputBufferSize.Name = "labelInputBufferSize";
            this.labelInputBufferSize.Size = new Size(122, 13);
            this.labelInputBufferSize.TabIndex = 28;
            this.labelInputBufferSize.Text = "Input Buffer Size (bytes):";
            //
            // numericUpDownInputBufferSize
            //
            this.numericUpDownInputBufferSize.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownInputBufferSize.Location = new Point(154, 98);
            this.numericUpDownInputBufferSize.Maximum = new decimal(new int[] { 120000, 0, 0, 0 });
            this.numericUpDownInputBufferSize.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownInputBufferSize.Name = "numericUpDownInputBufferSize";
            this.numericUpDownInputBufferSize.Size = new Size(53, 20);
            this.numericUpDownInputBufferSize.TabIndex = 27;
            this.numericUpDownInputBufferSize.Value = new decimal(new int[] { 1200, 0, 0, 0 });
            this.numericUpDownInputBufferSize.ValueChanged += new EventHandler(this.numericUpDownInputBufferSize_ValueChanged);
            //
            // labelRtpFrameSize
            //
            this.labelRtpFrameSize.AutoSize = true;
            this.labelRtpFrameSize.Location = new Point(17, 74);
            this.labelRtpFrameSize.Name = "labelRtpFrameSize";
            this.labelRtpFrameSize.Size = new Size(96, 13);
            this.labelRtpFrameSize.TabIndex = 26;
            this.labelRtpFrameSize.Text = "Frame Size (bytes):";
            //
            // numericUpDownRtpFrameSize
            //
            this.numericUpDownRtpFrameSize.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownRtpFrameSize.Location = new Point(154, 72);
            this.numericUpDownRtpFrameSize.Maximum = new decimal(new int[] { 1200, 0, 0, 0 });
            this.numericUpDownRtpFrameSize.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownRtpFrameSize.Name = "numericUpDownRtpFrameSize";
            this.numericUpDownRtpFrameSize.Size = new Size(53, 20);
            this.numericUpDownRtpFrameSize.TabIndex = 25;
            this.numericUpDownRtpFrameSize.Value = new decimal(new int[] { 1200, 0, 0, 0 });
            this.numericUpDownRtpFrameSize.ValueChanged += new EventHandler(this.numericUpDownRtpFrameSize_ValueChanged);
            //
            // numericUpDownRtpFrameDuration
            //
            this.numericUpDownRtpFrameDuration.DecimalPlaces = 2;
            this.numericUpDownRtpFrameDuration.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.numericUpDownRtpFrameDuration.Location = new Point(154, 47);
            this.numericUpDownRtpFrameDuration.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numericUpDownRtpFrameDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRtpFrameDuration.Name = "numericUpDownRtpFrameDuration";
            this.numericUpDownRtpFrameDuration.Size = new Size(53, 20);
            this.numericUpDownRtpFrameDuration.TabIndex = 24;
            this.numericUpDownRtpFrameDuration.Value = new decimal(new int[] { 25, 0, 0, 0 });
            this.numericUpDownRtpFrameDuration.ValueChanged += new EventHandler(this.numericUpDownRtpFrameDuration_ValueChanged);
            //
            // comboBoxCompressionType
            //
            this.comboBoxCompressionType.FormattingEnabled = true;
            this.comboBoxCompressionType.Location = new Point(20, 20);
            this.comboBoxCompressionType.Name = "comboBoxCompressionType";
            this.comboBoxCompressionType.Size = new Size(93, 21);
            this.comboBoxCompressionType.TabIndex = 22;
            this.comboBoxCompressionType.Text = "Compression";
            this.comboBoxCompressionType.SelectedIndexChanged += new EventHandler(this.comboBoxCompressionType_SelectedIndexChanged);
            //
            // labelRtpFrameDuration
            //
            this.labelRtpFrameDuration.AutoSize = true;
            this.labelRtpFrameDuration.Location = new Point(17, 49);
            this.labelRtpFrameDuration.Name = "labelRtpFrameDuration";
            this.labelRtpFrameDuration.Size = new Size(116, 13);
            this.labelRtpFrameDuration.TabIndex = 23;
            this.labelRtpFrameDuration.Text = "Frame Duration (msec):";
            //
            // comboBoxMicrophoneSampleRate
            //
            this.comboBoxMicrophoneSampleRate.FormattingEnabled = true;
            this.comboBoxMicrophoneSampleRate.Location = new Point(119, 20);
            this.comboBoxMicrophoneSampleRate.Name = "comboBoxMicrophoneSampleRate";
            this.comboBoxMicrophoneSampleRate.Size = new Size(88, 21);
            this.comboBoxMicrophoneSampleRate.TabIndex = 21;
            this.comboBoxMicrophoneSampleRate.Text = "Sample Rate";
            this.comboBoxMicrophoneSampleRate.SelectedIndexChanged += new EventHandler(this.comboBoxMicrophoneSampleRate_SelectedIndexChanged);
            //
            // labelMicrophone
            //
            this.labelMicrophone.AutoSize = true;
            this.labelMicrophone.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelMicrophone.Location = new Point(2, 0);
            this.labelMicrophone.Margin = new Padding(2, 0, 2, 0);
            this.labelMicrophone.Name = "labelMicrophone";
            this.labelMicrophone.Size = new Size(86, 17);
            this.labelMicrophone.TabIndex = 31;
            this.labelMicrophone.Text = "Microphone:";
            //
            // IxleniaUserControlMicrophoneAdvanced
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = className;
            this.Size = new Size(217, 155);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputBufferCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInputBufferSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpFrameSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpFrameDuration)).EndInit();
            this.ResumeLayout(false);
        }
#endregion
#region INITIALIZE

        /// <summary>
        /// Rebuilds both lists before syncing. The sample rate list depends on the compression
        /// type, so the compression list must be filled first.
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {
            String methodName = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            // With no streamer, the controls keep whatever they showed before.
            if (AudioStreamer == null)
            {
                // do nothing.
                return;
            }

            initializeCompressionTypeComboBox();
            initializeMicrophoneSampleRateComboBox();

            OnNetworkDevicePropertyChanged();
        }

        /// <summary>
        /// Copies the model into the controls, then refreshes enable states. With no streamer or no
        /// acquired microphone, nothing is synced and enable states are left unchanged.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            String methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            base.OnNetworkDevicePropertyChanged();

            if (AudioStreamer == null)
            {
                // do nothing.
                return;
            }

            MicrophoneDeviceManager microphoneManager = MicrophoneDeviceManager.Instance;
            if (microphoneManager.MicrophoneAcquired == null)
            {
                // do nothing.
                return;
            }


            // Compares a list index with the enum's integer value. This matches only while the
            // enum values run 0, 1, 2… in order, because GetNames lists names by value. Setting
            // the index fires the compression handler, which then finds equal values and writes
            // nothing, and the sample rate list is refilled for the new type.
            if (this.comboBoxCompressionType.SelectedIndex != (int)microphoneManager.MicrophoneAcquired.CompressionType)
            {
                this.comboBoxCompressionType.SelectedIndex = (int)microphoneManager.MicrophoneAcquired.CompressionType;
                initializeMicrophoneSampleRateComboBox();
            }

            // Items are boxed ints, so this compares the rates by value. Assigning SelectedItem
            // selects the matching entry.
            if ((int)this.comboBoxMicrophoneSampleRate.SelectedItem != (int)microphoneManager.MicrophoneAcquired.SampleRate)
            {
                this.comboBoxMicrophoneSampleRate.SelectedItem = (int)microphoneManager.MicrophoneAcquired.SampleRate;
            }

            updateRtpControls();

            updateControlEnableStates();
        }
        #endregion

        /// <summary>
        /// Pushes AudioStreamer's frame duration, frame size and buffer size into the spin boxes.
        /// Each assignment fires that box's handler, which finds equal values and writes nothing
        /// back. A NumericUpDown throws if Value is set outside Minimum..Maximum, which is why the
        /// frame size is guarded.
        /// </summary>
        private void updateRtpControls()
        {
            String methodName = "::updateRtpControls";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            if ((decimal)AudioStreamer.MicrophoneRtpFrameDuration != (decimal)numericUpDownRtpFrameDuration.Value)
            {
                numericUpDownRtpFrameDuration.Value = (decimal)AudioStreamer.MicrophoneRtpFrameDuration;
            }

            if ((decimal)AudioStreamer.MicrophoneRtpFrameSize != (decimal)numericUpDownRtpFrameSize.Value)
            {
                // A frame size over the box's 1200 maximum is not shown. For example, if the
                // streamer holds 1500, it is clamped to 1200 and the box keeps its old value.
                if (AudioStreamer.MicrophoneRtpFrameSize <= 1200)
                {
                    numericUpDownRtpFrameSize.Value = (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                }
                else
                {
                    AudioStreamer.MicrophoneRtpFrameSize = 1200;
                }
            }

            if ((decimal)AudioStreamer.MicrophoneInputBufferSize != (decimal)numericUpDownInputBufferSize.Value)
            {
                // Lowers Minimum temporarily so that a stored size below it can be shown. Then
                // Minimum and Increment become the frame size. If the frame size is above the
                // shown value, the control raises Value to the new Minimum, and the buffer-size
                // handler writes that back to the streamer.
                numericUpDownInputBufferSize.Minimum = Math.Min(numericUpDownInputBufferSize.Minimum, (decimal)AudioStreamer.MicrophoneInputBufferSize);
                numericUpDownInputBufferSize.Value = (decimal)AudioStreamer.MicrophoneInputBufferSize;
                numericUpDownInputBufferSize.Minimum = (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                numericUpDownInputBufferSize.Increment = (decimal)AudioStreamer.MicrophoneRtpFrameSize;
            }

        }

        /// <summary>
        /// Clears first, so the list stays empty when there is no streamer or microphone. Entries
        /// are enum names, and the current type is selected by its name string.
        /// </summary>
        private void initializeCompressionTypeComboBox()
        {
            String methodName = "::initializeCompressionTypeComboBox";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className + methodName);

            this.comboBoxCompressionType.Items.Clear();

            if (AudioStreamer == null)
            {
                // do nothing.
                return;
            }

            MicrophoneDeviceManager microphoneManager = MicrophoneDeviceManager.Instance;
            if (microphoneManager.MicrophoneAcquired == null)
            {
                // do nothing.
                return;
            }

            String[] names = System.Enum.GetNames(typeof(CompressionTypesSupportedType));
            foreach (String compressionType in names)
            {
                this.comboBoxCompressionType.Items.Add(compressionType);
            }

            this.comboBoxCompressionType.SelectedItem =
                     microphoneManager.MicrophoneAcquired.CompressionType.ToString();
        }

        /// <summary>
        /// Lists the integer sample rates allowed for the microphone's current compression type,
        /// taken from CompressionTypeSampleRates indexed by that type's integer. Unlike the
        /// compression list, this method does not check AudioStreamer.
        /// </summary>
        private void initializeMicrophoneSampleRateComboBox()
        {
            String methodName = "::initializeMicrophoneSampleRateComboBox";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            this.comboBoxMicrophoneSampleRate.Items.Clear();

            MicrophoneDeviceManager microphoneManager = MicrophoneDeviceManager.Instance;
            if (microphoneManager.MicrophoneAcquired == null)
            {
                // do nothing.
                return;
            }

            foreach (SampleRatesSupportedType sampleRate in
                microphoneManager.MicrophoneAcquired.CompressionTypeSampleRates[(int)microphoneManager.MicrophoneAcquired.CompressionType])
            {
                this.comboBoxMicrophoneSampleRate.Items.Add((int)sampleRate);
            }

            // Fires the sample rate handler, which sees the same rate and does nothing.
            this.comboBoxMicrophoneSampleRate.SelectedItem = (int)microphoneManager.MicrophoneAcquired.SampleRate;
        }

        /// <summary>
        /// Disables every combo box and spin box whenever the stream is in any state other than
        /// Stopped. Labels are left alone, and Enabled is assigned only when it would change.
        /// </summary>
        private void updateControlEnableStates()
        {
            String methodName = "::updateControlEnableStates";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            bool bEnabled = true;
            if (AudioStreamer.AudioStreamState != AudioStateType.Stopped)
            {
                bEnabled = false;
            }

            foreach (Control control in this.PanelMain.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox cBox = (ComboBox)control;
                    if (cBox.Enabled != bEnabled)
                    {
                        cBox.Enabled = bEnabled;
                    }
                }
                else if (control is NumericUpDown)
                {
                    NumericUpDown nUpD = (NumericUpDown)control;
                    if (nUpD.Enabled != bEnabled)
                    {
                        nUpD.Enabled = bEnabled;
                    }
                }
            }
        }

#region UI EVENT HANDLER IMPLEMENTATION

        /// <summary>
        /// Turns the selected name back into the enum and applies it to the microphone. The sample
        /// rate list is then rebuilt, because the allowed rates depend on the type.
        /// </summary>
        private void comboBoxCompressionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            String methodName = "::comboBoxCompressionType_SelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            MicrophoneDeviceManager microphoneManager = MicrophoneDeviceManager.Instance;
            if (microphoneManager.MicrophoneAcquired == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.AUDIO_ERROR,
                    className + methodName + ": microphone not acquired.");
                return;
            }

            // Skips the write when the change came from the sync code, where the index already
            // matches.
            if (this.comboBoxCompressionType.SelectedIndex != (int)microphoneManager.MicrophoneAcquired.CompressionType)
            {
                CompressionTypesSupportedType newCompressionType =
                    ((CompressionTypesSupportedType)Enum.Parse(typeof(CompressionTypesSupportedType),
                    ((String)this.comboBoxCompressionType.SelectedItem)));

                microphoneManager.MicrophoneAcquired.UpdateProperties(newCompressionType);

                initializeMicrophoneSampleRateComboBox();
            }
        }

        /// <summary>
        /// Maps the selected integer to an enum name and parses it back to get the enum value. The
        /// rate is applied only when it differs, then the RTP spin boxes are re-synced from
        /// AudioStreamer.
        /// </summary>
        private void comboBoxMicrophoneSampleRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            String methodName = "::comboBoxMicrophoneSampleRate_SelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            MicrophoneDeviceManager microphoneManager = MicrophoneDeviceManager.Instance;
            if (microphoneManager.MicrophoneAcquired == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.AUDIO_ERROR,
                    className + methodName + ": microphone not acquired.");
                return;
            }

            String strSampleRate = Enum.GetName(typeof(SampleRatesSupportedType),
                        (int)this.comboBoxMicrophoneSampleRate.SelectedItem);
            SampleRatesSupportedType sampleRate = (SampleRatesSupportedType)Enum.Parse(typeof(SampleRatesSupportedType),
                        strSampleRate);

            if (microphoneManager.MicrophoneAcquired.SampleRate != sampleRate)
            {
                microphoneManager.MicrophoneAcquired.UpdateProperties(sampleRate);
                updateRtpControls();
            }
        }

        /// <summary>
        /// Writes the new duration, then reads the streamer's frame size and derives the input
        /// buffer size as frame size times block align. For example, a frame size of 1200 and a
        /// block align of 2 give 2400. Minimum and Increment are both set to the frame size, so the
        /// buffer steps in whole frames.
        /// </summary>
        private void numericUpDownRtpFrameDuration_ValueChanged(object sender, EventArgs e)
        {
            String methodName = "::numericUpDownRtpFrameDuration_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            if (AudioStreamer == null)
            {
                // do nothing.
                return;
            }

            if (AudioStreamer.MicrophoneRtpFrameDuration != (double)numericUpDownRtpFrameDuration.Value)
            {
                AudioStreamer.MicrophoneRtpFrameDuration = (double)numericUpDownRtpFrameDuration.Value;

                this.numericUpDownInputBufferSize.Minimum =
                    (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                this.numericUpDownInputBufferSize.Value =
                    (decimal)(AudioStreamer.MicrophoneRtpFrameSize * AudioStreamer.MicrophoneBlockAlign);
                this.numericUpDownInputBufferSize.Increment =
                    (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                AudioStreamer.MicrophoneInputBufferSize = (int)numericUpDownInputBufferSize.Value;
            }

        }

        /// <summary>
        /// Writes the new frame size and then resizes the input buffer the same way as a duration
        /// change. For example, 600 times a block align of 4 gives 2400, with a minimum and step of
        /// 600.
        /// </summary>
        private void numericUpDownRtpFrameSize_ValueChanged(object sender, EventArgs e)
        {
            String methodName = "::numericUpDownRtpFrameSize_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            if (AudioStreamer != null && AudioStreamer.MicrophoneRtpFrameSize != (int)numericUpDownRtpFrameSize.Value)
            {
                AudioStreamer.MicrophoneRtpFrameSize = (int)numericUpDownRtpFrameSize.Value;

                this.numericUpDownInputBufferSize.Minimum =
                    (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                this.numericUpDownInputBufferSize.Value =
                    (decimal)(AudioStreamer.MicrophoneRtpFrameSize * AudioStreamer.MicrophoneBlockAlign);
                this.numericUpDownInputBufferSize.Increment =
                    (decimal)AudioStreamer.MicrophoneRtpFrameSize;
                AudioStreamer.MicrophoneInputBufferSize = (int)numericUpDownInputBufferSize.Value;
            }

        }

        /// <summary>
        /// Stores the value only when it differs, so assignments from other handlers that already
        /// match cause no write.
        /// </summary>
        private void numericUpDownInputBufferSize_ValueChanged(object sender, EventArgs e)
        {
            String methodName = "::numericUpDownInputBufferSize_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            if (AudioStreamer != null && AudioStreamer.MicrophoneInputBufferSize != (int)numericUpDownInputBufferSize.Value)
            {
                AudioStreamer.MicrophoneInputBufferSize = (int)numericUpDownInputBufferSize.Value;
            }
        }

        /// <summary>
        /// Writes the count to AudioStreamer. The sync code here never reads the count back into
        /// the control.
        /// </summary>
        private void numericUpDownInputBufferCount_ValueChanged(object sender, EventArgs e)
        {
            String methodName = "::numericUpDownInputBufferCount_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.UI_EVENT, className+methodName);

            if (AudioStreamer != null && AudioStreamer.MicrophoneInputBufferCount != (int)numericUpDownInputBufferCount.Value)
            {
                AudioStreamer.MicrophoneInputBufferCount = (int)numericUpDownInputBufferCount.Value;
            }
        }
#endregion

        #endregion
    }
}

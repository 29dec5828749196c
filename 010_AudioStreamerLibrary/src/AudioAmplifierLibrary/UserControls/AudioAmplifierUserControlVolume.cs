/*
 * Presents the amplifier's attenuation as a slider with increment and decrement buttons, a decibel
 * readout and a mute checkbox, built on FactorUserControl. The base class calls GetValue,
 * SetValue, GetDisplayValue and ClearCommandQueue, and this control answers them from the
 * AudioAmplifierDevice held in NetworkDevice. When the device changes,
 * OnNetworkDevicePropertyChanged either disables the control or copies the device's
 * MaximumAttenuation into Maximum and its mute state into the checkbox. Mute goes back to the
 * device through the checkbox's CheckedChanged handler, which writes only when the checkbox and
 * the device differ.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AudioAmplifierLibrary.Devices;
using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.UserControls;
using CommonLibrary.Properties;
using AudioAmplifierLibrary.Properties;


namespace AudioAmplifierLibrary.UserControls
{
    /// <summary>
    /// Volume control bound to whichever AudioAmplifierDevice is assigned; device access goes
    /// through the AudioAmplifier property, which can be null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    // Network connected audio amplifier User Control
    public class AudioAmplifierUserControlVolume : FactorUserControl, IAudioAmplifierUserControl, INetworkDeviceUserControl
    {
        // CONSTANTS
        private const string className = "AudioAmplifierUserControlVolume";


        // COMPONENTS
        private IContainer components;


        // PROPERTIES
        #region Public properties

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AudioAmplifierDevice AudioAmplifier
        {
            get
            {
                // The as cast yields null when NetworkDevice is unset or is not an
                // AudioAmplifierDevice, which is why GetValue, SetValue and the mute handler test
                // for null.
                return NetworkDevice as AudioAmplifierDevice;
            }

            set
            {
                NetworkDevice = value;
            }
        }

        #endregion


        /// <summary>
        /// Reflects the checkbox, not the device; setting it to a new value raises CheckedChanged,
        /// which passes the change on to the amplifier through checkBoxMute_CheckedChanged.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Mute
        {
            get
            {
                return checkBoxMute.Checked;
            }

            set
            {
                checkBoxMute.Checked = value;
            }
        }

        private CheckBox checkBoxMute;
        #region Constructors

        // Constructor
        public AudioAmplifierUserControlVolume()
        {
            const string methodName = "::AudioAmplifierUserControlVolume";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_CONSTRUCTORS, className + methodName);

            // Component initialization
            InitializeComponent();

            // Set Defaults
            initializeProperties();
        }

        #endregion


        #region Base Class Methods

        // Called when the NetworkDevice is changed
        protected override void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::OnNetworkDevicePropertyChanged";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_CONSTRUCTORS, className + methodName);

            // CHeck for invalid device
            if (AudioAmplifier == null || AudioAmplifier.ConnectionState != ConnectionStateType.Connected)
            {
                // A missing or unconnected device leaves nothing to read, so the control is
                // disabled and the device's limits and mute state are not copied.
                Disable();
            }

            else
            {
                // Update user control
                Maximum = AudioAmplifier.MaximumAttenuation;
                // Maximum is replaced before the base handling runs, so the slider range follows
                // the device's limit; for example, a MaximumAttenuation of 85 caps the range at 85
                // instead of the default 100.
                base.OnNetworkDevicePropertyChanged();
                // Syncing the checkbox raises CheckedChanged, but the handler sees that the device
                // already holds this value and writes nothing back.
                Mute = AudioAmplifier.Mute;
            }
        }

        #region Overrides


        // Return the current value
        protected override int GetValue()
        {
            // Reports 0 when no device is attached, which is the same as the default Minimum.
            const string methodName = "::GetValue";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            // Check for non-existent device
            return (AudioAmplifier == null ? 0 : AudioAmplifier.Attenuation);
        }


        protected override decimal GetDisplayValue(int value)
        {
            // Turns a slider position into the decibel figure shown in the numeric box using the
            // device class's static conversion. No device instance is needed, so this also works
            // while AudioAmplifier is null.
            const string methodName = "::GetDisplayValue";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            double output = AudioAmplifierDevice.ConvertPercentageToDecibel(value);
            return (decimal)output;
        }


        // Update the current value
        protected override void SetValue(int value)
        {
            const string methodName = "::SetValue";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            // Ignore missing devices and values out of range
            if (AudioAmplifier == null || value < Minimum || value > Maximum)
            {
                // Positions outside Minimum..Maximum are dropped rather than clamped. For example,
                // with Maximum set to 85 from the device, a request of 90 is ignored.
                return;
            }

            // Set the value directly
            AudioAmplifier.Attenuation = value;
        }


        // Clear the command queue of this type of command
        protected override void ClearCommandQueue()
        {
            const string methodName = "::ClearCommandQueue";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            // Clear the transmit buffer in the device. This will make sure that only the latest volume command is processed
            AudioAmplifier.ClearTransmitBuffer(); 
        }

        #endregion

        #endregion


        // PRIVATE ROUTINES
        #region Private Routines

        // Initialize control properties
        private void initializeProperties()
        {
            const string methodName = "::initializeProperties";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            // Base class Properties
            Units = " dB";
            // These defaults hold until a connected device supplies its own MaximumAttenuation in
            // OnNetworkDevicePropertyChanged.
            Maximum = 100;
            Minimum = 0;
            InitializeButtonIncrement(AudioAmplifierLibrary.Properties.Resources.volume_louder);
            InitializeButtonDecrement(AudioAmplifierLibrary.Properties.Resources.volume_quieter);
        }


        #endregion

        // COMPONENT ROUTINES - 
        #region Component Designer generated code
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Disposing
            if (disposing && (components != null))
                components.Dispose();
            
            // Base Class
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout; it also subscribes the mute checkbox's CheckedChanged handler, which is
        /// the only path from the checkbox to the device.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxMute = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonIncrementFactor
            // 
            this.ButtonIncrement.Image = global::AudioAmplifierLibrary.Properties.Resources.volume_louder;
            this.ButtonIncrement.Location = new System.Drawing.Point(160, 18);
            this.ButtonIncrement.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonIncrement.Size = new System.Drawing.Size(33, 30);
            // 
            // ButtonDecrementFactor
            // 
            this.ButtonDecrement.Image = global::AudioAmplifierLibrary.Properties.Resources.volume_quieter;
            this.ButtonDecrement.Location = new System.Drawing.Point(65, 18);
            this.ButtonDecrement.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonDecrement.Size = new System.Drawing.Size(33, 30);
            // 
            // TrackBarFactor
            // 
            this.TrackBarFactor.LargeChange = 4;
            this.TrackBarFactor.Location = new System.Drawing.Point(5, 51);
            this.TrackBarFactor.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.TrackBarFactor.Size = new System.Drawing.Size(188, 45);
            this.TrackBarFactor.TickFrequency = 4;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.LabelTitle.Size = new System.Drawing.Size(55, 17);
            this.LabelTitle.Text = CommonLibrary.Properties.Resources.StringVolume;
            // 
            // TextBoxNumericInputFactor
            // 
            this.TextBoxNumericInputFactor.DecimalPlaces = 1;
            this.TextBoxNumericInputFactor.Location = new System.Drawing.Point(104, 24);
            this.TextBoxNumericInputFactor.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxNumericInputFactor.Maximum = new decimal(new int[] {
            1515,
            0,
            0,
            65536});
            this.TextBoxNumericInputFactor.Size = new System.Drawing.Size(50, 20);
            this.TextBoxNumericInputFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumericInputFactor.Units = " " + CommonLibrary.Properties.Resources.StringUnitsSpaceDecibel;
            this.TextBoxNumericInputFactor.Value = new decimal(new int[] {
            1514,
            0,
            0,
            65536});
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.checkBoxMute);
            this.PanelMain.Enabled = true;
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(200, 104);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputFactor, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonIncrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonDecrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.checkBoxMute, 0);
            this.PanelMain.Controls.SetChildIndex(this.TrackBarFactor, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelTitle, 0);
            // 
            // checkBoxMute
            // 
            this.checkBoxMute.AutoSize = true;
            this.checkBoxMute.Location = new System.Drawing.Point(7, 26);
            this.checkBoxMute.Name = "checkBoxMute";
            this.checkBoxMute.Size = new System.Drawing.Size(50, 17);
            this.checkBoxMute.TabIndex = 4;
            this.checkBoxMute.Text = CommonLibrary.Properties.Resources.StringMute;
            this.checkBoxMute.UseVisualStyleBackColor = true;
            this.checkBoxMute.CheckedChanged += new System.EventHandler(this.checkBoxMute_CheckedChanged);
            // 
            // AudioAmplifierUserControlVolume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LargeChange = 4;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AudioAmplifierUserControlVolume";
            this.Size = new System.Drawing.Size(200, 104);
            this.TickFrequency = 4;
            this.Title = CommonLibrary.Properties.Resources.StringVolume;
            this.Units = " " + CommonLibrary.Properties.Resources.StringUnitsSpaceDecibel;
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void checkBoxMute_CheckedChanged(object sender, EventArgs e)
        {
            const string methodName = "::checkBoxMute_CheckedChanged";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName); 

            // Writes to the device only when its state differs, so echoing the device's own value
            // into the checkbox sends no extra mute command. With no device, a click changes only
            // the checkbox.
            if (AudioAmplifier != null && AudioAmplifier.Mute != Mute)
            {
                AudioAmplifier.Mute = Mute;
            }
        }
    }
}

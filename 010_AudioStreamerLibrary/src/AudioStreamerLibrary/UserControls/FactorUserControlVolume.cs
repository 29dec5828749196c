/*
 * Binds a volume slider to an audio controller device. When the device's properties change, the
 * control disables itself if the device is missing or not connected. Otherwise it takes the slider
 * maximum from the device's volume limit and copies the device's mute state into the check box.
 * Reads and display updates clamp the device volume into the slider range, and writes are dropped
 * when out of range, rounded down to a step of 5 and capped at the device limit. The mute check
 * box pushes its state back to the device.
 */
namespace AudioStreamerLibrary.UserControls
{
    using Devices;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.Devices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class FactorUserControlVolume : CommonLibrary.UserControls.FactorUserControl, IAudioControllerUserControl
    {
        private const string className = "FactorUserControlVolume";
        private const string DEFAULT_UNITS = "%";

        #region Properties

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAudioControllerDevice AudioController
        {
            // Yields null when no device is attached or the attached device is not an
            // IAudioControllerDevice, so every caller below checks for null first.
            get { return NetworkDevice as IAudioControllerDevice;  }
            set { NetworkDevice = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool Mute
        {
            // Setting this changes the check box, which raises CheckedChanged; that handler writes
            // to the device only when the two differ, so syncing from the device does not echo a
            // write back.
            get { return this.checkBoxMute.Checked;  }
            set { this.checkBoxMute.Checked = value; }
        }

        #endregion

        #region Public and Protected Methods

        public FactorUserControlVolume()
        {
            string methodName = "::FactorUserControlVolume";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
                        
            InitializeComponent();
            initializeProperties();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            if ((this.AudioController == null) || (AudioController.ConnectionState != ConnectionStateType.Connected))
            {
                Disable();
                return;
            }

            // The slider's upper bound follows the device's volume limit and is updated before the
            // base handler runs.
            Maximum = this.AudioController.VolumePercentageLimit;
            base.OnNetworkDevicePropertyChanged();
            this.Mute = AudioController.Mute;
        }

        protected override int GetValue()
        {
            string methodName = "::GetValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            // With no device, the lowest slider value is reported.
            if (AudioController == null) return Minimum;

            int value = AudioController.VolumePercentage;
            // Only one bound is applied, because the branches are exclusive. For example, with
            // Minimum 0 and Maximum 100, a device volume of 120 reads as 100 and -5 reads as 0.
            if (value < Minimum) value = Minimum;
            else if (value > Maximum) value = Maximum;
            else if (value > AudioController.VolumePercentageLimit) value = AudioController.VolumePercentageLimit;

            return value;
        }

        protected override decimal GetDisplayValue(int value)
        {
            string methodName = "::GetDisplayValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName+": "+value.ToString());
            int displayValue;
            // Uses the same clamping as GetValue, but only on the value passed in, and also writes
            // the label.
            if ((this.AudioController == null) || (value < Minimum)) displayValue = Minimum;
            else if (value > Maximum) displayValue = Maximum;
            else if (value > this.AudioController.VolumePercentageLimit) displayValue = this.AudioController.VolumePercentageLimit;
            else displayValue = value;
            string unitString = string.Empty;
            // With Units "%", a value of 45 shows as "45 %"; with empty Units it shows "45".
            if (Units != string.Empty) unitString = " " + Units;
            this.labelVolume.Text = displayValue + unitString;
            return displayValue;
        }

        protected override void SetValue(int value)
        {
            string methodName = "::SetValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName+": "+value.ToString());
            // Out-of-range values are ignored rather than clamped, so nothing is sent to the
            // device.
            if ((AudioController == null) || (value < Minimum) || (value > Maximum)) return;

            // Round the value for the Ixlenia down to a multiple of 5%
            value /= 5;
            // Integer division truncates, so 47 becomes 45 and 4 becomes 0.
            value *= 5;

            // The cap is applied after rounding, so with a limit of 42 a request of 45 sends 42,
            // which is not a multiple of 5.
            if (value > this.AudioController.VolumePercentageLimit) value = this.AudioController.VolumePercentageLimit;
            this.AudioController.VolumePercentage = value;
        }

        protected override void ClearCommandQueue()
        {
            string methodName = "::ClearCommandQueue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            AudioController.ClearTransmitBuffer();
        }

        #endregion // Public And Protected Methods

        #region Private Methods

        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);

            //initialize unit strings
            Units = DEFAULT_UNITS;
            //initialize maximum and minimum
            Maximum = 100;
            // These run after InitializeComponent, so they override the values the designer code
            // set.
            Minimum = 0;
            //Initialize Image
            InitializeButtonIncrement(Properties.Resources.volume_louder);
            InitializeButtonDecrement(Properties.Resources.volume_quieter);

            //initialize control properties
            Increment = 5;
            SmallChange = 5;
            LargeChange = 10;
            TickFrequency = 5;
            // Gives the title the same font as the Mute check box.
            LabelTitle.Font = this.checkBoxMute.Font;
        }
        #endregion // PRIVATE Methods

        #region Events

        private void checkBoxMute_CheckedChanged(object sender, System.EventArgs e)
        {
            string methodName = "::checkBoxMute_CheckedChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            // The comparison avoids a redundant device write when Mute was just set from the
            // device.
            if (AudioController.Mute != this.Mute) AudioController.Mute = this.Mute;
        }
        
        #endregion // Events
    }
}

/*
 * Hosts a track bar, minus and plus buttons, a read-only numeric text box and a title label that
 * together show and change one integer setting of the hosting network device. The value moves
 * through three virtual hooks: GetValue reads the current setting, SetValue sends a new one and
 * ClearCommandQueue drops pending sends. The base versions read the track bar or do nothing, so
 * derived controls supply the device side. When the device reports a property change, the control
 * is disabled unless the device is connected; otherwise it refreshes the button states, the text
 * box and the track bar from GetValue. Holding a button starts a repeat timer that steps the value
 * by one at a shrinking interval, and releasing it stops the timer, clears the queue and applies
 * one more step.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CommonLibrary.Components;
using CommonLibrary.Devices;

namespace CommonLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class FactorUserControl : NetworkDeviceUserControl
    {
        #region Declarations
        /// <summary>
        /// Prefix for every trace message this class writes.
        /// </summary>
        private const string className = "FactorUserControl";
        /// <summary>
        /// Defaults used by the DefaultValue attributes and the Reset/ShouldSerialize pairs below.
        /// DEFAULT_MAXIMUM also serves as the floor of the repeat-timer interval in both tick
        /// handlers.
        /// </summary>
        private const int DEFAULT_LARGE_CHANGE = 5;
        private const int DEFAULT_MAXIMUM = 100;
        private const int DEFAULT_MINIMUM = 0;
        private const int DEFAULT_SMALL_CHANGE = 1;
        private const string DEFAULT_TITLE = "Title";
        private const int DEFAULT_TICK_FREQUENCY = 1;
        /// <summary>
        /// Fixed height applied by SetFactorTextBoxWidth, so callers only choose the width.
        /// </summary>
        private const int DEFAULT_TEXTBOX_HEIGHT = 21;
        #endregion

        #region Properties
        #region DefaultProperties
        /// <summary>
        /// Its default and ResetIncrement use DEFAULT_SMALL_CHANGE, which is 1, not a constant of
        /// its own.
        /// </summary>
        [Description("The TrackBar Increment value")]
        [Category("Values")]
        [DefaultValue(DEFAULT_SMALL_CHANGE)]
        public int Increment
        {
            get { return TrackBarFactor.Increment; }
            set { TrackBarFactor.Increment = value; }
        }

        [Description("Gets or sets the ControlAsynchronousTrackBar.LargeChange value.")]
        [Category("Values")]
        [DefaultValue(DEFAULT_LARGE_CHANGE)]
        public int LargeChange
        {
            get { return TrackBarFactor.LargeChange; }
            set { TrackBarFactor.LargeChange = value; }
        }

        [Description("Gets or sets the TrackBarFactor.Maximum value.")]
        [Category("Values")]
        [DefaultValue(DEFAULT_MAXIMUM)]
        public int Maximum
        {
            get
            {
                return TrackBarFactor.Maximum;
            }
            set
            {
                // Goes through setMaximum, which pulls Value down first when it would otherwise
                // lie above the new bound.
                setMaximum(value);
            }
        }

        [Description("Gets or sets the TrackBarFactor.Minimum value.")]
        [Category("Values")]
        [DefaultValue(DEFAULT_MINIMUM)]
        public int Minimum
        {
            get
            {
                return TrackBarFactor.Minimum;
            }
            set
            {
                // Goes through setMinimum, which raises Value first when it would otherwise lie
                // below the new bound.
                setMinimum(value);
            }
        }

        [Category("Values")]
        [Description("Gets or sets the TrackBarFactor.SmallChange value.")]
        [DefaultValue(DEFAULT_SMALL_CHANGE)]
        public int SmallChange
        {
            get { return TrackBarFactor.SmallChange; }
            set { TrackBarFactor.SmallChange = value; }
        }

        [Description("Gets or sets the LabelTitle.Text value.")]
        [Category("Values")]
        [DefaultValue(DEFAULT_TITLE)]
        public String Title
        {
            get { return LabelTitle.Text; }
            set { this.SetControlText(LabelTitle, value); }
        }

        [Category("Values")]
        [Description("Gets or sets the TrackBarFactor.TickFrequency value.")]
        [DefaultValue(DEFAULT_TICK_FREQUENCY)]
        public int TickFrequency
        {
            get
            {
                return TrackBarFactor.TickFrequency;
            }
            set
            {
                TrackBarFactor.TickFrequency = value;
            }
        }

        /// <summary>
        /// The declared default "units" differs from the empty string assigned in
        /// InitializeComponent, so a newly built control reports ShouldSerializeUnits as true.
        /// </summary>
        [Description("Gets or sets the TextBoxNumericInputFactor.Units value.")]
        [Category("Values")]
        [DefaultValue("units")]
        public string Units
        {
            get { return TextBoxNumericInputFactor.Units; }
            set { TextBoxNumericInputFactor.Units = value; }
        }

        [Category("Values")]
        [Description("Gets or sets the TrackBarFactor.Value value.")]
        [DefaultValue(0)]
        public int Value
        {
            get
            {
                return TrackBarFactor.Value;
            }
            set
            {
                // A write that changes the track bar can raise its ValueChanged event, whose
                // handler passes the value to SetValue. The equality check keeps an unchanged
                // value off that path.
                if (TrackBarFactor.Value != value)
                {
                    TrackBarFactor.Value = value;
                }
            }
        }
        #endregion
        #endregion

        #region Constructors
        public FactorUserControl()
        {
            String methodName = "::FactorUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            InitializeComponent();
            // initializeProperties calls Disable, so the control starts inert until
            // OnNetworkDevicePropertyChanged sees a connected device.
            initializeProperties();
        }
        #endregion

        #region Formspec
        #region Formspec.Events
        /// <summary>
        /// Enables the control when the hosted Network Device's ConnectionState property is set to ConnectionStateType.Connected.
        /// </summary>
        public override void Enable()
        {
            String methodName = "::Enable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            base.Enable();
            // Calls base.Enable first, then enables each direct child in Controls.
            foreach (Control control in Controls)
            {
                SetControlEnableState(control, true);
            }
        }

        /// <summary>
        /// Disables the control when the hosted Network Device's ConnectionState property is not set to ConnectionStateType.Connected.
        /// </summary>
        public override void Disable()
        {
            String methodName = "::Disable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            // Each direct child except LabelTitle is disabled, so the title stays readable while
            // the device is unavailable.
            foreach (Control control in Controls)
            {
                if (control == LabelTitle)
                {
                    SetControlEnableState(control, true);
                }
                else
                {
                    SetControlEnableState(control, false);
                }
            }
            // Stopping both timers ends any hold-to-repeat in progress. The null checks let this
            // run even before InitializeComponent has created the timers.
            if (timerButtonDecrementClickHold != null)
            {
                timerButtonDecrementClickHold.Stop();
            }
            if (timerButtonIncrementClickHold != null)
            {
                timerButtonIncrementClickHold.Stop();
            }
        }

        void buttonDecrement_MouseDown(object sender, MouseEventArgs e)
        {
            String methodName = "::buttonDecrement_MouseDown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            // Restarting at 500 ms means the first repeat comes only after the button has been
            // held for half a second. A shorter press is handled by MouseUp alone.
            timerButtonDecrementClickHold.Stop();
            timerButtonDecrementClickHold.Interval = 500;
            timerButtonDecrementClickHold.Start();
            timerButtonDecrementClickHold.Enabled = true;
        }

        void buttonDecrement_MouseUp(object sender, MouseEventArgs e)
        {
            String methodName = "::buttonDecrement_MouseUp";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            timerButtonDecrementClickHold.Stop();
            // The timer is stopped before the queue is cleared, so no tick can queue a step after
            // the clear. The release then applies one more step of 1, so a press under 500 ms
            // moves the value by exactly one.
            ClearCommandQueue();

            int y = GetValue() - 1;

            SetValue(y);
        }

        private void timerButtonDecrementClickHold_Tick(object sender, System.EventArgs e)
        {
            String methodName = "::timerButtonDecrementClickHold_Tick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            int y = GetValue() - 1;

            // Repeating stops once the next step would fall below Minimum. For example, with
            // Minimum 0 and a current value of 0, y is -1, so nothing is sent and the timer halts.
            if (y < Minimum)
            {
                this.timerButtonDecrementClickHold.Stop();
                return;
            }

            this.SetValue(y);
            // This speeds up the repeat. The interval drops by 50 ms per tick while it is above
            // 100, so 500 becomes 450, 400 and so on, settling at 100 after eight ticks.
            if (this.timerButtonDecrementClickHold.Interval > DEFAULT_MAXIMUM)
            {
                this.timerButtonDecrementClickHold.Interval -= 50;
            }
        }

        void buttonIncrement_MouseDown(object sender, MouseEventArgs e)
        {
            String methodName = "::buttonIncrement_MouseDown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            // Uses the same half-second hold delay as the decrement button.
            timerButtonIncrementClickHold.Stop();
            timerButtonIncrementClickHold.Interval = 500;
            timerButtonIncrementClickHold.Start();
            timerButtonIncrementClickHold.Enabled = true;
        }

        void buttonIncrement_MouseUp(object sender, MouseEventArgs e)
        {
            String methodName = "::buttonIncrement_MouseUp";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            timerButtonIncrementClickHold.Stop();
            ClearCommandQueue();
            // Mirrors the decrement release: after the timer is stopped and the queue cleared, the
            // value takes one step of +1.
            int y = GetValue() + 1;

            SetValue(y);
        }

        void timerButtonIncrementClickHold_Tick(object sender, System.EventArgs e)
        {
            String methodName = "::timerButtonIncrementClickHold_Tick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            int y = GetValue() + 1;

            // Mirrors the lower stop. With Maximum 100 and a value of 100, y is 101, and the timer
            // halts without sending.
            if (y > Maximum)
            {
                timerButtonIncrementClickHold.Stop();
                return;
            }

            SetValue(y);
            if (this.timerButtonIncrementClickHold.Interval > DEFAULT_MAXIMUM)
            {
                this.timerButtonIncrementClickHold.Interval -= 50;
            }
        }

        /// <summary>
        /// Updates the control when the hosting Network Device has changed PropertyValueType.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            String methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            // A missing device, or any state other than Connected, disables the controls and skips
            // the refresh.
            if (NetworkDevice == null || NetworkDevice.ConnectionState != ConnectionStateType.Connected)
            {
                Disable();
                return;
            }
            Enable();
            SetButtonStates((GetValue()));
            // Order matters here: the text box is refreshed before the track bar, so
            // setTrackBarFactorValue copies the new text into the tool tip.
            setTextBoxFactorText();
            setTrackBarFactorValue();
        }

        /// <summary>
        /// Clamps an out-of-range value through SetValue and enables each button only while a step
        /// in its direction stays in range. With Minimum 0 and Maximum 100, a value of 100 disables
        /// plus and enables minus, and 0 does the reverse. A value of 50 enables both, while 120
        /// sends 100, disables plus and returns without touching minus.
        /// </summary>
        protected virtual void SetButtonStates(double value)
        {
            String methodName = "::SetButtonStates";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (value > Maximum)
            {
                SetValue(Maximum);
                SetControlEnableState(ButtonIncrement, false);
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName);
                return;
            }
            if (value < Minimum)
            {
                SetValue(Minimum);
                SetControlEnableState(ButtonDecrement, false);
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName);
                return;
            }
            // When Minimum equals Maximum, both this test and the one below hold, so both buttons
            // end up disabled.
            if (value >= Maximum)
            {
                SetControlEnableState(ButtonIncrement, false);
            }
            else
            {
                SetControlEnableState(ButtonIncrement, true);
            }

            if (value <= Minimum)
            {
                SetControlEnableState(ButtonDecrement, false);
            }
            else
            {
                SetControlEnableState(ButtonDecrement, true);
            }
        }

        #endregion

        #region Protected
        protected override void OnEnabledChanged(EventArgs e)
        {
            String methodName = "::OnEnabledChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            base.OnEnabledChanged(e);
            // Any change of Enabled stops both repeat timers, so a hold in progress cannot keep
            // stepping the value. The null checks allow the call before the timers exist.
            if (this.timerButtonDecrementClickHold != null)
            {
                this.timerButtonDecrementClickHold.Stop();
            }
            if (this.timerButtonIncrementClickHold != null)
            {
                this.timerButtonIncrementClickHold.Stop();
            }
        }

        /// <summary>
        /// Replaces the PLUS image assigned in InitializeComponent; InitializeButtonDecrement does
        /// the same for the MINUS image.
        /// </summary>
        protected void InitializeButtonIncrement(Image image)
        {
            String methodName = "::InitializeButtonIncrement";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            ButtonIncrement.Image = image;
        }

        protected void InitializeButtonDecrement(Image image)
        {
            String methodName = "::InitializeButtonDecrement";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            ButtonDecrement.Image = image;
        }

        protected void SetFactorTextBoxWidth(int width, bool center)
        {
            String methodName = "::SetFactorTextBoxWidth";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            TextBoxNumericInputFactor.Size = new Size(width, DEFAULT_TEXTBOX_HEIGHT);
            // Passing false keeps the current alignment, which InitializeComponent already sets to
            // Center, rather than switching back to left.
            if (center)
            {
                TextBoxNumericInputFactor.TextAlign = HorizontalAlignment.Center;
            }
        }

        /// <summary>
        /// Maps a raw setting to the number shown in the text box. The base returns it unchanged,
        /// so derived controls can override it to scale or convert the value.
        /// </summary>
        protected virtual Decimal GetDisplayValue(int value)
        {
            String methodName = "::GetDisplayValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            return (Decimal)value;
        }

        /// <summary>
        /// The device's current setting. Derived controls read it from their device; the base
        /// reads the track bar.
        /// </summary>
        protected virtual int GetValue()
        {
            return Value;
        }

        /// <summary>
        /// Sends a new setting to the device. The base has no device command to send.
        /// </summary>
        protected virtual void SetValue(int value)
        {
        }

        /// <summary>
        /// Drops the device commands still queued. The base has no queue.
        /// </summary>
        protected virtual void ClearCommandQueue()
        {
        }
        #endregion

        #region Private
        /// <summary>
        /// Initializes the controls properties.
        /// </summary>
        private void initializeProperties()
        {
            String methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            Disable();
        }

        private void setTextBoxFactorText()
        {
            String methodName = "::setTextBoxFactorText";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            // The raw setting passes through GetDisplayValue into the text box; with the base
            // mapping, a setting of 42 shows as 42.
            int cmdValue = GetValue();
            Decimal result = GetDisplayValue(cmdValue);
            TextBoxNumericInputFactor.Value = result;
        }
        /// <summary>
        /// Sets the value of TrackBarFactor from the GetValue() method.
        /// </summary>
        private void setTrackBarFactorValue()
        {
            String methodName = "::setTrackBarFactorValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            // Returns early if the track bar has not been created, before GetValue is read.
            if (this.TrackBarFactor == null)
            {
                return;
            }
            int value = GetValue();
            // Assigning through the Value property touches the track bar only when the setting
            // differs from its current position.
            Value = value;

            TrackBarFactor.ToolTipText = TextBoxNumericInputFactor.Text;
        }

        private void setMaximum(int value)
        {
            String methodName = "::setMaximum";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            // A call with the current maximum returns at once. Otherwise Value is pulled down
            // before the bound moves: with Value 80 and a new Maximum of 50, Value becomes 50
            // first, then Maximum is set to 50.
            if (this.TrackBarFactor.Maximum == value)
            {
                return;
            }
            if (Value > value)
            {
                Value = value;
            }
            TrackBarFactor.Maximum = value;
        }

        private void setMinimum(int value)
        {
            String methodName = "::setMinimum";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            if (TrackBarFactor.Minimum == value)
            {
                return;
            }
            // With Value 10 and a new Minimum of 20, Value is raised to 20 before Minimum changes.
            if (Value < value)
            {
                Value = value;
            }
            TrackBarFactor.Minimum = value;
        }

        private void trackBarFactor_ValueChanged(object sender, System.EventArgs e)
        {
            String methodName = "::trackBarFactor_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            // Each track bar change is passed to SetValue, and the handler then works out again
            // which step buttons are enabled.
            int y = Value;
            SetValue(y);

            // The tool tip takes whatever text the text box currently shows; setTextBoxFactorText
            // is what refreshes that text.
            TrackBarFactor.ToolTipText = TextBoxNumericInputFactor.Text;

            this.SetButtonStates((double)y);
        }

        private void trackBarFactor_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            String methodName = "::trackBarFactor_MouseUp";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            // On release, pending commands are dropped and the current position is sent once more.
            ClearCommandQueue();
            SetValue(Value);
        }
        #endregion
        #endregion

        #region Serialization Methods
        /// <summary>
        /// These Reset/ShouldSerialize pairs follow the WinForms designer naming convention and
        /// compare each property with its default constant. For example, the LargeChange of 25 set
        /// in InitializeComponent differs from DEFAULT_LARGE_CHANGE (5), so
        /// ShouldSerializeLargeChange returns true.
        /// </summary>
        public void ResetIncrement()
        {
            Increment = DEFAULT_SMALL_CHANGE;
        }
        public bool ShouldSerializeIncrement()
        {
            return Increment != DEFAULT_SMALL_CHANGE;
        }

        public void ResetLargeChange()
        {
            LargeChange = DEFAULT_LARGE_CHANGE;
        }
        public bool ShouldSerializeLargeChange()
        {
            return LargeChange != DEFAULT_LARGE_CHANGE;
        }

        public void ResetMaximum()
        {
            // Goes through setMaximum, so a Value above 100 is pulled down as well.
            Maximum = DEFAULT_MAXIMUM;
        }
        public bool ShouldSerializeMaximum()
        {
            return Maximum != DEFAULT_MAXIMUM;
        }
        
        public void ResetMinimum()
        {
            // Goes through setMinimum, so a Value below 0 is raised as well.
            Minimum = DEFAULT_MINIMUM;
        }
        public bool ShouldSerializeMinimum()
        {
            return Minimum != DEFAULT_MINIMUM;
        }

        public void ResetSmallChange()
        {
            SmallChange = DEFAULT_SMALL_CHANGE;
        }
        public bool ShouldSerializeSmallChange()
        {
            return SmallChange != DEFAULT_SMALL_CHANGE;
        }

        public void ResetTitle()
        {
            Title = DEFAULT_TITLE;
        }
        public bool ShouldSerializeTitle()
        {
            return Title != DEFAULT_TITLE;
        }

        public void ResetTickFrequency()
        {
            TickFrequency = DEFAULT_TICK_FREQUENCY;
        }
        public bool ShouldSerializeTickFrequency()
        {
            return TickFrequency != DEFAULT_TICK_FREQUENCY;
        }

        public void ResetUnits()
        {
            Units = "units";
        }
        public bool ShouldSerializeUnits()
        {
            return Units != "units";
        }

        public void ResetTickValue()
        {
            // Writes through the Value property, so the track bar is only touched when it is not
            // already 0.
            Value = 0;
        }
        public bool ShouldSerializeTickValue()
        {
            return Value != 0;
        }
        #endregion
    }
}

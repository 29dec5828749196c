/*
 * Builds a composite volume panel that groups a FactorUserControlVolume slider, a level-limit
 * child control, a Mute check box, a title label and target-range and max-SPL text boxes. When the
 * device's properties change, it disables itself if the device is missing or disconnected.
 * Otherwise it enables itself, recomputes the SPL estimate for the current target range and
 * mirrors the device's mute state. The target range is parsed from its text box when Enter is
 * pressed or the box loses focus. A valid positive integer triggers a recompute, and anything else
 * opens a modal error dialog. Changes to the Mute check box are written to the device only when
 * they differ from its current state.
 */
namespace AudioStreamerLibrary.UserControls
{
    using Devices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.Devices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class IxleniaUserControlVolumeControl : AudioControllerUserControl
    {
        private const string className = "IxleniaUserControlVolumeControl";
        private const int DEFAULT_TARGET_RANGE = 1;
        private const string DEFAULT_TITLE = "Volume Control";

        /// <summary>
        /// Holds the distance used by setMaxSplAtRange as a divisor. It starts at 1 and is
        /// rewritten by every parse of the text box.
        /// </summary>
        private int targetRange;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool Mute
        {
            get { return this.checkBoxMute.Checked;  }
            set { this.checkBoxMute.Checked = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected string TargetRangeText
        {
            get { return this.textBoxTargetRange.Text; }
            set { SetControlText(this.textBoxTargetRange, value); }
        }

        /// <summary>
        /// Shown in the designer's Values category. ResetTitle and ShouldSerializeTitle follow the
        /// WinForms naming pattern, so the designer persists Title only when it differs from
        /// DEFAULT_TITLE.
        /// </summary>
        [Category("Values"), Description("Gets or sets the labelVolumeControl.Text value."), DefaultValue(IxleniaUserControlVolumeControl.DEFAULT_TITLE)]
        public string Title
        {
            get { return this.labelVolumeControl.Text; }
            set { SetControlText(this.labelVolumeControl,value); }
        }

        #region Public and Protected Methods

        public IxleniaUserControlVolumeControl()
        {
            string methodName = "::IxleniaUserControlVolumeControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
                        
            InitializeComponent();
            // This must follow InitializeComponent, because the text box does not exist before
            // that call.
            targetRange = DEFAULT_TARGET_RANGE;
            TargetRangeText = DEFAULT_TARGET_RANGE.ToString();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            string methodName = "::OnEnabledChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            // While the device is absent or not connected, the control forces itself disabled and
            // skips the base handler.
            if ((AudioController == null) || AudioController.NotConnected)
            {
                Disable();
                return;
            }
            base.OnEnabledChanged(e);
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            if ((AudioController == null) || (AudioController.ConnectionState != ConnectionStateType.Connected))
            {
                Disable();
                return;
            }
            Enable();
            // The SPL estimate depends on the device volume, so it is recomputed on every property
            // change.
            this.setMaxSplAtRange();
            // Setting Checked raises CheckedChanged, and that handler writes to the device only on
            // a mismatch.
            this.checkBoxMute.Checked = AudioController.Mute;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            string methodName = "::OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            base.OnLayout(e); // do on parent first
            // The child field is still null until InitializeComponent has created it, so layout
            // passes before that point do nothing here.
            if (this.factorUserControlVolume1 != null)
                this.factorUserControlVolume1.Width = this.PanelMain.Width;
        }

        #endregion // Public And Protected Methods


        #region Private Methods

        private void setMaxSplAtRange()
        {
            string methodName = "::setMaxSplAtRange";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            if (AudioController == null) return;
            // Converts the range to a gain in decibels. For example, a range of 10 gives 20 ×
            // log10(0.1) = -20, and with a device volume of 80 the box shows 60. A range of 1 adds
            // 0, so the box shows the volume unchanged.
            double rangeRatio = 1.0 / this.targetRange;
            double gainAsSplAtOneMeter = 20 * Math.Log10(rangeRatio); // where an SPL of zero is the Threshold of Audibility
            gainAsSplAtOneMeter += this.AudioController.VolumePercentage; // unnormalize back to SPL
            this.textBoxMaxSplAtRange.Text = gainAsSplAtOneMeter.ToString();
        }
        private void parseTargetRange()
        {
            string methodName = "::parseTargetRange";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            // TryParse writes straight into the field, so the stored range changes even when the
            // input is rejected below.
            bool success = Int32.TryParse(this.TargetRangeText, out this.targetRange);
            // Zero and negative ranges are rejected along with non-numeric text.
            if ((!success) || (this.targetRange <= 0))
            {
                string title = "Invalid Target Range";
                MessageBoxIcon icon = MessageBoxIcon.Hand;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                string text = "The following Target Range is invalid: " + this.TargetRangeText + Environment.NewLine;
                text += "Please enter an integer greater than zero.";
                var form = new CommonLibrary.Forms.MessageDialog(text, title, buttons, icon);
                form.Owner = this.FindForm();
                form.StartPosition = FormStartPosition.Manual;
                // Centres the dialog on the owning form instead of using the default placement.
                form.Location = this.GetChildFormCenterLocation(form.Owner, form.Size);
                form.ShowDialog();
                // After the dialog closes, focus returns to the box with its text selected so the
                // entry can be retyped; the SPL field keeps its previous value.
                this.textBoxTargetRange.Focus();
                this.textBoxTargetRange.SelectAll();
                return;
            }
            this.setMaxSplAtRange();
        }
        #endregion // PRIVATE Methods

            #region Events

        private void textBoxTargetRange_Leave(object sender, EventArgs e)
        {
            string methodName = "::textBoxTargetRange_Leave";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            this.parseTargetRange();
        }

        private void textBoxTargetRange_KeyPress(object sender, KeyPressEventArgs e)
        {
            string methodName = "::textBoxTargetRange_KeyPress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            // The Enter key parses immediately. The Leave handler parses again when focus moves
            // away.
            if (e.KeyChar == '\r') this.parseTargetRange();
        }
        private void checkBoxMute_CheckedChanged(object sender, EventArgs e)
        {
            string methodName = "::checkBoxMute_CheckedChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+methodName);
            // Unlike the slider's Mute handler, this one tolerates having no device attached.
            if (AudioController == null) return;
            if (AudioController.Mute != this.checkBoxMute.Checked) AudioController.Mute = this.checkBoxMute.Checked;
        }
        public void ResetTitle()
        {
            this.Title = DEFAULT_TITLE;
        }
        public bool ShouldSerializeTitle()
        {
            return (this.Title != DEFAULT_TITLE);
        }

        #endregion // Events
    }
}

/*
 * Lets the user view and change an amplifier's volume and mute from a panel holding a volume
 * control, a mute check box, a level limit control, and a target range and maximum SPL pair that
 * the designer creates hidden. When the device reports a property change, the control enables
 * itself only if connected, recomputes the maximum SPL at the target range and copies the device's
 * mute state into the check box. User edits flow the other way: the check box writes Mute to the
 * device. The target range box is parsed when Enter is pressed or focus leaves it, and its value
 * then feeds the same SPL calculation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using AudioAmplifierLibrary.Devices;
using AudioAmplifierLibrary.Properties;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.UserControls;
using CommonLibrary.Properties;

namespace AudioAmplifierLibrary.UserControls {
    [ComVisible( false )]
    public class AudioAmplifierUserControlVolumeControl : AudioAmplifierUserControl {
        //------------------------------------------------------
        //  Constants
        //------------------------------------------------------

        #region Constants

        private const string className = "AudioAmplifierUserControlVolumeControl";
        /// <summary>
        /// This is the range in meters used until the user enters another. At 1 m the distance term
        /// 20·log10(1/1) is 0, so the maximum SPL shown equals the device attenuation.
        /// </summary>
        private const int DEFAULT_TARGET_RANGE = 1;

        #endregion Constants

        //------------------------------------------------------
        //  Private Fields
        //------------------------------------------------------

        #region Private Fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelVolumeControl;
        private System.Windows.Forms.Label labelTargetRange;
        private System.Windows.Forms.Label labelMaxSplAtRange;
        private System.Windows.Forms.TextBox textBoxMaxSplAtRange;
        private System.Windows.Forms.TextBox textBoxTargetRange;
        private FactorUserControlVolume factorUserControlVolume;
        private AudioAmplifierUserControlAudioLevelLimit audioAmplifierUserControlAudioLevelLimit;
        private System.Windows.Forms.CheckBox checkBoxMute;
        /// <summary>
        /// Holds the target range as parsed from the text box; setMaxSplAtRange divides by it.
        /// </summary>
        private int targetRange;

        #endregion Private Fields

        //------------------------------------------------------
        //  Constructors, Destructor, and Dispose
        //------------------------------------------------------

        #region Constructors, Destructor, and Dispose

        public AudioAmplifierUserControlVolumeControl() {
            string methodName = "::AudioAmplifierUserControlVolumeControl";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            InitializeComponent();

            // The field and the text box start at the same value, so the first calculation matches
            // what the box shows.
            targetRange = DEFAULT_TARGET_RANGE;
            TargetRangeText = DEFAULT_TARGET_RANGE.ToString();
        }//end AudioAmplifierUserControlVolumeControl

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) components.Dispose();
            base.Dispose( disposing );
        }//end Dispose

        #endregion Constructors, Destructor, and Dispose

        //------------------------------------------------------
        //  Micorsoft Component Designer Methods
        //------------------------------------------------------

        #region Micorsoft Component Designer Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.checkBoxMute = new System.Windows.Forms.CheckBox();
            this.textBoxTargetRange = new System.Windows.Forms.TextBox();
            this.textBoxMaxSplAtRange = new System.Windows.Forms.TextBox();
            this.labelMaxSplAtRange = new System.Windows.Forms.Label();
            this.labelTargetRange = new System.Windows.Forms.Label();
            this.labelVolumeControl = new System.Windows.Forms.Label();
            this.audioAmplifierUserControlAudioLevelLimit = new AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlAudioLevelLimit();
            this.factorUserControlVolume = new AudioAmplifierLibrary.UserControls.FactorUserControlVolume();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add( this.labelVolumeControl );
            this.PanelMain.Controls.Add( this.checkBoxMute );
            this.PanelMain.Controls.Add( this.audioAmplifierUserControlAudioLevelLimit );
            this.PanelMain.Controls.Add( this.factorUserControlVolume );
            this.PanelMain.Controls.Add( this.textBoxMaxSplAtRange );
            this.PanelMain.Controls.Add( this.textBoxTargetRange );
            this.PanelMain.Controls.Add( this.labelTargetRange );
            this.PanelMain.Controls.Add( this.labelMaxSplAtRange );
            this.PanelMain.Margin = new System.Windows.Forms.Padding( 7, 6, 7, 6 );
            this.PanelMain.Size = new System.Drawing.Size( 444, 100 );
            // 
            // checkBoxMute
            // 
            this.checkBoxMute.AutoSize = true;
            this.checkBoxMute.Location = new System.Drawing.Point( 18, 67 );
            this.checkBoxMute.Margin = new System.Windows.Forms.Padding( 2 );
            this.checkBoxMute.Name = "checkBoxMute";
            this.checkBoxMute.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxMute.Size = new System.Drawing.Size( 50, 17 );
            this.checkBoxMute.TabIndex = 8;
            this.checkBoxMute.Text = global::CommonLibrary.Properties.Resources.StringMute;
            this.checkBoxMute.UseVisualStyleBackColor = true;
            this.checkBoxMute.CheckedChanged += new System.EventHandler( this.checkBoxMute_CheckedChanged );
            // 
            // textBoxTargetRange
            // 
            this.textBoxTargetRange.Location = new System.Drawing.Point( 319, 50 );
            this.textBoxTargetRange.Margin = new System.Windows.Forms.Padding( 2 );
            this.textBoxTargetRange.Name = "textBoxTargetRange";
            this.textBoxTargetRange.Size = new System.Drawing.Size( 119, 20 );
            this.textBoxTargetRange.TabIndex = 5;
            this.textBoxTargetRange.Visible = false;
            this.textBoxTargetRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.textBoxTargetRange_KeyPress );
            this.textBoxTargetRange.Leave += new System.EventHandler( this.textBoxTargetRange_Leave );
            // 
            // textBoxMaxSplAtRange
            // 
            this.textBoxMaxSplAtRange.Location = new System.Drawing.Point( 319, 25 );
            this.textBoxMaxSplAtRange.Margin = new System.Windows.Forms.Padding( 2 );
            this.textBoxMaxSplAtRange.Name = "textBoxMaxSplAtRange";
            this.textBoxMaxSplAtRange.Size = new System.Drawing.Size( 118, 20 );
            this.textBoxMaxSplAtRange.TabIndex = 4;
            this.textBoxMaxSplAtRange.Visible = false;
            // 
            // labelMaxSplAtRange
            // 
            this.labelMaxSplAtRange.AutoSize = true;
            this.labelMaxSplAtRange.Location = new System.Drawing.Point( 319, 14 );
            this.labelMaxSplAtRange.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.labelMaxSplAtRange.Name = "labelMaxSplAtRange";
            this.labelMaxSplAtRange.Size = new System.Drawing.Size( 119, 13 );
            this.labelMaxSplAtRange.TabIndex = 3;
            this.labelMaxSplAtRange.Text = global::CommonLibrary.Properties.Resources.StringMaxSplAtRange;
            this.labelMaxSplAtRange.Visible = false;
            // 
            // labelTargetRange
            // 
            this.labelTargetRange.AutoSize = true;
            this.labelTargetRange.Location = new System.Drawing.Point( 343, 37 );
            this.labelTargetRange.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.labelTargetRange.Name = "labelTargetRange";
            this.labelTargetRange.Size = new System.Drawing.Size( 90, 13 );
            this.labelTargetRange.TabIndex = 2;
            this.labelTargetRange.Text = global::CommonLibrary.Properties.Resources.StringTargetRangeInMeters;
            this.labelTargetRange.Visible = false;
            // 
            // labelVolumeControl
            // 
            this.labelVolumeControl.AutoSize = true;
            this.labelVolumeControl.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.labelVolumeControl.Location = new System.Drawing.Point( 2, 0 );
            this.labelVolumeControl.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.labelVolumeControl.Name = "labelVolumeControl";
            this.labelVolumeControl.Size = new System.Drawing.Size( 113, 17 );
            this.labelVolumeControl.TabIndex = 1;
            this.labelVolumeControl.Text = global::CommonLibrary.Properties.Resources.StringAmplifierVolume;
            // 
            // audioAmplifierUserControlAudioLevelLimit
            // 
            this.audioAmplifierUserControlAudioLevelLimit.AutoSize = true;
            this.audioAmplifierUserControlAudioLevelLimit.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlAudioLevelLimit.Location = new System.Drawing.Point( 290, 63 );
            this.audioAmplifierUserControlAudioLevelLimit.Margin = new System.Windows.Forms.Padding( 1 );
            this.audioAmplifierUserControlAudioLevelLimit.Name = "audioAmplifierUserControlAudioLevelLimit";
            this.audioAmplifierUserControlAudioLevelLimit.Size = new System.Drawing.Size( 85, 27 );
            this.audioAmplifierUserControlAudioLevelLimit.TabIndex = 7;
            // 
            // factorUserControlVolume
            // 
            this.factorUserControlVolume.BackColor = System.Drawing.Color.Transparent;
            this.factorUserControlVolume.Location = new System.Drawing.Point( 0, 25 );
            this.factorUserControlVolume.Margin = new System.Windows.Forms.Padding( 4 );
            this.factorUserControlVolume.Name = "factorUserControlVolume";
            this.factorUserControlVolume.Size = new System.Drawing.Size( 442, 38 );
            this.factorUserControlVolume.SmallChange = 2;
            this.factorUserControlVolume.TabIndex = 6;
            this.factorUserControlVolume.TickFrequency = 2;
            this.factorUserControlVolume.Title = global::CommonLibrary.Properties.Resources.StringSplAtOneMeter;
            this.factorUserControlVolume.Units = global::CommonLibrary.Properties.Resources.StringUnitsSpaceDecibel;
            // 
            // AutoScaleDimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // 
            // MinimumSize
            // 
            this.MinimumSize = new System.Drawing.Size( 444, 100 );
            // 
            // Name
            // 
            this.Name = AudioAmplifierUserControlVolumeControl.className;
            // 
            // Size
            // 
            this.Size = new System.Drawing.Size( 444, 100 );
            this.PanelMain.ResumeLayout( false );
            this.PanelMain.PerformLayout();
            this.ResumeLayout( false );

        }//end InitializeComponent

        #endregion Micorsoft Component Designer Methods

        //------------------------------------------------------
        //  Mutators
        //------------------------------------------------------

        #region Overridden Mutators

        protected override void OnEnabledChanged( EventArgs e ) {
            string methodName = "::OnEnabledChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            // With no device, or a device reporting NotConnected, the control calls Disable and
            // skips base handling.
            if ( ( AudioAmplifier == null ) || ( AudioAmplifier.NotConnected ) ) {
                Disable();
                return;
            }//end if
            base.OnEnabledChanged( e );
        }//end OnEnabledChanged

        protected override void OnNetworkDevicePropertyChanged() {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            // Any state but Connected, Connecting included, disables the control and leaves the
            // SPL and mute display as they were.
            if ( ( AudioAmplifier == null ) || ( AudioAmplifier.ConnectionState != ConnectionStateType.Connected ) ) {
                Disable();
                return;
            }//end if

            Enable();
            setMaxSplAtRange();
            // Setting Checked raises checkBoxMute_CheckedChanged, which writes to the device only
            // when the values differ, so syncing from the device does not send the same mute state
            // back.
            checkBoxMute.Checked = AudioAmplifier.Mute;
        }//end OnNetworkDevicePropertyChanged

        protected override void OnLayout( LayoutEventArgs e ) {
            string methodName = "::OnLayout";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            base.OnLayout( e );

            // Keeps the volume control as wide as the panel. The null test covers a layout pass
            // that runs while the child field is still unset.
            if ( factorUserControlVolume != null ) {
                factorUserControlVolume.Width = PanelMain.Width;
            }//end if
        }//end OnLayout

        #endregion Overridden Mutators

        //------------------------------------------------------
        //  Helper Mutator Methods
        //------------------------------------------------------

        #region Helper Mutator Methods

        /// <summary>
        /// Helper method to set the maximum SPL at Range value.
        /// </summary>
        private void setMaxSplAtRange() {
            string methodName = "::setMaxSplAtRange";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            if ( AudioAmplifier == null ) return;
            // Worked example: a target range of 10 gives range 0.1, whose log10 is -1, so the
            // distance term is -20 dB; with an attenuation of -3 the box shows -23. The result
            // uses default number formatting, not a fixed number of decimals.
            double range = 1.0 / (double)targetRange;
            double maxSplAtRange = ( 20.0 * Math.Log10( range ) );
            maxSplAtRange += AudioAmplifier.Attenuation;
            textBoxMaxSplAtRange.Text = maxSplAtRange.ToString();
        }//end setMaxSplAtRange

        /// <summary>
        /// Helper method to parse the Target Range TextBox value.
        /// </summary>
        private void parseTargetRange() {
            string methodName = "::parseTargetRange";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            // TryParse rejects text that is not an integer, and the check rejects zero and
            // negatives. In either case a modal dialog names the bad text, focus returns to the
            // box with its text selected, and the SPL value is not recomputed.
            bool intParsed = Int32.TryParse( TargetRangeText, out targetRange );
            if ( !intParsed || targetRange <= 0 ) {
                string caption = "Invalid Target Range";
                MessageBoxIcon icon = MessageBoxIcon.Hand;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                string messageText = "The following Target Range is invalid: " + TargetRangeText + Environment.NewLine;
                messageText += "Please enter an integer greater than zero.";
                MessageDialog messageDialog = new MessageDialog( messageText, caption, buttons, icon );
                messageDialog.Owner = this.FindForm();
                messageDialog.StartPosition = FormStartPosition.Manual;
                // The dialog is owned by the containing form and placed by the base helper
                // relative to that form, not by default positioning.
                messageDialog.Location = GetChildFormCenterLocation( messageDialog.Owner, messageDialog.Size );
                messageDialog.ShowDialog();
                textBoxTargetRange.Focus();
                textBoxTargetRange.SelectAll();
                return;
            }//end if
            setMaxSplAtRange();
        }//end parseTargetRange

        #endregion Helper Mutator Methods

        //------------------------------------------------------
        //  Event Handlers
        //------------------------------------------------------

        #region Event Handlers

        private void textBoxTargetRange_Leave( object sender, EventArgs e ) {
            string methodName = "::textBoxTargetRange_Leave";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            parseTargetRange();
        }//end textBoxTargetRange_Leave

        private void textBoxTargetRange_KeyPress( object sender, KeyPressEventArgs e ) {
            string methodName = "::textBoxTargetRange_KeyPress";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            // '\r' is the Enter key; other keys are left to the text box.
            if ( e.KeyChar == '\r' ) {
                parseTargetRange();
            }//end if
        }//end textBoxTargetRange_KeyPress

        private void checkBoxMute_CheckedChanged( object sender, EventArgs e ) {
            string methodName = "::checkBoxMute_CheckedChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            if ( AudioAmplifier == null ) return;
            // The comparison skips the device write when the change came from
            // OnNetworkDevicePropertyChanged copying the device's own value.
            if ( AudioAmplifier.Mute != checkBoxMute.Checked ) {
                AudioAmplifier.Mute = checkBoxMute.Checked;
            }//end if
        }//end checkBoxMute_CheckedChanged

        #endregion Event Handlers

        //------------------------------------------------------
        //  Accessors and Mutators
        //------------------------------------------------------

        #region Accessors and Mutators

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        protected bool Mute {
            // Reads and writes the check box, not the device. A write still reaches the device
            // through checkBoxMute_CheckedChanged.
            get { return checkBoxMute.Checked; }
            set { checkBoxMute.Checked = value; }
        }//end Mute

        [Description( "Gets or sets the labelVolumeControl.Text value." )]
        [Category( "Values" )]
        [DefaultValue( "Volume" )]
        public string Title {
            get { return labelVolumeControl.Text; }
            set { SetControlText( labelVolumeControl, value ); }
        }//end Title

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        protected string TargetRangeText {
            // Holds the raw text of the target range box; targetRange changes only when
            // parseTargetRange reads this text.
            get { return textBoxTargetRange.Text; }
            set { SetControlText( textBoxTargetRange, value ); }
        }//end TargetRangeText

        #endregion Accessors and Mutators

        //------------------------------------------------------
        //  Microsoft Component Designer Specific Methods
        //------------------------------------------------------

        #region Microsoft Component Designer Specific Methods

        /// <summary>
        /// Called during reset of the Title property.
        /// </summary>
        public void ResetTitle() {
            // Restores the title to the resource string that ShouldSerializeTitle treats as the
            // default.
            Title = CommonLibrary.Properties.Resources.StringAmplifierVolume;
        }//end ResetTitle

        /// <summary>
        /// Called during serialization of the Title property.
        /// </summary>
        public bool ShouldSerializeTitle() {
            // The designer writes Title into generated code only when it differs from that
            // resource string.
            return Title != CommonLibrary.Properties.Resources.StringAmplifierVolume;
        }//end ShouldSerializeTitle

        #endregion Microsoft Component Designer Specific Methods
    }//end AudioAmplifierUserControlVolumeControl
}//end AudioAmplifierLibrary.UserControls

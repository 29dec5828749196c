/*
 * Lets a user change the amplifier's maximum attenuation as a whole percentage from 0 to 100,
 * behind a login. The numeric field starts read-only, and OnLoad fills it from the saved
 * SettingDefaultMaximumVolumePercentage setting. The Change button opens FormLoginDialog and,
 * after a valid login, unlocks the field and disables itself. From then on each ValueChanged event
 * commits the value to the device's MaximumAttenuation. Before that, commitMaxVolume's read-only
 * check keeps value changes made in code from reaching the device.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AudioAmplifierLibrary.UserControls;
using CommonLibrary;
using CommonLibrary.UserControls;
using CommonLibrary.Properties;
using AudioAmplifierLibrary.Properties;
using CommonLibrary.Devices;
using CommonLibrary.Forms;

namespace AudioAmplifierLibrary.UserControls
{
    /// <summary>
    /// Maximum-volume editor layered on AudioAmplifierUserControl, which supplies the
    /// AudioAmplifier device this control writes to.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    // Audio amplifier maximum volume limit User Control
    public class AudioAmplifierUserControlVolumeLimit : AudioAmplifierUserControl
    {
        // CONSTANTS
        private const string className = "AudioAmplifierUserControl";

        // COMPONENTS
        private IContainer components;
        private GroupBox groupBoxMaxVolume;
        private Label labelMaxVolumeValue;
        private Button buttonChange;
        private Label labelMaxVolume;
        /// <summary>
        /// Holds the percentage; its ReadOnly flag also acts as the lock that commitMaxVolume
        /// checks.
        /// </summary>
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputMaxVolume;
        
        // VARIABLES
        private int DEFAULT_MAX_VOLUME = 85;

        #region Constructors

        // Constructor
        public AudioAmplifierUserControlVolumeLimit()
        {
            // The value set after InitializeComponent is assigned while the field is still
            // read-only, so even if it raises ValueChanged nothing is sent to the device.
            string methodName = "::AudioAmplifierUserControl";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_CONSTRUCTORS, className + methodName);

            // Required for Windows Form Designer support
            InitializeComponent();

            // Set defaults
            textBoxNumericInputMaxVolume.Value = DEFAULT_MAX_VOLUME;
        }

        #endregion


        // Form Load
        protected override void OnLoad(System.EventArgs e)
        {
            const string methodName = "::OnLoad";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            // Call base class
            base.OnLoad(e);

            // Try load the settings
            try
            {
                // Read in the maximum volume allowable
                int maximumVolume = AudioAmplifierLibrary.Properties.Settings.Default.SettingDefaultMaximumVolumePercentage;
                // A failed settings read is only logged, and the field keeps the 85 set by the
                // constructor.
                textBoxNumericInputMaxVolume.Value = (decimal)maximumVolume;
            }

            catch (System.Exception ex)
            {
                // Debug
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)DebuggingModes.TRACE_ERRORS, className + methodName + ": Error loading settings: " + ex.ToString());
            }
        }


        #region Private Methods


        // Commit the max volume
        private void commitMaxVolume()
        {
            const string methodName = "::commitMaxVolume";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            // Check we are allowed to update
            if (textBoxNumericInputMaxVolume.ReadOnly)
            {
                // Returning here keeps the constructor and OnLoad assignments from changing the
                // device before a login has unlocked the field.
                return;
            }

            // Update the max volume
            int maximumVolumePercentage = (int)textBoxNumericInputMaxVolume.Value;
            // DecimalPlaces is 0 and the range is 0..100, so the cast loses nothing. The volume
            // control reads MaximumAttenuation as its slider Maximum when its device property
            // changes.
            AudioAmplifier.MaximumAttenuation = maximumVolumePercentage;
        }
        #endregion


        #region Form Events


        // MaximumVolume button clicked
        private void buttonChange_Click(object sender, System.EventArgs e)
        {
            const string methodName = "::buttonChange_Click";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            // Start the login dialog
            FormLoginDialog formLogin = new FormLoginDialog();
            // ShowDialog blocks until the dialog closes. Both an OK result and ValidLogin are
            // required, so cancelling or a failed login leaves the field locked.
            DialogResult value = formLogin.ShowDialog();

            // Check the login details
            if (value == DialogResult.OK && formLogin.ValidLogin)
            {
                // Debug
                const string message = ": Login succeeded!";
                Debugging.TRACE_EVENT(TraceEventType.Information, (int)DebuggingModes.TRACE_STATUS, className + methodName + message);

                // Enable the field
                textBoxNumericInputMaxVolume.ReadOnly = false;
                // Unlocking is one-way for the life of the control: the button stays disabled, and
                // nothing here sets ReadOnly back to true.
                buttonChange.Enabled = false;
            }
        }


        // Maximum volume has been changed
        private void textBoxNumericInputMaxVolume_ValueChanged(object sender, System.EventArgs e)
        {
            // Runs for every value change, including those made in code; commitMaxVolume decides
            // whether to act.
            const string methodName = "::textBoxNumericInputMaxVolume_ValueChanged";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            // Update the edited volume
            commitMaxVolume();
        }
        #endregion


        // COMPONENT ROUTINES - 
        #region Component Designer generated code

        // Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            // Disposing
            if(disposing && (components != null))
                components.Dispose();

            // Base Class
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout; the ValueChanged subscription is made after the designer value of 85 is
        /// assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxMaxVolume = new System.Windows.Forms.GroupBox();
            this.textBoxNumericInputMaxVolume = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelMaxVolumeValue = new System.Windows.Forms.Label();
            this.buttonChange = new System.Windows.Forms.Button();
            this.labelMaxVolume = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            this.groupBoxMaxVolume.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.groupBoxMaxVolume);
            this.PanelMain.Enabled = true;
            this.PanelMain.Size = new System.Drawing.Size(229, 72);
            // 
            // groupBoxMaxVolume
            // 
            this.groupBoxMaxVolume.Controls.Add(this.textBoxNumericInputMaxVolume);
            this.groupBoxMaxVolume.Controls.Add(this.labelMaxVolumeValue);
            this.groupBoxMaxVolume.Controls.Add(this.buttonChange);
            this.groupBoxMaxVolume.Controls.Add(this.labelMaxVolume);
            this.groupBoxMaxVolume.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMaxVolume.Name = "groupBoxMaxVolume";
            this.groupBoxMaxVolume.Size = new System.Drawing.Size(221, 62);
            this.groupBoxMaxVolume.TabIndex = 1;
            this.groupBoxMaxVolume.TabStop = false;
            this.groupBoxMaxVolume.Text = CommonLibrary.Properties.Resources.StringChangeMaximumVolume;
            // 
            // textBoxNumericInputMaxVolume
            // 
            this.textBoxNumericInputMaxVolume.DecimalPlaces = 0;
            this.textBoxNumericInputMaxVolume.Location = new System.Drawing.Point(85, 37);
            this.textBoxNumericInputMaxVolume.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxNumericInputMaxVolume.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputMaxVolume.Name = "textBoxNumericInputMaxVolume";
            this.textBoxNumericInputMaxVolume.ReadOnly = true;
            this.textBoxNumericInputMaxVolume.Size = new System.Drawing.Size(41, 20);
            this.textBoxNumericInputMaxVolume.TabIndex = 4;
            this.textBoxNumericInputMaxVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputMaxVolume.Units = CommonLibrary.Properties.Resources.StringUnitsPercent;
            this.textBoxNumericInputMaxVolume.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.textBoxNumericInputMaxVolume.ValueChanged += new System.EventHandler(this.textBoxNumericInputMaxVolume_ValueChanged);
            // 
            // labelMaxVolumeValue
            // 
            this.labelMaxVolumeValue.AutoSize = true;
            this.labelMaxVolumeValue.Location = new System.Drawing.Point(6, 40);
            this.labelMaxVolumeValue.Name = "labelMaxVolumeValue";
            this.labelMaxVolumeValue.Size = new System.Drawing.Size(68, 13);
            this.labelMaxVolumeValue.TabIndex = 3;
            this.labelMaxVolumeValue.Text = CommonLibrary.Properties.Resources.StringMaxVolume;
            // 
            // buttonChange
            // 
            this.buttonChange.Location = new System.Drawing.Point(139, 35);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(75, 23);
            this.buttonChange.TabIndex = 1;
            this.buttonChange.Text = CommonLibrary.Properties.Resources.StringChange;
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // labelMaxVolume
            // 
            this.labelMaxVolume.Location = new System.Drawing.Point(6, 16);
            this.labelMaxVolume.Name = "labelMaxVolume";
            this.labelMaxVolume.Size = new System.Drawing.Size(208, 16);
            this.labelMaxVolume.TabIndex = 0;
            this.labelMaxVolume.Text = CommonLibrary.Properties.Resources.StringChangeTheMaximumVolumeLevel;
            // 
            // AudioAmplifierUserControlVolumeLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AudioAmplifierUserControlVolumeLimit";
            this.Size = new System.Drawing.Size(229, 72);
            this.PanelMain.ResumeLayout(false);
            this.groupBoxMaxVolume.ResumeLayout(false);
            this.groupBoxMaxVolume.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

     }
}

/*
 * Shows an audio amplifier device in three tabs (general, speakers, advanced) and hands one
 * AudioAmplifier object to five child controls whenever the network device changes. Each device
 * change resets the maximum-volume text to DEFAULT_MAX_VOLUME with a "%" suffix and writes that
 * value to both the volume slider's Maximum and the device's MaximumAttenuation. The
 * maximum-volume box stays read-only until a login dialog succeeds, and it locks again on any tab
 * switch. Edits are checked on every TextChanged, and invalid text falls back to
 * lastValidMaxVolume. The checked value goes to the device when the box loses focus or Enter is
 * pressed.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Forms;

using AudioAmplifierLibrary.Devices;

#endregion

namespace AudioAmplifierLibrary.UserControls
{
    /// <summary>
    /// User control for the Amplifier
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AudioAmplifierUserControlTab : AudioAmplifierUserControl
    {
        #region Constructors
        
        /// <summary>
        /// initializes the user control
        /// </summary>
        public AudioAmplifierUserControlTab()
        {
            string methodName = "::AudioAmplifierLibrary";
            // The trace text is className plus methodName, e.g.
            // "AudioAmplifierLibrary::AudioAmplifierLibrary".
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.UI_MESSAGE, className + methodName);

            // Builds the tabs and child controls and wires the TextChanged, KeyPress, Leave, Click
            // and SelectedIndexChanged handlers used below.
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Public Methods

        /// <summary>
        /// Closes all communications and releases the Audio Amplifier device
        /// </summary>
        public override void Close()
        {
            string methodName = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.UI_MESSAGE, className + methodName);

            // The base control is closed first, then each of the five child controls in turn.
            base.Close();
            
            // handle all the child objects
            this.volumeUserControl1.Close();
            this.speakerArrayUserControl1.Close();

            // handle all the child objects
            this.amplifierControlUserControl0.Close();
            this.amplifierControlUserControl1.Close();
            
            // handle all the child objects
            this.statusUserControl1.Close();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Handles network device changed events
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {
            string methodName = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.UI_MESSAGE, className + methodName);
            // AudioAmplifier is read only after the base handler has run.
            base.OnNetworkDeviceChanged();

            // With no device, the children keep whatever device they had and the maximum-volume
            // settings are left untouched.
            if (this.AudioAmplifier != null)
            {
                // link the device to the child controls
                this.volumeUserControl1.AudioAmplifier = this.AudioAmplifier;
                this.speakerArrayUserControl1.AudioAmplifier = this.AudioAmplifier;
                this.amplifierControlUserControl0.AudioAmplifier = this.AudioAmplifier;
                this.amplifierControlUserControl1.AudioAmplifier = this.AudioAmplifier;
                // All five children now refer to the same device object, so their views and writes
                // share one device.
                this.statusUserControl1.AudioAmplifier = this.AudioAmplifier;

                // initialize the maximum volume value to the default
                lastValidMaxVolume = DEFAULT_MAX_VOLUME.ToString() + "%";
                // Setting Text raises TextChanged even while ReadOnly; "85%" passes validation
                // there and is stored again unchanged.
                this.textBoxMaxVolume.Text = lastValidMaxVolume;
            
                // update the hardware and the slider value to the default
                this.volumeUserControl1.Maximum = int.Parse(lastValidMaxVolume.Remove(lastValidMaxVolume.IndexOf("%")));
                // The slider maximum comes from parsing the stored text: "85%" has its % at index
                // 2, Remove(2) leaves "85", so the slider and the device both get 85.
                this.AudioAmplifier.MaximumAttenuation = DEFAULT_MAX_VOLUME;
            }
        }

        /// <summary>
        /// Handles network device property changed events
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.UI_MESSAGE, className + methodName);
            base.OnNetworkDevicePropertyChanged();

            // Refreshes the two read-only fields from the device; CurrentSensor is shown through
            // ToString.
            textBoxDeviceVersion.Text = this.AudioAmplifier.DeviceVersion;
            textBoxCurrentSensor.Text = this.AudioAmplifier.CurrentSensor.ToString();
        }

        #endregion

        #region Event Handlers

        private void buttonMaxVolume_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonMaxVolume_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.UI_MESSAGE, className + methodName);

            // instantiate the login dialog
            FormLoginDialog formLogin = new FormLoginDialog();

            // set the result as the response from the dialog and see if it was accepted
            DialogResult result = formLogin.ShowDialog();
            // Both conditions must hold, so a cancelled dialog or a rejected login leaves the box
            // read-only.
            if ((result == DialogResult.OK) && formLogin.ValidLogin)
            {
                string result_message = ": Login succeeded!";
                Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + result_message);

                // Unlocking the box and disabling the button keeps the dialog from reopening until
                // a tab switch restores both.
                textBoxMaxVolume.ReadOnly = false;
                buttonMaxVolume.Enabled = false;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string methodName = "::tabControl1_SelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.UI_MESSAGE, className + methodName);

            // Any tab change locks the box again, so an unlock lasts only while the user stays on
            // the current tab.
            this.textBoxMaxVolume.ReadOnly = true;
            this.buttonMaxVolume.Enabled = true;
        }

        private void textBoxMaxVolume_TextChanged(object sender, EventArgs e)
        {
            string methodName = "::textBoxMaxVolume_TextChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.UI_MESSAGE, className + methodName);

            // for good measure, make sure this is the type of control we think it is
            if (sender is TextBox)
            {
                // when loaded properly, this will be correct if it ain't lrt the user do it
                TextBox tb = (TextBox)sender;

                // step one, make sure we don't have any weird characters
                char[] chars = tb.Text.ToCharArray();

                // Only digits and '%' pass; any other character clears the flag, and the text
                // reverts below.
                bool haveValidCharacters = true;
                for (int loop1 = 0; loop1 < chars.Length; loop1++)
                {
                    // examine each character, only numbers and the % sign are allowed
                    if ((chars[loop1] < '0') || (chars[loop1] > '9'))
                    {
                        if (chars[loop1] != '%')
                        {
                            haveValidCharacters = false;
                        }
                    }
                }

                if (haveValidCharacters)
                {
                    // if this thing checks out try to pass it on in
                    try
                    {
                        // make sure the value is within range
                        string s = tb.Text;
                        int percentIndex = s.IndexOf('%');
                        // A leading '%' (index 0) is not stripped, so "%50" fails int.Parse and
                        // the catch reverts it.
                        if (percentIndex > 0)
                        {
                            // get rid of the %
                            s = s.Remove(percentIndex);
                        }
                        int i;
                        // Empty text or an out-of-int value such as "99999999999" throws here and
                        // falls to the catch.
                        i = int.Parse(s);
                        // Accepts 0 through 100; "150" reverts to lastValidMaxVolume.
                        if ((i < 0) || (i > 100))
                        {
                            // too bad make them do it over
                            tb.Text = lastValidMaxVolume;
                        }
                        else
                        {
                            // don't have a % make sure it gets one
                            if (percentIndex <= 0)
                            {
                                // Appending '%' raises TextChanged again; the nested pass sees
                                // "70%", finds the % at index 2, and stores it. The outer pass
                                // then stores the same text.
                                tb.Text = tb.Text + "%";
                            }

                            // this is good so store it and move along
                            lastValidMaxVolume = tb.Text;
                        }
                    }
                    catch (Exception)
                    {
                        // couldn't parse it for some reason punt
                        tb.Text = lastValidMaxVolume;
                    }
                }
                else
                {
                    // ya'boy put in a character that isn't valid
                    tb.Text = lastValidMaxVolume;
                }
            }
        }

        /// <summary>
        /// Commits the edited value to the device when focus leaves the box.
        /// </summary>
        private void textBoxMaxVolume_Leave(object sender, EventArgs e)
        {
            string methodName = "::textBoxMaxVolume_Leave";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.UI_MESSAGE, className + methodName);

            if (this.AudioAmplifier != null)
            {
                // The % index is taken from lastValidMaxVolume, so this depends on the box text
                // matching it, which the TextChanged handler keeps. For "70%", IndexOf gives 2,
                // Remove(2) leaves "70", and 70 is written.
                this.AudioAmplifier.MaximumAttenuation = int.Parse(textBoxMaxVolume.Text.Remove(lastValidMaxVolume.IndexOf("%")));
            }
        }

        private void textBoxMaxVolume_KeyPress(object sender, KeyPressEventArgs e)
        {
            string methodName = "::textBoxMaxVolume_KeyPress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.UI_MESSAGE, className + methodName);

            // Character 13 is Enter; it commits the value the same way as leaving the box.
            if (e.KeyChar == (char)13)
            {
                if (this.AudioAmplifier != null)
                {
                    this.AudioAmplifier.MaximumAttenuation = int.Parse(textBoxMaxVolume.Text.Remove(lastValidMaxVolume.IndexOf("%")));
                }
            }
        }

        #endregion

        #endregion

        #region Data Members

        /// <summary>
        /// name of class to be used in the tracing utility
        /// </summary>
        private const string className = "AudioAmplifierLibrary";

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabPage tabPageSpeakers;
        private TabPage tabPageAdvanced;
        private GroupBox groupBoxMaxVolume;
        private Label labelMaxVolumeValue;
        /// <summary>
        /// Starts read-only showing "100%" until a device change sets the default.
        /// </summary>
        private TextBox textBoxMaxVolume;
        private Button buttonMaxVolume;
        private Label labelMaxVolume;
        private TabPage tabPageGeneral;
        private AudioAmplifierUserControlVolume volumeUserControl1;
        private Label labelDeviceVersion;
        private TextBox textBoxDeviceVersion;
        /// <summary>
        /// Its SelectedIndexChanged handler re-locks the maximum-volume box.
        /// </summary>
        private TabControl tabControl;
        /// <summary>
        /// Default maximum in percent, written as text, slider maximum and device attenuation on
        /// each device change.
        /// </summary>
        private int DEFAULT_MAX_VOLUME = 85;
        private AudioAmplifierUserControlSpeakerArray speakerArrayUserControl1;
        private TextBox textBoxCurrentSensor;
        private Label labelCurrentSensor;
        /// <summary>
        /// Set to Amplifier_0 in InitializeComponent; amplifierControlUserControl1 is set to
        /// Amplifier_1.
        /// </summary>
        private AudioAmplifierUserControlRegisters amplifierControlUserControl0;
        private AudioAmplifierUserControlRegisters amplifierControlUserControl1;
        private AudioAmplifierUserControlStatus statusUserControl1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base release
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageSpeakers = new System.Windows.Forms.TabPage();
            this.textBoxCurrentSensor = new System.Windows.Forms.TextBox();
            this.labelCurrentSensor = new System.Windows.Forms.Label();
            this.speakerArrayUserControl1 = new AudioAmplifierUserControlSpeakerArray();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.amplifierControlUserControl1 = new AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlRegisters();
            this.amplifierControlUserControl0 = new AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlRegisters();
            this.groupBoxMaxVolume = new System.Windows.Forms.GroupBox();
            this.labelMaxVolumeValue = new System.Windows.Forms.Label();
            this.textBoxMaxVolume = new System.Windows.Forms.TextBox();
            this.buttonMaxVolume = new System.Windows.Forms.Button();
            this.labelMaxVolume = new System.Windows.Forms.Label();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.statusUserControl1 = new AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlStatus();
            this.volumeUserControl1 = new AudioAmplifierLibrary.UserControls.AudioAmplifierUserControlVolume();
            this.labelDeviceVersion = new System.Windows.Forms.Label();
            this.textBoxDeviceVersion = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.PanelMain.SuspendLayout();
            this.tabPageSpeakers.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.groupBoxMaxVolume.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl);
            this.PanelMain.Size = new System.Drawing.Size(241, 357);
            // 
            // tabPageSpeakers
            // 
            this.tabPageSpeakers.Controls.Add(this.textBoxCurrentSensor);
            this.tabPageSpeakers.Controls.Add(this.labelCurrentSensor);
            this.tabPageSpeakers.Controls.Add(this.speakerArrayUserControl1);
            this.tabPageSpeakers.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpeakers.Name = "tabPageSpeakers";
            this.tabPageSpeakers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpeakers.Size = new System.Drawing.Size(233, 331);
            this.tabPageSpeakers.TabIndex = 2;
            this.tabPageSpeakers.Text = CommonLibrary.Properties.Resources.StringSpeakers;
            this.tabPageSpeakers.UseVisualStyleBackColor = true;
            // 
            // textBoxCurrentSensor
            // 
            this.textBoxCurrentSensor.Location = new System.Drawing.Point(127, 305);
            this.textBoxCurrentSensor.Name = "textBoxCurrentSensor";
            this.textBoxCurrentSensor.ReadOnly = true;
            this.textBoxCurrentSensor.Size = new System.Drawing.Size(100, 20);
            this.textBoxCurrentSensor.TabIndex = 4;
            // 
            // labelCurrentSensor
            // 
            this.labelCurrentSensor.AutoSize = true;
            this.labelCurrentSensor.Location = new System.Drawing.Point(13, 308);
            this.labelCurrentSensor.Name = "labelCurrentSensor";
            this.labelCurrentSensor.Size = new System.Drawing.Size(80, 13);
            this.labelCurrentSensor.TabIndex = 3;
            this.labelCurrentSensor.Text = CommonLibrary.Properties.Resources.StringCurrentSensor;
            // 
            // speakerArrayUserControl1
            // 
            this.speakerArrayUserControl1.AutoSize = true;
            this.speakerArrayUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.speakerArrayUserControl1.Location = new System.Drawing.Point(37, 38);
            this.speakerArrayUserControl1.Margin = new System.Windows.Forms.Padding(1);
            this.speakerArrayUserControl1.MinimumSize = new System.Drawing.Size(150, 175);
            this.speakerArrayUserControl1.Name = "speakerArrayUserControl1";
            this.speakerArrayUserControl1.Size = new System.Drawing.Size(157, 220);
            this.speakerArrayUserControl1.TabIndex = 0;
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.amplifierControlUserControl1);
            this.tabPageAdvanced.Controls.Add(this.amplifierControlUserControl0);
            this.tabPageAdvanced.Controls.Add(this.groupBoxMaxVolume);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(233, 331);
            this.tabPageAdvanced.TabIndex = 1;
            this.tabPageAdvanced.Text = CommonLibrary.Properties.Resources.StringAdvanced;
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // amplifierControlUserControl1
            // 
            this.amplifierControlUserControl1.AmplifierNumber = AudioAmplifierLibrary.Devices.AudioAmplifierNumberType.Amplifier_1;
            this.amplifierControlUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.amplifierControlUserControl1.Location = new System.Drawing.Point(5, 199);
            this.amplifierControlUserControl1.Margin = new System.Windows.Forms.Padding(1);
            this.amplifierControlUserControl1.Name = "amplifierControlUserControl1";
            this.amplifierControlUserControl1.Size = new System.Drawing.Size(228, 129);
            this.amplifierControlUserControl1.TabIndex = 10;
            // 
            // amplifierControlUserControl0
            // 
            this.amplifierControlUserControl0.AmplifierNumber = AudioAmplifierLibrary.Devices.AudioAmplifierNumberType.Amplifier_0;
            this.amplifierControlUserControl0.BackColor = System.Drawing.Color.Transparent;
            this.amplifierControlUserControl0.Location = new System.Drawing.Point(7, 75);
            this.amplifierControlUserControl0.Margin = new System.Windows.Forms.Padding(1);
            this.amplifierControlUserControl0.Name = "amplifierControlUserControl0";
            this.amplifierControlUserControl0.Size = new System.Drawing.Size(228, 130);
            this.amplifierControlUserControl0.TabIndex = 9;
            // 
            // groupBoxMaxVolume
            // 
            this.groupBoxMaxVolume.Controls.Add(this.labelMaxVolumeValue);
            this.groupBoxMaxVolume.Controls.Add(this.textBoxMaxVolume);
            this.groupBoxMaxVolume.Controls.Add(this.buttonMaxVolume);
            this.groupBoxMaxVolume.Controls.Add(this.labelMaxVolume);
            this.groupBoxMaxVolume.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMaxVolume.Name = "groupBoxMaxVolume";
            this.groupBoxMaxVolume.Size = new System.Drawing.Size(221, 62);
            this.groupBoxMaxVolume.TabIndex = 0;
            this.groupBoxMaxVolume.TabStop = false;
            this.groupBoxMaxVolume.Text = CommonLibrary.Properties.Resources.StringChangeMaximumVolume;
            // 
            // labelMaxVolumeValue
            // 
            this.labelMaxVolumeValue.AutoSize = true;
            this.labelMaxVolumeValue.Location = new System.Drawing.Point(7, 40);
            this.labelMaxVolumeValue.Name = "labelMaxVolumeValue";
            this.labelMaxVolumeValue.Size = new System.Drawing.Size(68, 13);
            this.labelMaxVolumeValue.TabIndex = 3;
            this.labelMaxVolumeValue.Text = CommonLibrary.Properties.Resources.StringMaxVolume;
            // 
            // textBoxMaxVolume
            // 
            this.textBoxMaxVolume.AcceptsReturn = true;
            this.textBoxMaxVolume.Location = new System.Drawing.Point(81, 37);
            this.textBoxMaxVolume.Name = "textBoxMaxVolume";
            this.textBoxMaxVolume.ReadOnly = true;
            this.textBoxMaxVolume.Size = new System.Drawing.Size(41, 20);
            this.textBoxMaxVolume.TabIndex = 2;
            this.textBoxMaxVolume.Text = "100%";
            this.textBoxMaxVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMaxVolume.TextChanged += new System.EventHandler(this.textBoxMaxVolume_TextChanged);
            this.textBoxMaxVolume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxVolume_KeyPress);
            this.textBoxMaxVolume.Leave += new System.EventHandler(this.textBoxMaxVolume_Leave);
            // 
            // buttonMaxVolume
            // 
            this.buttonMaxVolume.Location = new System.Drawing.Point(140, 35);
            this.buttonMaxVolume.Name = "buttonMaxVolume";
            this.buttonMaxVolume.Size = new System.Drawing.Size(75, 23);
            this.buttonMaxVolume.TabIndex = 1;
            this.buttonMaxVolume.Text = CommonLibrary.Properties.Resources.StringChange;
            this.buttonMaxVolume.UseVisualStyleBackColor = true;
            this.buttonMaxVolume.Click += new System.EventHandler(this.buttonMaxVolume_Click);
            // 
            // labelMaxVolume
            // 
            this.labelMaxVolume.Location = new System.Drawing.Point(6, 16);
            this.labelMaxVolume.Name = "labelMaxVolume";
            this.labelMaxVolume.Size = new System.Drawing.Size(208, 16);
            this.labelMaxVolume.TabIndex = 0;
            this.labelMaxVolume.Text = CommonLibrary.Properties.Resources.StringChangeTheMaximumVolumeLevel;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.statusUserControl1);
            this.tabPageGeneral.Controls.Add(this.volumeUserControl1);
            this.tabPageGeneral.Controls.Add(this.labelDeviceVersion);
            this.tabPageGeneral.Controls.Add(this.textBoxDeviceVersion);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(233, 331);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = CommonLibrary.Properties.Resources.StringGeneral;
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // statusUserControl1
            // 
            this.statusUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.statusUserControl1.Location = new System.Drawing.Point(3, 32);
            this.statusUserControl1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.statusUserControl1.Name = "statusUserControl1";
            this.statusUserControl1.Size = new System.Drawing.Size(227, 189);
            this.statusUserControl1.TabIndex = 7;
            // 
            // volumeUserControl1
            // 
            this.volumeUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.volumeUserControl1.Location = new System.Drawing.Point(6, 219);
            this.volumeUserControl1.Name = "volumeUserControl1";
            this.volumeUserControl1.Size = new System.Drawing.Size(224, 101);
            this.volumeUserControl1.TabIndex = 6;
            // 
            // labelDeviceVersion
            // 
            this.labelDeviceVersion.AutoSize = true;
            this.labelDeviceVersion.Location = new System.Drawing.Point(6, 9);
            this.labelDeviceVersion.Name = "labelDeviceVersion";
            this.labelDeviceVersion.Size = new System.Drawing.Size(45, 13);
            this.labelDeviceVersion.TabIndex = 2;
            this.labelDeviceVersion.Text = CommonLibrary.Properties.Resources.StringVersion;
            // 
            // textBoxDeviceVersion
            // 
            this.textBoxDeviceVersion.Location = new System.Drawing.Point(105, 6);
            this.textBoxDeviceVersion.Name = "textBoxDeviceVersion";
            this.textBoxDeviceVersion.ReadOnly = true;
            this.textBoxDeviceVersion.Size = new System.Drawing.Size(116, 20);
            this.textBoxDeviceVersion.TabIndex = 3;
            this.textBoxDeviceVersion.TabStop = false;
            this.textBoxDeviceVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageSpeakers);
            this.tabControl.Controls.Add(this.tabPageAdvanced);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(241, 357);
            this.tabControl.TabIndex = 7;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // AudioAmplifierUserControlTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AudioAmplifierUserControlTab";
            this.Size = new System.Drawing.Size(241, 357);
            this.PanelMain.ResumeLayout(false);
            this.tabPageSpeakers.ResumeLayout(false);
            this.tabPageSpeakers.PerformLayout();
            this.tabPageAdvanced.ResumeLayout(false);
            this.groupBoxMaxVolume.ResumeLayout(false);
            this.groupBoxMaxVolume.PerformLayout();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        /// <summary>
        /// The last accepted maximum-volume text, including its '%'. Invalid edits fall back to it,
        /// and the commit handlers take the % position from it. It stays unset until a device
        /// change with a non-null device.
        /// </summary>
        private string lastValidMaxVolume;
    }
}

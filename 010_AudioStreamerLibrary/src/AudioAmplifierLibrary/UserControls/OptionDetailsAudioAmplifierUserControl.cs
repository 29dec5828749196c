/*
 * Extends the network device option page with amplifier settings: a mute-on-disconnect checkbox
 * and a maximum volume percentage behind a login. LoadOptionSettings copies the project's
 * Settings.Default values into the base class's connection fields and into these controls.
 * SaveOptionSettings copies them back and persists them, and RestoreDefaultOptionSettings resets
 * the settings before reloading. The maximum volume is stored in
 * SettingDefaultMaximumVolumePercentage, the setting the volume-limit control reads on load. This
 * page has no ValueChanged handler, so an unlocked edit takes effect only through
 * SaveOptionSettings.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Forms;
using CommonLibrary.UserControls.Options;
using AudioAmplifierLibrary.Properties;

namespace AudioAmplifierLibrary.UserControls
{
    /// <summary>
    /// Option page for one amplifier; the base class owns the connection fields such as DeviceName,
    /// RemotePort and the timeouts.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    // Network audio amplifier connection details for configuring an amplifier device
    public class OptionDetailsAudioAmplifierUserControl : OptionDetailsNetworkControlDeviceUserControl
    {
        // CONSTANTS
        private const string className = "OptionDetailsAudioAmplifierUserControl";
        /// <summary>
        /// Used for both the tree node text and the page title.
        /// </summary>
        public const string DEFAULT_TITLE = "Audio Amplifier";

        // CONTROLS
        private TextBoxNumericInput textBoxNumericInputMaxVolume;
        private Label labelMaxVolumeValue;
        private Button buttonChange;
        /// <summary>
        /// Only read and written by the settings methods; nothing on this page reacts when it is
        /// toggled.
        /// </summary>
        private CheckBox checkBoxMuteOnClose;
        private IContainer components;


        /// <summary>
        /// Exposes the numeric box as an int. With DecimalPlaces 0 and a 0..100 range, the getter's
        /// cast has no fractional part to drop.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public int MaximumAmplifierVolumePercentage
        {
            get
            {
                return (int)textBoxNumericInputMaxVolume.Value;
            }

            set
            {
                // LoadOptionSettings writes the saved percentage through here.
                textBoxNumericInputMaxVolume.Value = value;
            }
        }


        #region Constructors

        // Default Constructor
        public OptionDetailsAudioAmplifierUserControl()
        {
            // Nothing is loaded here, so the fields keep the designer values (85%, mute unchecked)
            // until LoadOptionSettings runs.
            string methodName = "::OptionDetailsAudioAmplifierUserControl";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_CONSTRUCTORS, className + methodName);

            // Required for Windows Form Designer support
            InitializeComponent();
        }

        #endregion


        #region Load and Save Selected Option settings

        // Load option settings from the local storage location
        public override void LoadOptionSettings()
        {
            const string methodName = "::LoadOptionSettings";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_CONSTRUCTORS, className + methodName);

            // All the assignments share one try block. An exception partway leaves the fields
            // before it updated and the rest at their previous values, and the exception is only
            // logged.
            try
            {
                // Set the defaults from the project settings
                DeviceName = Settings.Default.SettingDefaultDeviceName;
                DeviceDescription = Settings.Default.SettingDefaultDeviceDescription;
                RemotePort = Settings.Default.SettingDefaultPort;
                ResponseTimeoutTimerInterval = Settings.Default.SettingDefaultResponseTimeout;
                ResponseTimeoutRetries = Settings.Default.SettingDefaultRetryAttempts;
                SendBufferSize = Settings.Default.SettingDefaultSendBufferSize;
                SocketTimeOut = Settings.Default.SettingDefaultSocketTimeout;
                StatusTimerInterval = Settings.Default.SettingDefaultStatusTimerInterval;
                WebPagePort = Settings.Default.SettingDefaultWebPagePort;

                // These two settings go into this page's own controls; the ones above go to base
                // class properties.
                checkBoxMuteOnClose.Checked = Settings.Default.SettingDefaultMuteOnClose;
                MaximumAmplifierVolumePercentage = Settings.Default.SettingDefaultMaximumVolumePercentage;
            }

            catch (System.Exception ex)
            {
                // Debug
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)DebuggingModes.TRACE_ERRORS, className + methodName + ": Error loading option settings: " + ex.ToString());
            }
        }


        // Save dialog settings
        public override void SaveOptionSettings()
        {
            const string methodName = "::SaveOptionSettings";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_CONSTRUCTORS, className + methodName);

            // With a single try block, an exception before Save leaves the settings partly updated
            // in memory but not persisted.
            try
            {
                // Write new settings
                Settings.Default.SettingDefaultDeviceName = DeviceName;
                Settings.Default.SettingDefaultDeviceDescription = DeviceDescription;
                Settings.Default.SettingDefaultPort = RemotePort;
                Settings.Default.SettingDefaultResponseTimeout = ResponseTimeoutTimerInterval;
                Settings.Default.SettingDefaultRetryAttempts = ResponseTimeoutRetries;
                Settings.Default.SettingDefaultSendBufferSize = SendBufferSize;
                Settings.Default.SettingDefaultSocketTimeout = SocketTimeOut;
                Settings.Default.SettingDefaultStatusTimerInterval = StatusTimerInterval;
                Settings.Default.SettingDefaultWebPagePort = WebPagePort;

                Settings.Default.SettingDefaultMuteOnClose = checkBoxMuteOnClose.Checked;
                // The percentage is saved whether or not the field was ever unlocked; an unchanged
                // value simply writes back the loaded one.
                Settings.Default.SettingDefaultMaximumVolumePercentage = MaximumAmplifierVolumePercentage;

                // Save settings
                Settings.Default.Save();
            }

            catch (System.Exception ex)
            {
                // Debug
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)DebuggingModes.TRACE_ERRORS, className + methodName + ": Error saving option settings: " + ex.ToString());
            }
        }


        // Restore dialog settings
        public override void RestoreDefaultOptionSettings()
        {
            const string methodName = "::RestoreDefaultOptionSettings";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_CONSTRUCTORS, className + methodName);

            // Reset returns the application settings to their default values.
            try
            {
                // Reload settings
                Settings.Default.Reset();
                // LoadOptionSettings catches its own exceptions, so the catch below only sees
                // failures from Reset. After Reset, the reload copies the default values into
                // every field.
                LoadOptionSettings();
            }

            catch (System.Exception ex)
            {
                // Debug
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)DebuggingModes.TRACE_ERRORS, className + methodName + ": Error restoring default option settings: " + ex.ToString());
            }
        }

        #endregion


        #region Public Methods

        // Initialize the required treenode
        protected override void InitializeTreeNode()
        {
            const string methodName = "::InitializeTreeNode";

            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingModes.TRACE_MESSAGES, className + methodName);

            // A new node is created on each call, replacing any earlier TreeNodeDetails.
            TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            // The Name is the node's key within a TreeNodeCollection, separate from its displayed
            // text.
            TreeNodeDetails.Name = "treeNodeAudioAmplifier";

            // Set Defaults
            TreeNodeDetails.Text = DEFAULT_TITLE;
            Title = DEFAULT_TITLE; 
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
            // Same login gate as the volume-limit control: only an OK result together with
            // ValidLogin unlocks the field.
            DialogResult value = formLogin.ShowDialog();

            // Check the login details
            if (value == DialogResult.OK && formLogin.ValidLogin)
            {
                // Debug
                const string message = ": Login succeeded!";
                Debugging.TRACE_EVENT(TraceEventType.Information, (int)DebuggingModes.TRACE_STATUS, className + methodName + message);

                // Enable the field
                textBoxNumericInputMaxVolume.ReadOnly = false;
                // Unlocking cannot be undone here; the button stays disabled for the life of the
                // page.
                buttonChange.Enabled = false;
            }
        }

        #endregion



        // COMPONENT ROUTINES - 
        #region Component Designer generated code
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Is this being called directly?
            if (disposing && (components != null))
            {
                // Dispose
                components.Dispose();
            }

            // Base class
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout; the SetChildIndex calls reorder PanelMain's children, and the Change
        /// button's Click is the only event wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxNumericInputMaxVolume = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelMaxVolumeValue = new System.Windows.Forms.Label();
            this.buttonChange = new System.Windows.Forms.Button();
            this.checkBoxMuteOnClose = new System.Windows.Forms.CheckBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.checkBoxMuteOnClose);
            this.PanelMain.Controls.Add(this.textBoxNumericInputMaxVolume);
            this.PanelMain.Controls.Add(this.labelMaxVolumeValue);
            this.PanelMain.Controls.Add(this.buttonChange);
            this.PanelMain.Size = new System.Drawing.Size(447, 350);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputResponseTimeOutRetries, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelResponseTimeOutRetries, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputSocketTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelSocketTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputSocketBufferSize, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelSocketBufferSize, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxDeviceName, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelDeviceName, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxDeviceDescription, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelDeviceDescription, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputControlPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelControlPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputWebPagePort, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelWebPagePort, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputResponseTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelResponseTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelMsecResponseTimeOut, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputStatusTimerInterval, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelStatusTimerInterval, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelMsecStatusTimerInterval, 0);
            this.PanelMain.Controls.SetChildIndex(this.buttonChange, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelMaxVolumeValue, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputMaxVolume, 0);
            this.PanelMain.Controls.SetChildIndex(this.checkBoxMuteOnClose, 0);
            // 
            // textBoxNumericInputMaxVolume
            // 
            this.textBoxNumericInputMaxVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNumericInputMaxVolume.DecimalPlaces = 0;
            this.textBoxNumericInputMaxVolume.Location = new System.Drawing.Point(311, 166);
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
            this.textBoxNumericInputMaxVolume.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputMaxVolume.TabIndex = 7;
            this.textBoxNumericInputMaxVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputMaxVolume.Units = "%";
            this.textBoxNumericInputMaxVolume.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // labelMaxVolumeValue
            // 
            this.labelMaxVolumeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMaxVolumeValue.AutoSize = true;
            this.labelMaxVolumeValue.Location = new System.Drawing.Point(237, 169);
            this.labelMaxVolumeValue.Name = "labelMaxVolumeValue";
            this.labelMaxVolumeValue.Size = new System.Drawing.Size(68, 13);
            this.labelMaxVolumeValue.TabIndex = 6;
            this.labelMaxVolumeValue.Text = "Max Volume:";
            // 
            // buttonChange
            // 
            this.buttonChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChange.Location = new System.Drawing.Point(362, 164);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(75, 23);
            this.buttonChange.TabIndex = 5;
            this.buttonChange.Text = "Change";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // checkBoxMuteOnClose
            // 
            this.checkBoxMuteOnClose.AutoSize = true;
            this.checkBoxMuteOnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxMuteOnClose.Location = new System.Drawing.Point(8, 140);
            this.checkBoxMuteOnClose.Name = "checkBoxMuteOnClose";
            this.checkBoxMuteOnClose.Size = new System.Drawing.Size(161, 17);
            this.checkBoxMuteOnClose.TabIndex = 50;
            this.checkBoxMuteOnClose.Text = "Mute amplifier on disconnect";
            this.checkBoxMuteOnClose.UseVisualStyleBackColor = true;
            // 
            // OptionDetailsAudioAmplifierUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "OptionDetailsAudioAmplifierUserControl";
            this.Size = new System.Drawing.Size(447, 350);
            this.Title = "Audio Amplifier";
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

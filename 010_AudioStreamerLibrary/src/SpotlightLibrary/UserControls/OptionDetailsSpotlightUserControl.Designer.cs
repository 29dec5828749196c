namespace SpotlightLibrary.UserControls
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    using CommonLibrary;
    using CommonLibrary.UserControls;
    using CommonLibrary.UserControls.Options;

    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class OptionDetailsSpotlightUserControl : OptionDetailsNetworkControlDeviceUserControl
    {
        private const string className = "OptionDetailsSpotlightUserControl";

        public const string DEFAULT_TITLE = "Maxa Beam";

        private System.ComponentModel.IContainer components = null;

        private CheckBox checkBoxPowerOffOnClose;

        public OptionDetailsSpotlightUserControl()
            : base()
        {
            string methodName = "::OptionDetailsSpotlightUserControl";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Constants.ApplicationEventType.Level6, className + methodName);

            InitializeComponent();
        }

        public override void LoadOptionSettings()
        {
            string methodName = "::LoadOptionSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Constants.ApplicationEventType.Level6, className + methodName);

            try
            {
                this.DeviceName = Properties.Settings.Default.SettingDefaultDeviceName;
                this.DeviceDescription = Properties.Settings.Default.SettingDefaultDeviceDescription;
                this.RemotePort = Properties.Settings.Default.SettingDefaultPort;
                this.ResponseTimeoutTimerInterval = Properties.Settings.Default.SettingDefaultResponseTimeout;
                this.ResponseTimeoutRetries = Properties.Settings.Default.SettingDefaultRetryAttempts;
                this.SendBufferSize = Properties.Settings.Default.SettingDefaultSendBufferSize;
                this.SocketTimeOut = Properties.Settings.Default.SettingDefaultSocketTimeout;
                this.StatusTimerInterval = Properties.Settings.Default.SettingDefaultStatusTimerInterval;
                this.WebPagePort = Properties.Settings.Default.SettingDefaultWebPagePort;
                this.checkBoxPowerOffOnClose.Checked = Properties.Settings.Default.SettingDefaultPowerOffOnClose;
            }
            catch (System.Exception exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)Constants.ApplicationEventType.Level2, className + methodName + ": Error loading option settings: " + exception.ToString());
            }
        }

        public override void SaveOptionSettings()
        {
            string methodName = "::SaveOptionSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Constants.ApplicationEventType.Level6, className + methodName);

            try
            {
                Properties.Settings.Default.SettingDefaultDeviceName = this.DeviceName;
                Properties.Settings.Default.SettingDefaultDeviceDescription = this.DeviceDescription;
                Properties.Settings.Default.SettingDefaultPort = this.RemotePort;
                Properties.Settings.Default.SettingDefaultResponseTimeout = this.ResponseTimeoutTimerInterval;
                Properties.Settings.Default.SettingDefaultRetryAttempts = this.ResponseTimeoutRetries;
                Properties.Settings.Default.SettingDefaultSendBufferSize = this.SendBufferSize;
                Properties.Settings.Default.SettingDefaultSocketTimeout = this.SocketTimeOut;
                Properties.Settings.Default.SettingDefaultStatusTimerInterval = this.StatusTimerInterval;
                Properties.Settings.Default.SettingDefaultWebPagePort = this.WebPagePort;
                Properties.Settings.Default.SettingDefaultPowerOffOnClose = this.checkBoxPowerOffOnClose.Checked;

                Properties.Settings.Default.Save();
            }
            catch (System.Exception exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)Constants.ApplicationEventType.Level2, className + methodName + ": Error saving option settings: " + exception.ToString());
            }
        }

        public override void RestoreDefaultOptionSettings()
        {
            string methodName = "::RestoreDefaultOptionSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Constants.ApplicationEventType.Level6, className + methodName);

            try
            {
                Properties.Settings.Default.Reset();

                LoadOptionSettings();
            }
            catch (System.Exception exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)Constants.ApplicationEventType.Level2, className + methodName + ": Error restoring default option settings: " + exception.ToString());
            }
        }

        protected override void InitializeTreeNode()
        {
            string methodName = "::InitializeTreeNode";

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            this.TreeNodeDetails = new System.Windows.Forms.TreeNode(DEFAULT_TITLE);
            this.TreeNodeDetails.Name = "treeNodeSpotlight";
            this.TreeNodeDetails.Text = DEFAULT_TITLE;
            Title = DEFAULT_TITLE;
        }

        private void InitializeComponent()
        {
            this.checkBoxPowerOffOnClose = new System.Windows.Forms.CheckBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.checkBoxPowerOffOnClose);
            this.PanelMain.Size = new System.Drawing.Size(447, 350);
            this.PanelMain.Controls.SetChildIndex(this.checkBoxPowerOffOnClose, 0);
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
            // 
            // checkBoxPowerOffOnClose
            // 
            this.checkBoxPowerOffOnClose.AutoSize = true;
            this.checkBoxPowerOffOnClose.Location = new System.Drawing.Point(14, 140);
            this.checkBoxPowerOffOnClose.Name = "checkBoxPowerOffOnClose";
            this.checkBoxPowerOffOnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPowerOffOnClose.Size = new System.Drawing.Size(155, 17);
            this.checkBoxPowerOffOnClose.TabIndex = 47;
            this.checkBoxPowerOffOnClose.Text = "Turn light off on disconnect";
            this.checkBoxPowerOffOnClose.UseVisualStyleBackColor = true;
            // 
            // OptionDetailsSpotlightUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Name = className;
            this.Size = new System.Drawing.Size(447, 350);
            Title = DEFAULT_TITLE;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace ObneVex.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TelvotecDeviceDialogAdvanced
        : TelvotecDeviceDialog
    {
        #region Instance Variable Declarations

        private const string className = "TelvotecDeviceDialogConfigure";
        private const string HELP_MESSAGE =
            "Factory Defaults: Restores the router factory default settings.\r\n\r\n" +
            "Firmware:\r\n" +
            "     Serial Number: The TELVOTEC serial number.\r\n" +
            "     Version: The pan and tilt firmware version number.\r\n" +
            "     Update: Update the pan and tilt controller firmware.\r\n" +
            "     Telnet: Open a telnet session to the pan and tilt controller (Moxa).\r\n" +
            "     username: %username\r\n" +
            "     password: %password\r\n" +
            "     commands:\r\n" +
            "          /home/telvotec/rxd -s: launches the rxd process with message logging.";

        private bool wasInConfiguredState;
        private bool routerWasConnected;
        private bool panTiltWasConnected;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PanTiltLibrary.UserControls.MoxaUserControlAdvanced moxaUserControlAdvanced1;
        private RouterLibrary.UserControls.RouterUserControlRestoreFactoryDefaults routerUserControlRestoreFactoryDefaults;

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the view components.
        /// </summary>
        private void InitializeComponent()
        {
            this.moxaUserControlAdvanced1 = new PanTiltLibrary.UserControls.MoxaUserControlAdvanced();
            this.routerUserControlRestoreFactoryDefaults = new RouterLibrary.UserControls.RouterUserControlRestoreFactoryDefaults();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.routerUserControlRestoreFactoryDefaults);
            this.PanelMain.Controls.Add(this.moxaUserControlAdvanced1);
            this.PanelMain.Size = new System.Drawing.Size(247, 244);
            // 
            // moxaUserControlAdvanced1
            // 
            this.moxaUserControlAdvanced1.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlAdvanced1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.moxaUserControlAdvanced1.Location = new System.Drawing.Point(0, 133);
            this.moxaUserControlAdvanced1.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlAdvanced1.Name = "moxaUserControlAdvanced1";
            this.moxaUserControlAdvanced1.Size = new System.Drawing.Size(247, 111);
            this.moxaUserControlAdvanced1.TabIndex = 2;
            // 
            // routerUserControlRestoreFactoryDefaults
            // 
            this.routerUserControlRestoreFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            this.routerUserControlRestoreFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.routerUserControlRestoreFactoryDefaults.Location = new System.Drawing.Point(0, 0);
            this.routerUserControlRestoreFactoryDefaults.Margin = new System.Windows.Forms.Padding(1);
            this.routerUserControlRestoreFactoryDefaults.Name = "routerUserControlRestoreFactoryDefaults";
            this.routerUserControlRestoreFactoryDefaults.Size = new System.Drawing.Size(247, 131);
            this.routerUserControlRestoreFactoryDefaults.TabIndex = 3;
            // 
            // TelvotecDeviceDialogAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(247, 244);
            this.Name = "TelvotecDeviceDialogAdvanced";
            this.Text = "Advanced";
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Constructors

        public TelvotecDeviceDialogAdvanced()
        {
            string methodName = "::TelvotecDeviceDialogConfigure";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            InitializeComponent();
            this.PerformLayout();

            HelpTitle = "Advanced TELVOTEC Help";
            HelpMessage = HELP_MESSAGE;
            wasInConfiguredState = true;
            routerWasConnected = true;
            panTiltWasConnected = true;
        }
        #endregion

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            if ((NetworkDevice == null) ||
                ((!Telvotec.HasRouter) && (!Telvotec.HasPanTilt)) ||
                (!this.Created))
            {
                Disable();
                return;
            }
            else
            {
                Enable();
            }

            if (((Telvotec.HasRouter) && (Telvotec.RouterConnected) &&
                (Telvotec.HasPanTilt) && (Telvotec.PanTiltControllerConnected)) ||
                ((Telvotec.HasRouter) && (Telvotec.RouterConnected) &&
                (!Telvotec.HasPanTilt)) ||
                ((!Telvotec.HasRouter) && (Telvotec.HasPanTilt) &&
                (Telvotec.PanTiltControllerConnected)))
            {
                if (this.Cursor == System.Windows.Forms.Cursors.WaitCursor)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            string methodName = "::OnLoad";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            base.OnLoad(e);

            string username =
                PanTiltLibrary.Properties.Settings.Default.SettingDefaultUserName;
            string password =
                PanTiltLibrary.Properties.Settings.Default.SettingDefaultPassword;

            if ((Telvotec != null) && Telvotec.HasPanTilt)
            {
                PanTiltLibrary.Devices.MoxaDevice moxa =
                    Telvotec.PanTiltController;

                username = moxa.MoxaLoginUsername;
                password = moxa.MoxaLoginPassword;
            }

            HelpMessage = HelpMessage.Replace("%username", username);
            HelpMessage = HelpMessage.Replace("%password", password);
        }

        protected override void OnShown(System.EventArgs e)
        {
            string methodName = "::OnShown";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            base.OnShown(e);

            if (Telvotec == null)
            {
                Close();
                CommonLibrary.Debugging.TRACE_EVENT(
                    System.Diagnostics.TraceEventType.Warning,
                    4,
                    className + methodName + ": this.Telvotec == null");
                return;
            }

            if (!Telvotec.ConfigureState)
            {
                wasInConfiguredState = false;
                Telvotec.ConfigureState = true;
            }
            else if ((Telvotec.Router != null) && Telvotec.Router.NotConnected)
            {
                routerWasConnected = false;
                connect(Telvotec.Router);
            }
            else if ((Telvotec.PanTiltController != null) && Telvotec.PanTiltController.NotConnected)
            {
                panTiltWasConnected = false;
                connect(Telvotec.PanTiltController);
            }

            OnNetworkDevicePropertyChanged();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            string methodName = "::OnClosing";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            base.OnClosing(e);

            if (!e.Cancel && (Telvotec != null))
            {
                if (!wasInConfiguredState)
                {
                    Telvotec.ConfigureState = false;
                }

                if (!routerWasConnected)
                {
                    Telvotec.Router.Close(className + methodName + ": Advanced configuration complete.");
                }

                if (!panTiltWasConnected)
                {
                    Telvotec.PanTiltController.Close(className + methodName + ": Advanced configuration complete.");
                }
            }
        }

        private System.Windows.Forms.DialogResult connect(CommonLibrary.Devices.INetworkDevice networkDevice)
        {
            string methodName = "::connect";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            System.Windows.Forms.DialogResult dialogResult =
                System.Windows.Forms.DialogResult.Retry;

            while (dialogResult == System.Windows.Forms.DialogResult.Retry)
            {
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    networkDevice.Connect();
                    dialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch (System.Exception exception)
                {
                    CommonLibrary.Debugging.TRACE_EVENT(
                        System.Diagnostics.TraceEventType.Warning,
                        4,
                        className + methodName + ": Exception: " + exception.ToString());
                    string message = exception.Message + System.Environment.NewLine +
                        "Would you like to retry?";

                    string caption = "Audio Streamer Connection Failed";
                    System.Windows.Forms.MessageBoxIcon icon =
                        System.Windows.Forms.MessageBoxIcon.Error;
                    System.Windows.Forms.MessageBoxButtons buttons =
                        System.Windows.Forms.MessageBoxButtons.RetryCancel;

                    dialogResult = new CommonLibrary.Forms.MessageDialog(
                        message, caption, buttons, icon)
                    {
                        Owner = this,
                        StartPosition =
                            System.Windows.Forms.FormStartPosition.CenterParent
                    }.ShowDialog();
                }
            }

            return dialogResult;
        }
    }
}

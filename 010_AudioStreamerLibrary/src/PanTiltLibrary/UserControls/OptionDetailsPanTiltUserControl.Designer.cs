namespace PanTiltLibrary.UserControls
{
    partial class OptionDetailsPanTiltUserControl
    {
        ///<summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelFtpPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputFtpPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelTelnetPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputTelnetPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelMovingStatusTimerInterval = new System.Windows.Forms.Label();
            this.textBoxNumericInputMovingStatusTimerInterval = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelMsec2 = new System.Windows.Forms.Label();
            this.checkBoxStowOnClose = new System.Windows.Forms.CheckBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.checkBoxStowOnClose);
            this.PanelMain.Controls.Add(this.labelMsec2);
            this.PanelMain.Controls.Add(this.textBoxPassword);
            this.PanelMain.Controls.Add(this.textBoxUserName);
            this.PanelMain.Controls.Add(this.labelMovingStatusTimerInterval);
            this.PanelMain.Controls.Add(this.textBoxNumericInputMovingStatusTimerInterval);
            this.PanelMain.Controls.Add(this.labelPassword);
            this.PanelMain.Controls.Add(this.labelUserName);
            this.PanelMain.Controls.Add(this.labelTelnetPort);
            this.PanelMain.Controls.Add(this.textBoxNumericInputTelnetPort);
            this.PanelMain.Controls.Add(this.labelFtpPort);
            this.PanelMain.Controls.Add(this.textBoxNumericInputFtpPort);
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
            this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputFtpPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelFtpPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputTelnetPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelTelnetPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelUserName, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelPassword, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputMovingStatusTimerInterval, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelMovingStatusTimerInterval, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxUserName, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxPassword, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelMsec2, 0);
            this.PanelMain.Controls.SetChildIndex(this.checkBoxStowOnClose, 0);
            // 
            // labelFtpPort
            // 
            this.labelFtpPort.AutoSize = true;
            this.labelFtpPort.Location = new System.Drawing.Point(69, 141);
            this.labelFtpPort.Name = "labelFtpPort";
            this.labelFtpPort.Size = new System.Drawing.Size(49, 13);
            this.labelFtpPort.TabIndex = 11;
            this.labelFtpPort.Text = "FTP Port";
            // 
            // textBoxNumericInputFtpPort
            // 
            this.textBoxNumericInputFtpPort.DecimalPlaces = 0;
            this.textBoxNumericInputFtpPort.Location = new System.Drawing.Point(124, 138);
            this.textBoxNumericInputFtpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.textBoxNumericInputFtpPort.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.textBoxNumericInputFtpPort.Name = "textBoxNumericInputFtpPort";
            this.textBoxNumericInputFtpPort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputFtpPort.TabIndex = 10;
            this.textBoxNumericInputFtpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputFtpPort.Units = "";
            this.textBoxNumericInputFtpPort.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labelTelnetPort
            // 
            this.labelTelnetPort.AutoSize = true;
            this.labelTelnetPort.Location = new System.Drawing.Point(59, 167);
            this.labelTelnetPort.Name = "labelTelnetPort";
            this.labelTelnetPort.Size = new System.Drawing.Size(59, 13);
            this.labelTelnetPort.TabIndex = 13;
            this.labelTelnetPort.Text = "Telnet Port";
            // 
            // textBoxNumericInputTelnetPort
            // 
            this.textBoxNumericInputTelnetPort.DecimalPlaces = 0;
            this.textBoxNumericInputTelnetPort.Location = new System.Drawing.Point(124, 164);
            this.textBoxNumericInputTelnetPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.textBoxNumericInputTelnetPort.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.textBoxNumericInputTelnetPort.Name = "textBoxNumericInputTelnetPort";
            this.textBoxNumericInputTelnetPort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputTelnetPort.TabIndex = 12;
            this.textBoxNumericInputTelnetPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputTelnetPort.Units = "";
            this.textBoxNumericInputTelnetPort.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(272, 193);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(60, 13);
            this.labelUserName.TabIndex = 15;
            this.labelUserName.Text = "User Name";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(278, 219);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(53, 13);
            this.labelPassword.TabIndex = 17;
            this.labelPassword.Text = "Password";
            // 
            // labelMovingStatusTimerInterval
            // 
            this.labelMovingStatusTimerInterval.AutoSize = true;
            this.labelMovingStatusTimerInterval.Location = new System.Drawing.Point(206, 167);
            this.labelMovingStatusTimerInterval.Name = "labelMovingStatusTimerInterval";
            this.labelMovingStatusTimerInterval.Size = new System.Drawing.Size(142, 13);
            this.labelMovingStatusTimerInterval.TabIndex = 21;
            this.labelMovingStatusTimerInterval.Text = "Moving Status Timer Interval";
            // 
            // textBoxNumericInputMovingStatusTimerInterval
            // 
            this.textBoxNumericInputMovingStatusTimerInterval.DecimalPlaces = 0;
            this.textBoxNumericInputMovingStatusTimerInterval.Location = new System.Drawing.Point(354, 164);
            this.textBoxNumericInputMovingStatusTimerInterval.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.textBoxNumericInputMovingStatusTimerInterval.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.textBoxNumericInputMovingStatusTimerInterval.Name = "textBoxNumericInputMovingStatusTimerInterval";
            this.textBoxNumericInputMovingStatusTimerInterval.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputMovingStatusTimerInterval.TabIndex = 20;
            this.textBoxNumericInputMovingStatusTimerInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputMovingStatusTimerInterval.Units = "";
            this.textBoxNumericInputMovingStatusTimerInterval.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(337, 190);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(100, 20);
            this.textBoxUserName.TabIndex = 22;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(337, 216);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(100, 20);
            this.textBoxPassword.TabIndex = 23;
            // 
            // labelMsec2
            // 
            this.labelMsec2.AutoSize = true;
            this.labelMsec2.Location = new System.Drawing.Point(405, 167);
            this.labelMsec2.Name = "labelMsec2";
            this.labelMsec2.Size = new System.Drawing.Size(32, 13);
            this.labelMsec2.TabIndex = 25;
            this.labelMsec2.Text = "msec";
            // 
            // checkBoxStowOnClose
            // 
            this.checkBoxStowOnClose.AutoSize = true;
            this.checkBoxStowOnClose.Location = new System.Drawing.Point(40, 192);
            this.checkBoxStowOnClose.Name = "checkBoxStowOnClose";
            this.checkBoxStowOnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxStowOnClose.Size = new System.Drawing.Size(129, 17);
            this.checkBoxStowOnClose.TabIndex = 51;
            this.checkBoxStowOnClose.Text = "STOW on disconnect";
            this.checkBoxStowOnClose.UseVisualStyleBackColor = true;
            // 
            // OptionDetailsPanTiltUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(447, 350);
            this.Title = DEFAULT_TITLE;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelTelnetPort;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputTelnetPort;
        private System.Windows.Forms.Label labelFtpPort;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputFtpPort;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelMovingStatusTimerInterval;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputMovingStatusTimerInterval;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelMsec2;
        private System.Windows.Forms.CheckBox checkBoxStowOnClose;
    }
}

namespace VideoStreamerLibrary.UserControls
{
    public partial class OptionDetailsVideoCameraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelVideoStreamerPort;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputVideoStreamerPort;
        private System.Windows.Forms.CheckBox checkBoxEnableStatusUpdates;
        private System.Windows.Forms.CheckBox checkBoxMaintainAspectRatio;
        private System.Windows.Forms.CheckBox checkBoxEnableContextMenu;
        private System.Windows.Forms.CheckBox checkBoxStretchToFit;
        private System.Windows.Forms.CheckBox checkBoxShowDebugCoordinates;
        private System.Windows.Forms.CheckBox checkBoxRememberEachDeviceSettings;
        private System.Windows.Forms.ComboBox comboBoxUiMode;
        private System.Windows.Forms.CheckBox checkBoxShowStatusBar;
        private System.Windows.Forms.CheckBox checkBoxShowToolbar;
        private System.Windows.Forms.ComboBox comboBoxMediaType;
        private System.Windows.Forms.GroupBox groupBoxStream;
        private System.Windows.Forms.GroupBox groupBoxController;
        private System.Windows.Forms.Label labelMsecCameraControl1;
        private System.Windows.Forms.Label labelCameraControlStatusTimerInterval;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputCameraControlStatusTimerInterval;
        private System.Windows.Forms.Label labelMsecCameraControl;
        private System.Windows.Forms.Label labelCameraControlResponseTimeout;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputCameraControlResponseTimeout;
        private System.Windows.Forms.Label labelCameraControlWebPagePort;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputCameraControlWebPagePort;
        private System.Windows.Forms.Label labelCameraControlPort;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputCameraControlPort;

        private void InitializeComponent()
        {
            this.labelVideoStreamerPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputVideoStreamerPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.checkBoxEnableStatusUpdates = new System.Windows.Forms.CheckBox();
            this.checkBoxMaintainAspectRatio = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableContextMenu = new System.Windows.Forms.CheckBox();
            this.checkBoxStretchToFit = new System.Windows.Forms.CheckBox();
            this.checkBoxShowDebugCoordinates = new System.Windows.Forms.CheckBox();
            this.checkBoxRememberEachDeviceSettings = new System.Windows.Forms.CheckBox();
            this.comboBoxUiMode = new System.Windows.Forms.ComboBox();
            this.checkBoxShowStatusBar = new System.Windows.Forms.CheckBox();
            this.checkBoxShowToolbar = new System.Windows.Forms.CheckBox();
            this.comboBoxMediaType = new System.Windows.Forms.ComboBox();
            this.groupBoxStream = new System.Windows.Forms.GroupBox();
            this.groupBoxController = new System.Windows.Forms.GroupBox();
            this.labelMsecCameraControl1 = new System.Windows.Forms.Label();
            this.labelCameraControlStatusTimerInterval = new System.Windows.Forms.Label();
            this.textBoxNumericInputCameraControlStatusTimerInterval = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelMsecCameraControl = new System.Windows.Forms.Label();
            this.labelCameraControlResponseTimeout = new System.Windows.Forms.Label();
            this.textBoxNumericInputCameraControlResponseTimeout = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelCameraControlWebPagePort = new System.Windows.Forms.Label();
            this.textBoxNumericInputCameraControlWebPagePort = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelCameraControlPort = new System.Windows.Forms.Label();
            this.textBoxNumericInputCameraControlPort = new CommonLibrary.Components.TextBoxNumericInput();
            this.PanelMain.SuspendLayout();
            this.groupBoxStream.SuspendLayout();
            this.groupBoxController.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.groupBoxStream);
            this.PanelMain.Controls.Add(this.groupBoxController);
            this.PanelMain.Controls.SetChildIndex(this.groupBoxController, 0);
            this.PanelMain.Controls.SetChildIndex(this.groupBoxStream, 0);
            // 
            // labelVideoStreamerPort
            // 
            this.labelVideoStreamerPort.AutoSize = true;
            this.labelVideoStreamerPort.Location = new System.Drawing.Point(61, 20);
            this.labelVideoStreamerPort.Name = "labelVideoStreamerPort";
            this.labelVideoStreamerPort.Size = new System.Drawing.Size(26, 13);
            this.labelVideoStreamerPort.TabIndex = 13;
            this.labelVideoStreamerPort.Text = "Port";
            // 
            // textBoxNumericInputVideoStreamerPort
            // 
            this.textBoxNumericInputVideoStreamerPort.DecimalPlaces = 0;
            this.textBoxNumericInputVideoStreamerPort.Location = new System.Drawing.Point(93, 17);
            this.textBoxNumericInputVideoStreamerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputVideoStreamerPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputVideoStreamerPort.Name = "textBoxNumericInputVideoStreamerPort";
            this.textBoxNumericInputVideoStreamerPort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputVideoStreamerPort.TabIndex = 12;
            this.textBoxNumericInputVideoStreamerPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputVideoStreamerPort.Units = "";
            this.textBoxNumericInputVideoStreamerPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // checkBoxEnableStatusUpdates
            // 
            this.checkBoxEnableStatusUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEnableStatusUpdates.AutoSize = true;
            this.checkBoxEnableStatusUpdates.Location = new System.Drawing.Point(290, 43);
            this.checkBoxEnableStatusUpdates.Name = "checkBoxEnableStatusUpdates";
            this.checkBoxEnableStatusUpdates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxEnableStatusUpdates.Size = new System.Drawing.Size(135, 17);
            this.checkBoxEnableStatusUpdates.TabIndex = 24;
            this.checkBoxEnableStatusUpdates.Text = "Enable Status Updates";
            this.checkBoxEnableStatusUpdates.UseVisualStyleBackColor = true;
            // 
            // checkBoxMaintainAspectRatio
            // 
            this.checkBoxMaintainAspectRatio.AutoSize = true;
            this.checkBoxMaintainAspectRatio.Location = new System.Drawing.Point(8, 43);
            this.checkBoxMaintainAspectRatio.Name = "checkBoxMaintainAspectRatio";
            this.checkBoxMaintainAspectRatio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxMaintainAspectRatio.Size = new System.Drawing.Size(130, 17);
            this.checkBoxMaintainAspectRatio.TabIndex = 14;
            this.checkBoxMaintainAspectRatio.Text = "Maintain Aspect Ratio";
            this.checkBoxMaintainAspectRatio.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableContextMenu
            // 
            this.checkBoxEnableContextMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEnableContextMenu.AutoSize = true;
            this.checkBoxEnableContextMenu.Location = new System.Drawing.Point(297, 66);
            this.checkBoxEnableContextMenu.Name = "checkBoxEnableContextMenu";
            this.checkBoxEnableContextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxEnableContextMenu.Size = new System.Drawing.Size(128, 17);
            this.checkBoxEnableContextMenu.TabIndex = 22;
            this.checkBoxEnableContextMenu.Text = "Enable Context Menu";
            this.checkBoxEnableContextMenu.UseVisualStyleBackColor = true;
            // 
            // checkBoxStretchToFit
            // 
            this.checkBoxStretchToFit.AutoSize = true;
            this.checkBoxStretchToFit.Location = new System.Drawing.Point(48, 66);
            this.checkBoxStretchToFit.Name = "checkBoxStretchToFit";
            this.checkBoxStretchToFit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxStretchToFit.Size = new System.Drawing.Size(90, 17);
            this.checkBoxStretchToFit.TabIndex = 15;
            this.checkBoxStretchToFit.Text = "Stretch To Fit";
            this.checkBoxStretchToFit.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowDebugCoordinates
            // 
            this.checkBoxShowDebugCoordinates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxShowDebugCoordinates.AutoSize = true;
            this.checkBoxShowDebugCoordinates.Location = new System.Drawing.Point(278, 89);
            this.checkBoxShowDebugCoordinates.Name = "checkBoxShowDebugCoordinates";
            this.checkBoxShowDebugCoordinates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxShowDebugCoordinates.Size = new System.Drawing.Size(147, 17);
            this.checkBoxShowDebugCoordinates.TabIndex = 21;
            this.checkBoxShowDebugCoordinates.Text = "Show Debug Coordinates";
            this.checkBoxShowDebugCoordinates.UseVisualStyleBackColor = true;
            // 
            // checkBoxRememberEachDeviceSettings
            // 
            this.checkBoxRememberEachDeviceSettings.AutoSize = true;
            this.checkBoxRememberEachDeviceSettings.Location = new System.Drawing.Point(235, 112);
            this.checkBoxRememberEachDeviceSettings.Name = "checkBoxRememberEachDeviceSettings";
            this.checkBoxRememberEachDeviceSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxRememberEachDeviceSettings.Size = new System.Drawing.Size(190, 17);
            this.checkBoxRememberEachDeviceSettings.TabIndex = 23;
            this.checkBoxRememberEachDeviceSettings.Text = "Remember Each Device\'s Settings";
            this.checkBoxRememberEachDeviceSettings.UseVisualStyleBackColor = true;
            // 
            // comboBoxUiMode
            // 
            this.comboBoxUiMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxUiMode.FormattingEnabled = true;
            this.comboBoxUiMode.Location = new System.Drawing.Point(304, 135);
            this.comboBoxUiMode.Name = "comboBoxUiMode";
            this.comboBoxUiMode.Size = new System.Drawing.Size(121, 21);
            this.comboBoxUiMode.TabIndex = 19;
            this.comboBoxUiMode.Text = "UI Mode";
            // 
            // checkBoxShowStatusBar
            // 
            this.checkBoxShowStatusBar.AutoSize = true;
            this.checkBoxShowStatusBar.Location = new System.Drawing.Point(33, 89);
            this.checkBoxShowStatusBar.Name = "checkBoxShowStatusBar";
            this.checkBoxShowStatusBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxShowStatusBar.Size = new System.Drawing.Size(105, 17);
            this.checkBoxShowStatusBar.TabIndex = 16;
            this.checkBoxShowStatusBar.Text = "Show Status Bar";
            this.checkBoxShowStatusBar.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowToolbar
            // 
            this.checkBoxShowToolbar.AutoSize = true;
            this.checkBoxShowToolbar.Location = new System.Drawing.Point(46, 112);
            this.checkBoxShowToolbar.Name = "checkBoxShowToolbar";
            this.checkBoxShowToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxShowToolbar.Size = new System.Drawing.Size(92, 17);
            this.checkBoxShowToolbar.TabIndex = 17;
            this.checkBoxShowToolbar.Text = "Show Toolbar";
            this.checkBoxShowToolbar.UseVisualStyleBackColor = true;
            // 
            // comboBoxMediaType
            // 
            this.comboBoxMediaType.FormattingEnabled = true;
            this.comboBoxMediaType.Location = new System.Drawing.Point(31, 135);
            this.comboBoxMediaType.Name = "comboBoxMediaType";
            this.comboBoxMediaType.Size = new System.Drawing.Size(107, 21);
            this.comboBoxMediaType.TabIndex = 18;
            this.comboBoxMediaType.Text = "Media Type";
            // 
            // groupBoxStream
            // 
            this.groupBoxStream.Controls.Add(this.textBoxNumericInputVideoStreamerPort);
            this.groupBoxStream.Controls.Add(this.labelVideoStreamerPort);
            this.groupBoxStream.Controls.Add(this.checkBoxEnableStatusUpdates);
            this.groupBoxStream.Controls.Add(this.comboBoxMediaType);
            this.groupBoxStream.Controls.Add(this.checkBoxMaintainAspectRatio);
            this.groupBoxStream.Controls.Add(this.checkBoxShowToolbar);
            this.groupBoxStream.Controls.Add(this.checkBoxEnableContextMenu);
            this.groupBoxStream.Controls.Add(this.checkBoxShowStatusBar);
            this.groupBoxStream.Controls.Add(this.checkBoxStretchToFit);
            this.groupBoxStream.Controls.Add(this.comboBoxUiMode);
            this.groupBoxStream.Controls.Add(this.checkBoxShowDebugCoordinates);
            this.groupBoxStream.Controls.Add(this.checkBoxRememberEachDeviceSettings);
            this.groupBoxStream.Location = new System.Drawing.Point(8, 112);
            this.groupBoxStream.Name = "groupBoxStream";
            this.groupBoxStream.Size = new System.Drawing.Size(431, 230);
            this.groupBoxStream.TabIndex = 26;
            this.groupBoxStream.TabStop = false;
            this.groupBoxStream.Text = "Streamer";
            // 
            // groupBoxController
            // 
            this.groupBoxController.Controls.Add(this.labelMsecCameraControl1);
            this.groupBoxController.Controls.Add(this.labelCameraControlStatusTimerInterval);
            this.groupBoxController.Controls.Add(this.textBoxNumericInputCameraControlStatusTimerInterval);
            this.groupBoxController.Controls.Add(this.labelMsecCameraControl);
            this.groupBoxController.Controls.Add(this.labelCameraControlResponseTimeout);
            this.groupBoxController.Controls.Add(this.textBoxNumericInputCameraControlResponseTimeout);
            this.groupBoxController.Controls.Add(this.labelCameraControlWebPagePort);
            this.groupBoxController.Controls.Add(this.textBoxNumericInputCameraControlWebPagePort);
            this.groupBoxController.Controls.Add(this.labelCameraControlPort);
            this.groupBoxController.Controls.Add(this.textBoxNumericInputCameraControlPort);
            this.groupBoxController.Location = new System.Drawing.Point(11, 29);
            this.groupBoxController.Name = "groupBoxController";
            this.groupBoxController.Size = new System.Drawing.Size(428, 77);
            this.groupBoxController.TabIndex = 25;
            this.groupBoxController.TabStop = false;
            this.groupBoxController.Text = "Controller";
            // 
            // labelMsecCameraControl1
            // 
            this.labelMsecCameraControl1.AutoSize = true;
            this.labelMsecCameraControl1.Enabled = false;
            this.labelMsecCameraControl1.Location = new System.Drawing.Point(390, 48);
            this.labelMsecCameraControl1.Name = "labelMsecCameraControl1";
            this.labelMsecCameraControl1.Size = new System.Drawing.Size(32, 13);
            this.labelMsecCameraControl1.TabIndex = 45;
            this.labelMsecCameraControl1.Text = "msec";
            // 
            // labelCameraControlStatusTimerInterval
            // 
            this.labelCameraControlStatusTimerInterval.AutoSize = true;
            this.labelCameraControlStatusTimerInterval.Enabled = false;
            this.labelCameraControlStatusTimerInterval.Location = new System.Drawing.Point(229, 48);
            this.labelCameraControlStatusTimerInterval.Name = "labelCameraControlStatusTimerInterval";
            this.labelCameraControlStatusTimerInterval.Size = new System.Drawing.Size(104, 13);
            this.labelCameraControlStatusTimerInterval.TabIndex = 44;
            this.labelCameraControlStatusTimerInterval.Text = "Status Timer Interval";
            // 
            // textBoxNumericInputCameraControlStatusTimerInterval
            // 
            this.textBoxNumericInputCameraControlStatusTimerInterval.DecimalPlaces = 0;
            this.textBoxNumericInputCameraControlStatusTimerInterval.Enabled = false;
            this.textBoxNumericInputCameraControlStatusTimerInterval.Location = new System.Drawing.Point(339, 45);
            this.textBoxNumericInputCameraControlStatusTimerInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputCameraControlStatusTimerInterval.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputCameraControlStatusTimerInterval.Name = "textBoxNumericInputCameraControlStatusTimerInterval";
            this.textBoxNumericInputCameraControlStatusTimerInterval.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputCameraControlStatusTimerInterval.TabIndex = 43;
            this.textBoxNumericInputCameraControlStatusTimerInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputCameraControlStatusTimerInterval.Units = "";
            this.textBoxNumericInputCameraControlStatusTimerInterval.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelMsecCameraControl
            // 
            this.labelMsecCameraControl.AutoSize = true;
            this.labelMsecCameraControl.Location = new System.Drawing.Point(390, 22);
            this.labelMsecCameraControl.Name = "labelMsecCameraControl";
            this.labelMsecCameraControl.Size = new System.Drawing.Size(32, 13);
            this.labelMsecCameraControl.TabIndex = 42;
            this.labelMsecCameraControl.Text = "msec";
            // 
            // labelCameraControlResponseTimeout
            // 
            this.labelCameraControlResponseTimeout.AutoSize = true;
            this.labelCameraControlResponseTimeout.Location = new System.Drawing.Point(237, 22);
            this.labelCameraControlResponseTimeout.Name = "labelCameraControlResponseTimeout";
            this.labelCameraControlResponseTimeout.Size = new System.Drawing.Size(96, 13);
            this.labelCameraControlResponseTimeout.TabIndex = 41;
            this.labelCameraControlResponseTimeout.Text = "Response Timeout";
            // 
            // textBoxNumericInputCameraControlResponseTimeout
            // 
            this.textBoxNumericInputCameraControlResponseTimeout.DecimalPlaces = 0;
            this.textBoxNumericInputCameraControlResponseTimeout.Location = new System.Drawing.Point(339, 19);
            this.textBoxNumericInputCameraControlResponseTimeout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputCameraControlResponseTimeout.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputCameraControlResponseTimeout.Name = "textBoxNumericInputCameraControlResponseTimeout";
            this.textBoxNumericInputCameraControlResponseTimeout.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputCameraControlResponseTimeout.TabIndex = 40;
            this.textBoxNumericInputCameraControlResponseTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputCameraControlResponseTimeout.Units = "";
            this.textBoxNumericInputCameraControlResponseTimeout.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelCameraControlWebPagePort
            // 
            this.labelCameraControlWebPagePort.AutoSize = true;
            this.labelCameraControlWebPagePort.Location = new System.Drawing.Point(4, 48);
            this.labelCameraControlWebPagePort.Name = "labelCameraControlWebPagePort";
            this.labelCameraControlWebPagePort.Size = new System.Drawing.Size(80, 13);
            this.labelCameraControlWebPagePort.TabIndex = 39;
            this.labelCameraControlWebPagePort.Text = "Web Page Port";
            // 
            // textBoxNumericInputCameraControlWebPagePort
            // 
            this.textBoxNumericInputCameraControlWebPagePort.DecimalPlaces = 0;
            this.textBoxNumericInputCameraControlWebPagePort.Location = new System.Drawing.Point(90, 45);
            this.textBoxNumericInputCameraControlWebPagePort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputCameraControlWebPagePort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputCameraControlWebPagePort.Name = "textBoxNumericInputCameraControlWebPagePort";
            this.textBoxNumericInputCameraControlWebPagePort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputCameraControlWebPagePort.TabIndex = 38;
            this.textBoxNumericInputCameraControlWebPagePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputCameraControlWebPagePort.Units = "";
            this.textBoxNumericInputCameraControlWebPagePort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelCameraControlPort
            // 
            this.labelCameraControlPort.AutoSize = true;
            this.labelCameraControlPort.Location = new System.Drawing.Point(58, 22);
            this.labelCameraControlPort.Name = "labelCameraControlPort";
            this.labelCameraControlPort.Size = new System.Drawing.Size(26, 13);
            this.labelCameraControlPort.TabIndex = 37;
            this.labelCameraControlPort.Text = "Port";
            // 
            // textBoxNumericInputCameraControlPort
            // 
            this.textBoxNumericInputCameraControlPort.DecimalPlaces = 0;
            this.textBoxNumericInputCameraControlPort.Location = new System.Drawing.Point(90, 19);
            this.textBoxNumericInputCameraControlPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxNumericInputCameraControlPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputCameraControlPort.Name = "textBoxNumericInputCameraControlPort";
            this.textBoxNumericInputCameraControlPort.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputCameraControlPort.TabIndex = 36;
            this.textBoxNumericInputCameraControlPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputCameraControlPort.Units = "";
            this.textBoxNumericInputCameraControlPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // OptionDetailsVideoCameraUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "OptionDetailsVideoCameraUserControl";
            this.Size = new System.Drawing.Size(447, 350);
            this.Title = "Video";
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.groupBoxStream.ResumeLayout(false);
            this.groupBoxStream.PerformLayout();
            this.groupBoxController.ResumeLayout(false);
            this.groupBoxController.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

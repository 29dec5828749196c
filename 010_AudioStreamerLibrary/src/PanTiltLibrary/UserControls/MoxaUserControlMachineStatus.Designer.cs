namespace PanTiltLibrary.UserControls
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    partial class MoxaUserControlMachineStatus
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///  true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelEnclosureTemperature = new System.Windows.Forms.Label();
            this.textBoxEnclosureTemperature = new System.Windows.Forms.TextBox();
            this.textBoxFanCurrentPresent = new System.Windows.Forms.TextBox();
            this.labelFanCurrentPresent = new System.Windows.Forms.Label();
            this.textBoxFansOn = new System.Windows.Forms.TextBox();
            this.labelFansOn = new System.Windows.Forms.Label();
            this.textBoxInternalIpPort1PingResponseOk = new System.Windows.Forms.TextBox();
            this.labelInternalIpPort1PingResponseOk = new System.Windows.Forms.Label();
            this.textBoxInternalIpPort2PingResponseOk = new System.Windows.Forms.TextBox();
            this.labelInternalIpPort2PingResponseOk = new System.Windows.Forms.Label();
            this.textBoxInternalIpPort3PingResponseOk = new System.Windows.Forms.TextBox();
            this.labelInternalIpPort3PingResponseOk = new System.Windows.Forms.Label();
            this.textBoxInternalIpPort4PingResponseOk = new System.Windows.Forms.TextBox();
            this.labelInternalIpPort4PingResponseOk = new System.Windows.Forms.Label();
            this.textBoxInternalIpPort5PingResponseOk = new System.Windows.Forms.TextBox();
            this.labelInternalIpPort5PingResponseOk = new System.Windows.Forms.Label();
            this.textBoxInternalIpPort6PingResponseOk = new System.Windows.Forms.TextBox();
            this.labelInternalIpPort6PingResponseOk = new System.Windows.Forms.Label();
            this.textBoxInternalIpPort7PingResponseOk = new System.Windows.Forms.TextBox();
            this.labelInternalIpPort7PingResponseOk = new System.Windows.Forms.Label();
            this.textBoxInternalIpPort8PingResponseOk = new System.Windows.Forms.TextBox();
            this.labelInternalIpPort8PingResponseOk = new System.Windows.Forms.Label();
            this.textBoxPanDriveFaulted = new System.Windows.Forms.TextBox();
            this.labelPanDriveFaulted = new System.Windows.Forms.Label();
            this.textBoxPanEncoderInitializationError = new System.Windows.Forms.TextBox();
            this.labelPanEncoderInitializationError = new System.Windows.Forms.Label();
            this.textBoxPanLimitSwitchAsserted = new System.Windows.Forms.TextBox();
            this.labelPanLimitSwitchAsserted = new System.Windows.Forms.Label();
            this.textBoxPanMotorControllerCommsFailed = new System.Windows.Forms.TextBox();
            this.labelPanMotorControllerCommsFailed = new System.Windows.Forms.Label();
            this.textBoxPanMotorStall = new System.Windows.Forms.TextBox();
            this.labelPanMotorStall = new System.Windows.Forms.Label();
            this.textBoxPanSoftLimit = new System.Windows.Forms.TextBox();
            this.labelPanSoftLimit = new System.Windows.Forms.Label();
            this.textBoxTiltDriveFaulted = new System.Windows.Forms.TextBox();
            this.labelTiltDriveFaulted = new System.Windows.Forms.Label();
            this.textBoxTiltEncoderInitializationError = new System.Windows.Forms.TextBox();
            this.labelTiltEncoderInitializationError = new System.Windows.Forms.Label();
            this.textBoxTiltLimitSwitchAsserted = new System.Windows.Forms.TextBox();
            this.labelTiltLimitSwitchAsserted = new System.Windows.Forms.Label();
            this.textBoxMachineStatus = new System.Windows.Forms.TextBox();
            this.labelMachineStatus = new System.Windows.Forms.Label();
            this.textBoxNotUsedAtTheMoment = new System.Windows.Forms.TextBox();
            this.labelNotUsedAtTheMoment = new System.Windows.Forms.Label();
            this.textBoxTiltSoftLimit = new System.Windows.Forms.TextBox();
            this.labelTiltSoftLimit = new System.Windows.Forms.Label();
            this.textBoxTiltMotorStall = new System.Windows.Forms.TextBox();
            this.labelTiltMotorStall = new System.Windows.Forms.Label();
            this.textBoxTiltMotorControllerCommsFailed = new System.Windows.Forms.TextBox();
            this.labelTiltMotorControllerCommsFailed = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.textBoxMachineStatus);
            this.PanelMain.Controls.Add(this.labelPanDriveFaulted);
            this.PanelMain.Controls.Add(this.labelEnclosureTemperature);
            this.PanelMain.Controls.Add(this.labelMachineStatus);
            this.PanelMain.Controls.Add(this.textBoxEnclosureTemperature);
            this.PanelMain.Controls.Add(this.textBoxNotUsedAtTheMoment);
            this.PanelMain.Controls.Add(this.labelFanCurrentPresent);
            this.PanelMain.Controls.Add(this.labelNotUsedAtTheMoment);
            this.PanelMain.Controls.Add(this.textBoxFanCurrentPresent);
            this.PanelMain.Controls.Add(this.textBoxTiltSoftLimit);
            this.PanelMain.Controls.Add(this.labelFansOn);
            this.PanelMain.Controls.Add(this.labelTiltSoftLimit);
            this.PanelMain.Controls.Add(this.textBoxFansOn);
            this.PanelMain.Controls.Add(this.textBoxTiltMotorStall);
            this.PanelMain.Controls.Add(this.labelInternalIpPort1PingResponseOk);
            this.PanelMain.Controls.Add(this.labelTiltMotorStall);
            this.PanelMain.Controls.Add(this.textBoxInternalIpPort1PingResponseOk);
            this.PanelMain.Controls.Add(this.textBoxTiltMotorControllerCommsFailed);
            this.PanelMain.Controls.Add(this.labelInternalIpPort2PingResponseOk);
            this.PanelMain.Controls.Add(this.labelTiltMotorControllerCommsFailed);
            this.PanelMain.Controls.Add(this.textBoxInternalIpPort2PingResponseOk);
            this.PanelMain.Controls.Add(this.textBoxTiltLimitSwitchAsserted);
            this.PanelMain.Controls.Add(this.labelInternalIpPort3PingResponseOk);
            this.PanelMain.Controls.Add(this.labelTiltLimitSwitchAsserted);
            this.PanelMain.Controls.Add(this.textBoxInternalIpPort3PingResponseOk);
            this.PanelMain.Controls.Add(this.textBoxTiltEncoderInitializationError);
            this.PanelMain.Controls.Add(this.labelInternalIpPort4PingResponseOk);
            this.PanelMain.Controls.Add(this.labelTiltEncoderInitializationError);
            this.PanelMain.Controls.Add(this.textBoxInternalIpPort4PingResponseOk);
            this.PanelMain.Controls.Add(this.textBoxTiltDriveFaulted);
            this.PanelMain.Controls.Add(this.labelInternalIpPort5PingResponseOk);
            this.PanelMain.Controls.Add(this.labelTiltDriveFaulted);
            this.PanelMain.Controls.Add(this.textBoxInternalIpPort5PingResponseOk);
            this.PanelMain.Controls.Add(this.textBoxPanSoftLimit);
            this.PanelMain.Controls.Add(this.labelInternalIpPort6PingResponseOk);
            this.PanelMain.Controls.Add(this.labelPanSoftLimit);
            this.PanelMain.Controls.Add(this.textBoxInternalIpPort6PingResponseOk);
            this.PanelMain.Controls.Add(this.textBoxPanMotorStall);
            this.PanelMain.Controls.Add(this.labelInternalIpPort7PingResponseOk);
            this.PanelMain.Controls.Add(this.labelPanMotorStall);
            this.PanelMain.Controls.Add(this.textBoxInternalIpPort7PingResponseOk);
            this.PanelMain.Controls.Add(this.textBoxPanMotorControllerCommsFailed);
            this.PanelMain.Controls.Add(this.labelInternalIpPort8PingResponseOk);
            this.PanelMain.Controls.Add(this.labelPanMotorControllerCommsFailed);
            this.PanelMain.Controls.Add(this.textBoxInternalIpPort8PingResponseOk);
            this.PanelMain.Controls.Add(this.textBoxPanLimitSwitchAsserted);
            this.PanelMain.Controls.Add(this.textBoxPanDriveFaulted);
            this.PanelMain.Controls.Add(this.labelPanLimitSwitchAsserted);
            this.PanelMain.Controls.Add(this.labelPanEncoderInitializationError);
            this.PanelMain.Controls.Add(this.textBoxPanEncoderInitializationError);
            this.PanelMain.Size = new System.Drawing.Size(464, 359);
            // 
            // labelEnclosureTemperature
            // 
            this.labelEnclosureTemperature.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelEnclosureTemperature.AutoSize = true;
            this.labelEnclosureTemperature.Location = new System.Drawing.Point(3, 272);
            this.labelEnclosureTemperature.Name = "labelEnclosureTemperature";
            this.labelEnclosureTemperature.Size = new System.Drawing.Size(120, 13);
            this.labelEnclosureTemperature.TabIndex = 0;
            this.labelEnclosureTemperature.Text = "Enclosure Temperature:";
            // 
            // textBoxEnclosureTemperature
            // 
            this.textBoxEnclosureTemperature.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxEnclosureTemperature.Location = new System.Drawing.Point(179, 269);
            this.textBoxEnclosureTemperature.Name = "textBoxEnclosureTemperature";
            this.textBoxEnclosureTemperature.ReadOnly = true;
            this.textBoxEnclosureTemperature.Size = new System.Drawing.Size(40, 20);
            this.textBoxEnclosureTemperature.TabIndex = 1;
            this.textBoxEnclosureTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFanCurrentPresent
            // 
            this.textBoxFanCurrentPresent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxFanCurrentPresent.Location = new System.Drawing.Point(411, 269);
            this.textBoxFanCurrentPresent.Name = "textBoxFanCurrentPresent";
            this.textBoxFanCurrentPresent.ReadOnly = true;
            this.textBoxFanCurrentPresent.Size = new System.Drawing.Size(40, 20);
            this.textBoxFanCurrentPresent.TabIndex = 3;
            this.textBoxFanCurrentPresent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelFanCurrentPresent
            // 
            this.labelFanCurrentPresent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelFanCurrentPresent.AutoSize = true;
            this.labelFanCurrentPresent.Location = new System.Drawing.Point(235, 272);
            this.labelFanCurrentPresent.Name = "labelFanCurrentPresent";
            this.labelFanCurrentPresent.Size = new System.Drawing.Size(65, 13);
            this.labelFanCurrentPresent.TabIndex = 2;
            this.labelFanCurrentPresent.Text = "Fan Current:";
            // 
            // textBoxFansOn
            // 
            this.textBoxFansOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxFansOn.Location = new System.Drawing.Point(411, 295);
            this.textBoxFansOn.Name = "textBoxFansOn";
            this.textBoxFansOn.ReadOnly = true;
            this.textBoxFansOn.Size = new System.Drawing.Size(40, 20);
            this.textBoxFansOn.TabIndex = 5;
            this.textBoxFansOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelFansOn
            // 
            this.labelFansOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelFansOn.AutoSize = true;
            this.labelFansOn.Location = new System.Drawing.Point(235, 298);
            this.labelFansOn.Name = "labelFansOn";
            this.labelFansOn.Size = new System.Drawing.Size(50, 13);
            this.labelFansOn.TabIndex = 4;
            this.labelFansOn.Text = "Fans On:";
            // 
            // textBoxInternalIpPort1PingResponseOk
            // 
            this.textBoxInternalIpPort1PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInternalIpPort1PingResponseOk.Location = new System.Drawing.Point(179, 165);
            this.textBoxInternalIpPort1PingResponseOk.Name = "textBoxInternalIpPort1PingResponseOk";
            this.textBoxInternalIpPort1PingResponseOk.ReadOnly = true;
            this.textBoxInternalIpPort1PingResponseOk.Size = new System.Drawing.Size(40, 20);
            this.textBoxInternalIpPort1PingResponseOk.TabIndex = 7;
            this.textBoxInternalIpPort1PingResponseOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelInternalIpPort1PingResponseOk
            // 
            this.labelInternalIpPort1PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInternalIpPort1PingResponseOk.AutoSize = true;
            this.labelInternalIpPort1PingResponseOk.Location = new System.Drawing.Point(3, 168);
            this.labelInternalIpPort1PingResponseOk.Name = "labelInternalIpPort1PingResponseOk";
            this.labelInternalIpPort1PingResponseOk.Size = new System.Drawing.Size(104, 13);
            this.labelInternalIpPort1PingResponseOk.TabIndex = 6;
            this.labelInternalIpPort1PingResponseOk.Text = "Axis Ping Response:";
            // 
            // textBoxInternalIpPort2PingResponseOk
            // 
            this.textBoxInternalIpPort2PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInternalIpPort2PingResponseOk.Location = new System.Drawing.Point(179, 191);
            this.textBoxInternalIpPort2PingResponseOk.Name = "textBoxInternalIpPort2PingResponseOk";
            this.textBoxInternalIpPort2PingResponseOk.ReadOnly = true;
            this.textBoxInternalIpPort2PingResponseOk.Size = new System.Drawing.Size(40, 20);
            this.textBoxInternalIpPort2PingResponseOk.TabIndex = 9;
            this.textBoxInternalIpPort2PingResponseOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelInternalIpPort2PingResponseOk
            // 
            this.labelInternalIpPort2PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInternalIpPort2PingResponseOk.AutoSize = true;
            this.labelInternalIpPort2PingResponseOk.Location = new System.Drawing.Point(3, 194);
            this.labelInternalIpPort2PingResponseOk.Name = "labelInternalIpPort2PingResponseOk";
            this.labelInternalIpPort2PingResponseOk.Size = new System.Drawing.Size(108, 13);
            this.labelInternalIpPort2PingResponseOk.TabIndex = 8;
            this.labelInternalIpPort2PingResponseOk.Text = "Ixlenia Ping Response:";
            // 
            // textBoxInternalIpPort3PingResponseOk
            // 
            this.textBoxInternalIpPort3PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInternalIpPort3PingResponseOk.Location = new System.Drawing.Point(179, 217);
            this.textBoxInternalIpPort3PingResponseOk.Name = "textBoxInternalIpPort3PingResponseOk";
            this.textBoxInternalIpPort3PingResponseOk.ReadOnly = true;
            this.textBoxInternalIpPort3PingResponseOk.Size = new System.Drawing.Size(40, 20);
            this.textBoxInternalIpPort3PingResponseOk.TabIndex = 11;
            this.textBoxInternalIpPort3PingResponseOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelInternalIpPort3PingResponseOk
            // 
            this.labelInternalIpPort3PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInternalIpPort3PingResponseOk.AutoSize = true;
            this.labelInternalIpPort3PingResponseOk.Location = new System.Drawing.Point(3, 220);
            this.labelInternalIpPort3PingResponseOk.Name = "labelInternalIpPort3PingResponseOk";
            this.labelInternalIpPort3PingResponseOk.Size = new System.Drawing.Size(128, 13);
            this.labelInternalIpPort3PingResponseOk.TabIndex = 10;
            this.labelInternalIpPort3PingResponseOk.Text = "Lantronix Ping Response:";
            // 
            // textBoxInternalIpPort4PingResponseOk
            // 
            this.textBoxInternalIpPort4PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInternalIpPort4PingResponseOk.Location = new System.Drawing.Point(179, 243);
            this.textBoxInternalIpPort4PingResponseOk.Name = "textBoxInternalIpPort4PingResponseOk";
            this.textBoxInternalIpPort4PingResponseOk.ReadOnly = true;
            this.textBoxInternalIpPort4PingResponseOk.Size = new System.Drawing.Size(40, 20);
            this.textBoxInternalIpPort4PingResponseOk.TabIndex = 13;
            this.textBoxInternalIpPort4PingResponseOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelInternalIpPort4PingResponseOk
            // 
            this.labelInternalIpPort4PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInternalIpPort4PingResponseOk.AutoSize = true;
            this.labelInternalIpPort4PingResponseOk.Location = new System.Drawing.Point(3, 246);
            this.labelInternalIpPort4PingResponseOk.Name = "labelInternalIpPort4PingResponseOk";
            this.labelInternalIpPort4PingResponseOk.Size = new System.Drawing.Size(163, 13);
            this.labelInternalIpPort4PingResponseOk.TabIndex = 12;
            this.labelInternalIpPort4PingResponseOk.Text = "Internal Ip Port 4 Ping Response:";
            // 
            // textBoxInternalIpPort5PingResponseOk
            // 
            this.textBoxInternalIpPort5PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInternalIpPort5PingResponseOk.Location = new System.Drawing.Point(411, 165);
            this.textBoxInternalIpPort5PingResponseOk.Name = "textBoxInternalIpPort5PingResponseOk";
            this.textBoxInternalIpPort5PingResponseOk.ReadOnly = true;
            this.textBoxInternalIpPort5PingResponseOk.Size = new System.Drawing.Size(40, 20);
            this.textBoxInternalIpPort5PingResponseOk.TabIndex = 15;
            this.textBoxInternalIpPort5PingResponseOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelInternalIpPort5PingResponseOk
            // 
            this.labelInternalIpPort5PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInternalIpPort5PingResponseOk.AutoSize = true;
            this.labelInternalIpPort5PingResponseOk.Location = new System.Drawing.Point(235, 168);
            this.labelInternalIpPort5PingResponseOk.Name = "labelInternalIpPort5PingResponseOk";
            this.labelInternalIpPort5PingResponseOk.Size = new System.Drawing.Size(163, 13);
            this.labelInternalIpPort5PingResponseOk.TabIndex = 14;
            this.labelInternalIpPort5PingResponseOk.Text = "Internal Ip Port 5 Ping Response:";
            // 
            // textBoxInternalIpPort6PingResponseOk
            // 
            this.textBoxInternalIpPort6PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInternalIpPort6PingResponseOk.Location = new System.Drawing.Point(411, 191);
            this.textBoxInternalIpPort6PingResponseOk.Name = "textBoxInternalIpPort6PingResponseOk";
            this.textBoxInternalIpPort6PingResponseOk.ReadOnly = true;
            this.textBoxInternalIpPort6PingResponseOk.Size = new System.Drawing.Size(40, 20);
            this.textBoxInternalIpPort6PingResponseOk.TabIndex = 17;
            this.textBoxInternalIpPort6PingResponseOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelInternalIpPort6PingResponseOk
            // 
            this.labelInternalIpPort6PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInternalIpPort6PingResponseOk.AutoSize = true;
            this.labelInternalIpPort6PingResponseOk.Location = new System.Drawing.Point(235, 194);
            this.labelInternalIpPort6PingResponseOk.Name = "labelInternalIpPort6PingResponseOk";
            this.labelInternalIpPort6PingResponseOk.Size = new System.Drawing.Size(163, 13);
            this.labelInternalIpPort6PingResponseOk.TabIndex = 16;
            this.labelInternalIpPort6PingResponseOk.Text = "Internal Ip Port 6 Ping Response:";
            // 
            // textBoxInternalIpPort7PingResponseOk
            // 
            this.textBoxInternalIpPort7PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInternalIpPort7PingResponseOk.Location = new System.Drawing.Point(411, 217);
            this.textBoxInternalIpPort7PingResponseOk.Name = "textBoxInternalIpPort7PingResponseOk";
            this.textBoxInternalIpPort7PingResponseOk.ReadOnly = true;
            this.textBoxInternalIpPort7PingResponseOk.Size = new System.Drawing.Size(40, 20);
            this.textBoxInternalIpPort7PingResponseOk.TabIndex = 19;
            this.textBoxInternalIpPort7PingResponseOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelInternalIpPort7PingResponseOk
            // 
            this.labelInternalIpPort7PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInternalIpPort7PingResponseOk.AutoSize = true;
            this.labelInternalIpPort7PingResponseOk.Location = new System.Drawing.Point(235, 220);
            this.labelInternalIpPort7PingResponseOk.Name = "labelInternalIpPort7PingResponseOk";
            this.labelInternalIpPort7PingResponseOk.Size = new System.Drawing.Size(163, 13);
            this.labelInternalIpPort7PingResponseOk.TabIndex = 18;
            this.labelInternalIpPort7PingResponseOk.Text = "Internal Ip Port 7 Ping Response:";
            // 
            // textBoxInternalIpPort8PingResponseOk
            // 
            this.textBoxInternalIpPort8PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInternalIpPort8PingResponseOk.Location = new System.Drawing.Point(411, 243);
            this.textBoxInternalIpPort8PingResponseOk.Name = "textBoxInternalIpPort8PingResponseOk";
            this.textBoxInternalIpPort8PingResponseOk.ReadOnly = true;
            this.textBoxInternalIpPort8PingResponseOk.Size = new System.Drawing.Size(40, 20);
            this.textBoxInternalIpPort8PingResponseOk.TabIndex = 21;
            this.textBoxInternalIpPort8PingResponseOk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelInternalIpPort8PingResponseOk
            // 
            this.labelInternalIpPort8PingResponseOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInternalIpPort8PingResponseOk.AutoSize = true;
            this.labelInternalIpPort8PingResponseOk.Location = new System.Drawing.Point(235, 246);
            this.labelInternalIpPort8PingResponseOk.Name = "labelInternalIpPort8PingResponseOk";
            this.labelInternalIpPort8PingResponseOk.Size = new System.Drawing.Size(160, 13);
            this.labelInternalIpPort8PingResponseOk.TabIndex = 20;
            this.labelInternalIpPort8PingResponseOk.Text = "Internal Ip Port8 Ping Response:";
            // 
            // textBoxPanDriveFaulted
            // 
            this.textBoxPanDriveFaulted.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxPanDriveFaulted.Location = new System.Drawing.Point(179, 6);
            this.textBoxPanDriveFaulted.Name = "textBoxPanDriveFaulted";
            this.textBoxPanDriveFaulted.ReadOnly = true;
            this.textBoxPanDriveFaulted.Size = new System.Drawing.Size(40, 20);
            this.textBoxPanDriveFaulted.TabIndex = 23;
            this.textBoxPanDriveFaulted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPanDriveFaulted
            // 
            this.labelPanDriveFaulted.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPanDriveFaulted.AutoSize = true;
            this.labelPanDriveFaulted.Location = new System.Drawing.Point(3, 9);
            this.labelPanDriveFaulted.Name = "labelPanDriveFaulted";
            this.labelPanDriveFaulted.Size = new System.Drawing.Size(95, 13);
            this.labelPanDriveFaulted.TabIndex = 22;
            this.labelPanDriveFaulted.Text = "Pan Drive Faulted:";
            // 
            // textBoxPanEncoderInitializationError
            // 
            this.textBoxPanEncoderInitializationError.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxPanEncoderInitializationError.Location = new System.Drawing.Point(179, 32);
            this.textBoxPanEncoderInitializationError.Name = "textBoxPanEncoderInitializationError";
            this.textBoxPanEncoderInitializationError.ReadOnly = true;
            this.textBoxPanEncoderInitializationError.Size = new System.Drawing.Size(40, 20);
            this.textBoxPanEncoderInitializationError.TabIndex = 25;
            this.textBoxPanEncoderInitializationError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPanEncoderInitializationError
            // 
            this.labelPanEncoderInitializationError.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPanEncoderInitializationError.AutoSize = true;
            this.labelPanEncoderInitializationError.Location = new System.Drawing.Point(3, 35);
            this.labelPanEncoderInitializationError.Name = "labelPanEncoderInitializationError";
            this.labelPanEncoderInitializationError.Size = new System.Drawing.Size(154, 13);
            this.labelPanEncoderInitializationError.TabIndex = 24;
            this.labelPanEncoderInitializationError.Text = "Pan Encoder Initialization Error:";
            // 
            // textBoxPanLimitSwitchAsserted
            // 
            this.textBoxPanLimitSwitchAsserted.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxPanLimitSwitchAsserted.Location = new System.Drawing.Point(179, 58);
            this.textBoxPanLimitSwitchAsserted.Name = "textBoxPanLimitSwitchAsserted";
            this.textBoxPanLimitSwitchAsserted.ReadOnly = true;
            this.textBoxPanLimitSwitchAsserted.Size = new System.Drawing.Size(40, 20);
            this.textBoxPanLimitSwitchAsserted.TabIndex = 27;
            this.textBoxPanLimitSwitchAsserted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPanLimitSwitchAsserted
            // 
            this.labelPanLimitSwitchAsserted.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPanLimitSwitchAsserted.AutoSize = true;
            this.labelPanLimitSwitchAsserted.Location = new System.Drawing.Point(3, 61);
            this.labelPanLimitSwitchAsserted.Name = "labelPanLimitSwitchAsserted";
            this.labelPanLimitSwitchAsserted.Size = new System.Drawing.Size(132, 13);
            this.labelPanLimitSwitchAsserted.TabIndex = 26;
            this.labelPanLimitSwitchAsserted.Text = "Pan Limit Switch Asserted:";
            // 
            // textBoxPanMotorControllerCommsFailed
            // 
            this.textBoxPanMotorControllerCommsFailed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxPanMotorControllerCommsFailed.Location = new System.Drawing.Point(179, 84);
            this.textBoxPanMotorControllerCommsFailed.Name = "textBoxPanMotorControllerCommsFailed";
            this.textBoxPanMotorControllerCommsFailed.ReadOnly = true;
            this.textBoxPanMotorControllerCommsFailed.Size = new System.Drawing.Size(40, 20);
            this.textBoxPanMotorControllerCommsFailed.TabIndex = 29;
            this.textBoxPanMotorControllerCommsFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPanMotorControllerCommsFailed
            // 
            this.labelPanMotorControllerCommsFailed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPanMotorControllerCommsFailed.AutoSize = true;
            this.labelPanMotorControllerCommsFailed.Location = new System.Drawing.Point(3, 87);
            this.labelPanMotorControllerCommsFailed.Name = "labelPanMotorControllerCommsFailed";
            this.labelPanMotorControllerCommsFailed.Size = new System.Drawing.Size(174, 13);
            this.labelPanMotorControllerCommsFailed.TabIndex = 28;
            this.labelPanMotorControllerCommsFailed.Text = "Pan Motor Controller Comms Failed:";
            // 
            // textBoxPanMotorStall
            // 
            this.textBoxPanMotorStall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxPanMotorStall.Location = new System.Drawing.Point(179, 110);
            this.textBoxPanMotorStall.Name = "textBoxPanMotorStall";
            this.textBoxPanMotorStall.ReadOnly = true;
            this.textBoxPanMotorStall.Size = new System.Drawing.Size(40, 20);
            this.textBoxPanMotorStall.TabIndex = 31;
            this.textBoxPanMotorStall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPanMotorStall
            // 
            this.labelPanMotorStall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPanMotorStall.AutoSize = true;
            this.labelPanMotorStall.Location = new System.Drawing.Point(3, 113);
            this.labelPanMotorStall.Name = "labelPanMotorStall";
            this.labelPanMotorStall.Size = new System.Drawing.Size(82, 13);
            this.labelPanMotorStall.TabIndex = 30;
            this.labelPanMotorStall.Text = "Pan Motor Stall:";
            // 
            // textBoxPanSoftLimit
            // 
            this.textBoxPanSoftLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxPanSoftLimit.Location = new System.Drawing.Point(179, 136);
            this.textBoxPanSoftLimit.Name = "textBoxPanSoftLimit";
            this.textBoxPanSoftLimit.ReadOnly = true;
            this.textBoxPanSoftLimit.Size = new System.Drawing.Size(40, 20);
            this.textBoxPanSoftLimit.TabIndex = 33;
            this.textBoxPanSoftLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPanSoftLimit
            // 
            this.labelPanSoftLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPanSoftLimit.AutoSize = true;
            this.labelPanSoftLimit.Location = new System.Drawing.Point(3, 139);
            this.labelPanSoftLimit.Name = "labelPanSoftLimit";
            this.labelPanSoftLimit.Size = new System.Drawing.Size(75, 13);
            this.labelPanSoftLimit.TabIndex = 32;
            this.labelPanSoftLimit.Text = "Pan Soft Limit:";
            // 
            // textBoxTiltDriveFaulted
            // 
            this.textBoxTiltDriveFaulted.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxTiltDriveFaulted.Location = new System.Drawing.Point(411, 6);
            this.textBoxTiltDriveFaulted.Name = "textBoxTiltDriveFaulted";
            this.textBoxTiltDriveFaulted.ReadOnly = true;
            this.textBoxTiltDriveFaulted.Size = new System.Drawing.Size(40, 20);
            this.textBoxTiltDriveFaulted.TabIndex = 35;
            this.textBoxTiltDriveFaulted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTiltDriveFaulted
            // 
            this.labelTiltDriveFaulted.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTiltDriveFaulted.AutoSize = true;
            this.labelTiltDriveFaulted.Location = new System.Drawing.Point(235, 9);
            this.labelTiltDriveFaulted.Name = "labelTiltDriveFaulted";
            this.labelTiltDriveFaulted.Size = new System.Drawing.Size(90, 13);
            this.labelTiltDriveFaulted.TabIndex = 34;
            this.labelTiltDriveFaulted.Text = "Tilt Drive Faulted:";
            // 
            // textBoxTiltEncoderInitializationError
            // 
            this.textBoxTiltEncoderInitializationError.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxTiltEncoderInitializationError.Location = new System.Drawing.Point(411, 32);
            this.textBoxTiltEncoderInitializationError.Name = "textBoxTiltEncoderInitializationError";
            this.textBoxTiltEncoderInitializationError.ReadOnly = true;
            this.textBoxTiltEncoderInitializationError.Size = new System.Drawing.Size(40, 20);
            this.textBoxTiltEncoderInitializationError.TabIndex = 37;
            this.textBoxTiltEncoderInitializationError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTiltEncoderInitializationError
            // 
            this.labelTiltEncoderInitializationError.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTiltEncoderInitializationError.AutoSize = true;
            this.labelTiltEncoderInitializationError.Location = new System.Drawing.Point(235, 35);
            this.labelTiltEncoderInitializationError.Name = "labelTiltEncoderInitializationError";
            this.labelTiltEncoderInitializationError.Size = new System.Drawing.Size(149, 13);
            this.labelTiltEncoderInitializationError.TabIndex = 36;
            this.labelTiltEncoderInitializationError.Text = "Tilt Encoder Initialization Error:";
            // 
            // textBoxTiltLimitSwitchAsserted
            // 
            this.textBoxTiltLimitSwitchAsserted.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxTiltLimitSwitchAsserted.Location = new System.Drawing.Point(411, 58);
            this.textBoxTiltLimitSwitchAsserted.Name = "textBoxTiltLimitSwitchAsserted";
            this.textBoxTiltLimitSwitchAsserted.ReadOnly = true;
            this.textBoxTiltLimitSwitchAsserted.Size = new System.Drawing.Size(40, 20);
            this.textBoxTiltLimitSwitchAsserted.TabIndex = 39;
            this.textBoxTiltLimitSwitchAsserted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTiltLimitSwitchAsserted
            // 
            this.labelTiltLimitSwitchAsserted.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTiltLimitSwitchAsserted.AutoSize = true;
            this.labelTiltLimitSwitchAsserted.Location = new System.Drawing.Point(235, 61);
            this.labelTiltLimitSwitchAsserted.Name = "labelTiltLimitSwitchAsserted";
            this.labelTiltLimitSwitchAsserted.Size = new System.Drawing.Size(127, 13);
            this.labelTiltLimitSwitchAsserted.TabIndex = 38;
            this.labelTiltLimitSwitchAsserted.Text = "Tilt Limit Switch Asserted:";
            // 
            // textBoxMachineStatus
            // 
            this.textBoxMachineStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxMachineStatus.Location = new System.Drawing.Point(238, 334);
            this.textBoxMachineStatus.Name = "textBoxMachineStatus";
            this.textBoxMachineStatus.ReadOnly = true;
            this.textBoxMachineStatus.Size = new System.Drawing.Size(74, 20);
            this.textBoxMachineStatus.TabIndex = 49;
            this.textBoxMachineStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelMachineStatus
            // 
            this.labelMachineStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelMachineStatus.AutoSize = true;
            this.labelMachineStatus.Location = new System.Drawing.Point(125, 337);
            this.labelMachineStatus.Name = "labelMachineStatus";
            this.labelMachineStatus.Size = new System.Drawing.Size(84, 13);
            this.labelMachineStatus.TabIndex = 48;
            this.labelMachineStatus.Text = "Machine Status:";
            // 
            // textBoxNotUsedAtTheMoment
            // 
            this.textBoxNotUsedAtTheMoment.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxNotUsedAtTheMoment.Location = new System.Drawing.Point(179, 295);
            this.textBoxNotUsedAtTheMoment.Name = "textBoxNotUsedAtTheMoment";
            this.textBoxNotUsedAtTheMoment.ReadOnly = true;
            this.textBoxNotUsedAtTheMoment.Size = new System.Drawing.Size(40, 20);
            this.textBoxNotUsedAtTheMoment.TabIndex = 47;
            this.textBoxNotUsedAtTheMoment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelNotUsedAtTheMoment
            // 
            this.labelNotUsedAtTheMoment.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelNotUsedAtTheMoment.AutoSize = true;
            this.labelNotUsedAtTheMoment.Location = new System.Drawing.Point(3, 298);
            this.labelNotUsedAtTheMoment.Name = "labelNotUsedAtTheMoment";
            this.labelNotUsedAtTheMoment.Size = new System.Drawing.Size(131, 13);
            this.labelNotUsedAtTheMoment.TabIndex = 46;
            this.labelNotUsedAtTheMoment.Text = "Not Used At The Moment:";
            // 
            // textBoxTiltSoftLimit
            // 
            this.textBoxTiltSoftLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxTiltSoftLimit.Location = new System.Drawing.Point(411, 136);
            this.textBoxTiltSoftLimit.Name = "textBoxTiltSoftLimit";
            this.textBoxTiltSoftLimit.ReadOnly = true;
            this.textBoxTiltSoftLimit.Size = new System.Drawing.Size(40, 20);
            this.textBoxTiltSoftLimit.TabIndex = 45;
            this.textBoxTiltSoftLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTiltSoftLimit
            // 
            this.labelTiltSoftLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTiltSoftLimit.AutoSize = true;
            this.labelTiltSoftLimit.Location = new System.Drawing.Point(235, 139);
            this.labelTiltSoftLimit.Name = "labelTiltSoftLimit";
            this.labelTiltSoftLimit.Size = new System.Drawing.Size(70, 13);
            this.labelTiltSoftLimit.TabIndex = 44;
            this.labelTiltSoftLimit.Text = "Tilt Soft Limit:";
            // 
            // textBoxTiltMotorStall
            // 
            this.textBoxTiltMotorStall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxTiltMotorStall.Location = new System.Drawing.Point(411, 110);
            this.textBoxTiltMotorStall.Name = "textBoxTiltMotorStall";
            this.textBoxTiltMotorStall.ReadOnly = true;
            this.textBoxTiltMotorStall.Size = new System.Drawing.Size(40, 20);
            this.textBoxTiltMotorStall.TabIndex = 43;
            this.textBoxTiltMotorStall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTiltMotorStall
            // 
            this.labelTiltMotorStall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTiltMotorStall.AutoSize = true;
            this.labelTiltMotorStall.Location = new System.Drawing.Point(235, 113);
            this.labelTiltMotorStall.Name = "labelTiltMotorStall";
            this.labelTiltMotorStall.Size = new System.Drawing.Size(77, 13);
            this.labelTiltMotorStall.TabIndex = 42;
            this.labelTiltMotorStall.Text = "Tilt Motor Stall:";
            // 
            // textBoxTiltMotorControllerCommsFailed
            // 
            this.textBoxTiltMotorControllerCommsFailed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxTiltMotorControllerCommsFailed.Location = new System.Drawing.Point(411, 84);
            this.textBoxTiltMotorControllerCommsFailed.Name = "textBoxTiltMotorControllerCommsFailed";
            this.textBoxTiltMotorControllerCommsFailed.ReadOnly = true;
            this.textBoxTiltMotorControllerCommsFailed.Size = new System.Drawing.Size(40, 20);
            this.textBoxTiltMotorControllerCommsFailed.TabIndex = 41;
            this.textBoxTiltMotorControllerCommsFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTiltMotorControllerCommsFailed
            // 
            this.labelTiltMotorControllerCommsFailed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTiltMotorControllerCommsFailed.AutoSize = true;
            this.labelTiltMotorControllerCommsFailed.Location = new System.Drawing.Point(235, 87);
            this.labelTiltMotorControllerCommsFailed.Name = "labelTiltMotorControllerCommsFailed";
            this.labelTiltMotorControllerCommsFailed.Size = new System.Drawing.Size(169, 13);
            this.labelTiltMotorControllerCommsFailed.TabIndex = 40;
            this.labelTiltMotorControllerCommsFailed.Text = "Tilt Motor Controller Comms Failed:";
            // 
            // MoxaUserControlMachineStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MoxaUserControlMachineStatus";
            this.Size = new System.Drawing.Size(464, 359);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label labelEnclosureTemperature;
        private System.Windows.Forms.TextBox textBoxEnclosureTemperature;
        private System.Windows.Forms.TextBox textBoxFanCurrentPresent;
        private System.Windows.Forms.Label labelFanCurrentPresent;
        private System.Windows.Forms.TextBox textBoxFansOn;
        private System.Windows.Forms.Label labelFansOn;
        private System.Windows.Forms.TextBox textBoxInternalIpPort1PingResponseOk;
        private System.Windows.Forms.Label labelInternalIpPort1PingResponseOk;
        private System.Windows.Forms.TextBox textBoxInternalIpPort2PingResponseOk;
        private System.Windows.Forms.Label labelInternalIpPort2PingResponseOk;
        private System.Windows.Forms.TextBox textBoxInternalIpPort3PingResponseOk;
        private System.Windows.Forms.Label labelInternalIpPort3PingResponseOk;
        private System.Windows.Forms.TextBox textBoxInternalIpPort4PingResponseOk;
        private System.Windows.Forms.Label labelInternalIpPort4PingResponseOk;
        private System.Windows.Forms.TextBox textBoxInternalIpPort5PingResponseOk;
        private System.Windows.Forms.Label labelInternalIpPort5PingResponseOk;
        private System.Windows.Forms.TextBox textBoxInternalIpPort6PingResponseOk;
        private System.Windows.Forms.Label labelInternalIpPort6PingResponseOk;
        private System.Windows.Forms.TextBox textBoxInternalIpPort7PingResponseOk;
        private System.Windows.Forms.Label labelInternalIpPort7PingResponseOk;
        private System.Windows.Forms.TextBox textBoxInternalIpPort8PingResponseOk;
        private System.Windows.Forms.Label labelInternalIpPort8PingResponseOk;
        private System.Windows.Forms.TextBox textBoxPanDriveFaulted;
        private System.Windows.Forms.Label labelPanDriveFaulted;
        private System.Windows.Forms.TextBox textBoxPanEncoderInitializationError;
        private System.Windows.Forms.Label labelPanEncoderInitializationError;
        private System.Windows.Forms.TextBox textBoxPanLimitSwitchAsserted;
        private System.Windows.Forms.Label labelPanLimitSwitchAsserted;
        private System.Windows.Forms.TextBox textBoxPanMotorControllerCommsFailed;
        private System.Windows.Forms.Label labelPanMotorControllerCommsFailed;
        private System.Windows.Forms.TextBox textBoxPanMotorStall;
        private System.Windows.Forms.Label labelPanMotorStall;
        private System.Windows.Forms.TextBox textBoxPanSoftLimit;
        private System.Windows.Forms.Label labelPanSoftLimit;
        private System.Windows.Forms.TextBox textBoxTiltDriveFaulted;
        private System.Windows.Forms.Label labelTiltDriveFaulted;
        private System.Windows.Forms.TextBox textBoxTiltEncoderInitializationError;
        private System.Windows.Forms.Label labelTiltEncoderInitializationError;
        private System.Windows.Forms.TextBox textBoxTiltLimitSwitchAsserted;
        private System.Windows.Forms.Label labelTiltLimitSwitchAsserted;
        private System.Windows.Forms.TextBox textBoxMachineStatus;
        private System.Windows.Forms.Label labelMachineStatus;
        private System.Windows.Forms.TextBox textBoxNotUsedAtTheMoment;
        private System.Windows.Forms.Label labelNotUsedAtTheMoment;
        private System.Windows.Forms.TextBox textBoxTiltSoftLimit;
        private System.Windows.Forms.Label labelTiltSoftLimit;
        private System.Windows.Forms.TextBox textBoxTiltMotorStall;
        private System.Windows.Forms.Label labelTiltMotorStall;
        private System.Windows.Forms.TextBox textBoxTiltMotorControllerCommsFailed;
        private System.Windows.Forms.Label labelTiltMotorControllerCommsFailed;
    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace PanTiltLibrary.UserControls
{
	public partial class MoxaUserControlDriveDetailStatus
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
            this.groupBoxOtherErrors = new System.Windows.Forms.GroupBox();
            this.checkBoxExceededPeakDriveCurrent = new System.Windows.Forms.CheckBox();
            this.checkBoxElmoDriveHardLimitSwitchDetected = new System.Windows.Forms.CheckBox();
            this.checkBoxTriggeredHighLimitSwitch = new System.Windows.Forms.CheckBox();
            this.checkBoxTriggeredLowLimitSwitch = new System.Windows.Forms.CheckBox();
            this.groupBoxDriveFaultErrors = new System.Windows.Forms.GroupBox();
            this.checkBoxInternalElmoConfigurationError = new System.Windows.Forms.CheckBox();
            this.checkBoxInternalElmoCpuError = new System.Windows.Forms.CheckBox();
            this.checkBoxInternalElmoProgramError = new System.Windows.Forms.CheckBox();
            this.checkBoxInternalElmoStackOverflowError = new System.Windows.Forms.CheckBox();
            this.checkBoxStoppedByLimit = new System.Windows.Forms.CheckBox();
            this.checkBoxPowerSupplyVoltageHigh = new System.Windows.Forms.CheckBox();
            this.checkBoxPowerSupplyVoltageLow = new System.Windows.Forms.CheckBox();
            this.checkBoxDriveOrMotorWindingShortCircuit = new System.Windows.Forms.CheckBox();
            this.checkBoxDriveTemperatureExceeded = new System.Windows.Forms.CheckBox();
            this.groupBoxMotorStalledErrors = new System.Windows.Forms.GroupBox();
            this.checkBoxDrivePositionTrackingExceeded = new System.Windows.Forms.CheckBox();
            this.checkBoxDriveSpeedTrackingExceeded = new System.Windows.Forms.CheckBox();
            this.checkBoxExceededSetPositionLimit = new System.Windows.Forms.CheckBox();
            this.checkBoxMotorIsPoweredButNotMoving = new System.Windows.Forms.CheckBox();
            this.checkBoxMotorWillNotStart = new System.Windows.Forms.CheckBox();
            this.textBoxUnused = new System.Windows.Forms.TextBox();
            this.labelUnusedBits = new System.Windows.Forms.Label();
            this.labelDriveDetailStatus = new System.Windows.Forms.Label();
            this.textBoxDriveDetailStatus = new System.Windows.Forms.TextBox();
            this.PanelMain.SuspendLayout();
            this.groupBoxOtherErrors.SuspendLayout();
            this.groupBoxDriveFaultErrors.SuspendLayout();
            this.groupBoxMotorStalledErrors.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelDriveDetailStatus);
            this.PanelMain.Controls.Add(this.groupBoxOtherErrors);
            this.PanelMain.Controls.Add(this.groupBoxMotorStalledErrors);
            this.PanelMain.Controls.Add(this.textBoxDriveDetailStatus);
            this.PanelMain.Controls.Add(this.groupBoxDriveFaultErrors);
            this.PanelMain.Controls.Add(this.labelUnusedBits);
            this.PanelMain.Controls.Add(this.textBoxUnused);
            this.PanelMain.Size = new System.Drawing.Size(460, 389);
            // 
            // groupBoxOtherErrors
            // 
            this.groupBoxOtherErrors.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxOtherErrors.Controls.Add(this.checkBoxExceededPeakDriveCurrent);
            this.groupBoxOtherErrors.Controls.Add(this.checkBoxElmoDriveHardLimitSwitchDetected);
            this.groupBoxOtherErrors.Controls.Add(this.checkBoxTriggeredHighLimitSwitch);
            this.groupBoxOtherErrors.Controls.Add(this.checkBoxTriggeredLowLimitSwitch);
            this.groupBoxOtherErrors.Location = new System.Drawing.Point(3, 3);
            this.groupBoxOtherErrors.Name = "groupBoxOtherErrors";
            this.groupBoxOtherErrors.Size = new System.Drawing.Size(216, 109);
            this.groupBoxOtherErrors.TabIndex = 22;
            this.groupBoxOtherErrors.TabStop = false;
            this.groupBoxOtherErrors.Text = "Other Errors";
            // 
            // checkBoxExceededPeakDriveCurrent
            // 
            this.checkBoxExceededPeakDriveCurrent.AutoSize = true;
            this.checkBoxExceededPeakDriveCurrent.Enabled = false;
            this.checkBoxExceededPeakDriveCurrent.Location = new System.Drawing.Point(6, 19);
            this.checkBoxExceededPeakDriveCurrent.Name = "checkBoxExceededPeakDriveCurrent";
            this.checkBoxExceededPeakDriveCurrent.Size = new System.Drawing.Size(167, 17);
            this.checkBoxExceededPeakDriveCurrent.TabIndex = 6;
            this.checkBoxExceededPeakDriveCurrent.Text = "Exceeded Peak Drive Current";
            this.checkBoxExceededPeakDriveCurrent.UseVisualStyleBackColor = true;
            // 
            // checkBoxElmoDriveHardLimitSwitchDetected
            // 
            this.checkBoxElmoDriveHardLimitSwitchDetected.AutoSize = true;
            this.checkBoxElmoDriveHardLimitSwitchDetected.Enabled = false;
            this.checkBoxElmoDriveHardLimitSwitchDetected.Location = new System.Drawing.Point(6, 42);
            this.checkBoxElmoDriveHardLimitSwitchDetected.Name = "checkBoxElmoDriveHardLimitSwitchDetected";
            this.checkBoxElmoDriveHardLimitSwitchDetected.Size = new System.Drawing.Size(209, 17);
            this.checkBoxElmoDriveHardLimitSwitchDetected.TabIndex = 5;
            this.checkBoxElmoDriveHardLimitSwitchDetected.Text = "Elmo Drive Hard Limit Switch Detected";
            this.checkBoxElmoDriveHardLimitSwitchDetected.UseVisualStyleBackColor = true;
            // 
            // checkBoxTriggeredHighLimitSwitch
            // 
            this.checkBoxTriggeredHighLimitSwitch.AutoSize = true;
            this.checkBoxTriggeredHighLimitSwitch.Enabled = false;
            this.checkBoxTriggeredHighLimitSwitch.Location = new System.Drawing.Point(6, 65);
            this.checkBoxTriggeredHighLimitSwitch.Name = "checkBoxTriggeredHighLimitSwitch";
            this.checkBoxTriggeredHighLimitSwitch.Size = new System.Drawing.Size(155, 17);
            this.checkBoxTriggeredHighLimitSwitch.TabIndex = 16;
            this.checkBoxTriggeredHighLimitSwitch.Text = "Triggered High Limit Switch";
            this.checkBoxTriggeredHighLimitSwitch.UseVisualStyleBackColor = true;
            // 
            // checkBoxTriggeredLowLimitSwitch
            // 
            this.checkBoxTriggeredLowLimitSwitch.AutoSize = true;
            this.checkBoxTriggeredLowLimitSwitch.Enabled = false;
            this.checkBoxTriggeredLowLimitSwitch.Location = new System.Drawing.Point(6, 88);
            this.checkBoxTriggeredLowLimitSwitch.Name = "checkBoxTriggeredLowLimitSwitch";
            this.checkBoxTriggeredLowLimitSwitch.Size = new System.Drawing.Size(153, 17);
            this.checkBoxTriggeredLowLimitSwitch.TabIndex = 17;
            this.checkBoxTriggeredLowLimitSwitch.Text = "Triggered Low Limit Switch";
            this.checkBoxTriggeredLowLimitSwitch.UseVisualStyleBackColor = true;
            // 
            // groupBoxDriveFaultErrors
            // 
            this.groupBoxDriveFaultErrors.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxDriveFaultErrors.Controls.Add(this.checkBoxInternalElmoConfigurationError);
            this.groupBoxDriveFaultErrors.Controls.Add(this.checkBoxInternalElmoCpuError);
            this.groupBoxDriveFaultErrors.Controls.Add(this.checkBoxInternalElmoProgramError);
            this.groupBoxDriveFaultErrors.Controls.Add(this.checkBoxInternalElmoStackOverflowError);
            this.groupBoxDriveFaultErrors.Controls.Add(this.checkBoxStoppedByLimit);
            this.groupBoxDriveFaultErrors.Controls.Add(this.checkBoxPowerSupplyVoltageHigh);
            this.groupBoxDriveFaultErrors.Controls.Add(this.checkBoxPowerSupplyVoltageLow);
            this.groupBoxDriveFaultErrors.Controls.Add(this.checkBoxDriveOrMotorWindingShortCircuit);
            this.groupBoxDriveFaultErrors.Controls.Add(this.checkBoxDriveTemperatureExceeded);
            this.groupBoxDriveFaultErrors.Location = new System.Drawing.Point(224, 3);
            this.groupBoxDriveFaultErrors.Name = "groupBoxDriveFaultErrors";
            this.groupBoxDriveFaultErrors.Size = new System.Drawing.Size(215, 249);
            this.groupBoxDriveFaultErrors.TabIndex = 21;
            this.groupBoxDriveFaultErrors.TabStop = false;
            this.groupBoxDriveFaultErrors.Text = "Drive Fault Errors";
            // 
            // checkBoxInternalElmoConfigurationError
            // 
            this.checkBoxInternalElmoConfigurationError.AutoSize = true;
            this.checkBoxInternalElmoConfigurationError.Enabled = false;
            this.checkBoxInternalElmoConfigurationError.Location = new System.Drawing.Point(6, 19);
            this.checkBoxInternalElmoConfigurationError.Name = "checkBoxInternalElmoConfigurationError";
            this.checkBoxInternalElmoConfigurationError.Size = new System.Drawing.Size(177, 17);
            this.checkBoxInternalElmoConfigurationError.TabIndex = 8;
            this.checkBoxInternalElmoConfigurationError.Text = "Internal Elmo Configuration Error";
            this.checkBoxInternalElmoConfigurationError.UseVisualStyleBackColor = true;
            // 
            // checkBoxInternalElmoCpuError
            // 
            this.checkBoxInternalElmoCpuError.AutoSize = true;
            this.checkBoxInternalElmoCpuError.Enabled = false;
            this.checkBoxInternalElmoCpuError.Location = new System.Drawing.Point(6, 42);
            this.checkBoxInternalElmoCpuError.Name = "checkBoxInternalElmoCpuError";
            this.checkBoxInternalElmoCpuError.Size = new System.Drawing.Size(137, 17);
            this.checkBoxInternalElmoCpuError.TabIndex = 9;
            this.checkBoxInternalElmoCpuError.Text = "Internal Elmo CPU Error";
            this.checkBoxInternalElmoCpuError.UseVisualStyleBackColor = true;
            // 
            // checkBoxInternalElmoProgramError
            // 
            this.checkBoxInternalElmoProgramError.AutoSize = true;
            this.checkBoxInternalElmoProgramError.Enabled = false;
            this.checkBoxInternalElmoProgramError.Location = new System.Drawing.Point(6, 65);
            this.checkBoxInternalElmoProgramError.Name = "checkBoxInternalElmoProgramError";
            this.checkBoxInternalElmoProgramError.Size = new System.Drawing.Size(154, 17);
            this.checkBoxInternalElmoProgramError.TabIndex = 19;
            this.checkBoxInternalElmoProgramError.Text = "Internal Elmo Program Error";
            this.checkBoxInternalElmoProgramError.UseVisualStyleBackColor = true;
            // 
            // checkBoxInternalElmoStackOverflowError
            // 
            this.checkBoxInternalElmoStackOverflowError.AutoSize = true;
            this.checkBoxInternalElmoStackOverflowError.Enabled = false;
            this.checkBoxInternalElmoStackOverflowError.Location = new System.Drawing.Point(6, 88);
            this.checkBoxInternalElmoStackOverflowError.Name = "checkBoxInternalElmoStackOverflowError";
            this.checkBoxInternalElmoStackOverflowError.Size = new System.Drawing.Size(188, 17);
            this.checkBoxInternalElmoStackOverflowError.TabIndex = 10;
            this.checkBoxInternalElmoStackOverflowError.Text = "Internal Elmo Stack Overflow Error";
            this.checkBoxInternalElmoStackOverflowError.UseVisualStyleBackColor = true;
            // 
            // checkBoxStoppedByLimit
            // 
            this.checkBoxStoppedByLimit.AutoSize = true;
            this.checkBoxStoppedByLimit.Enabled = false;
            this.checkBoxStoppedByLimit.Location = new System.Drawing.Point(6, 203);
            this.checkBoxStoppedByLimit.Name = "checkBoxStoppedByLimit";
            this.checkBoxStoppedByLimit.Size = new System.Drawing.Size(105, 17);
            this.checkBoxStoppedByLimit.TabIndex = 15;
            this.checkBoxStoppedByLimit.Text = "Stopped By Limit";
            this.checkBoxStoppedByLimit.UseVisualStyleBackColor = true;
            // 
            // checkBoxPowerSupplyVoltageHigh
            // 
            this.checkBoxPowerSupplyVoltageHigh.AutoSize = true;
            this.checkBoxPowerSupplyVoltageHigh.Enabled = false;
            this.checkBoxPowerSupplyVoltageHigh.Location = new System.Drawing.Point(6, 111);
            this.checkBoxPowerSupplyVoltageHigh.Name = "checkBoxPowerSupplyVoltageHigh";
            this.checkBoxPowerSupplyVoltageHigh.Size = new System.Drawing.Size(155, 17);
            this.checkBoxPowerSupplyVoltageHigh.TabIndex = 13;
            this.checkBoxPowerSupplyVoltageHigh.Text = "Power Supply Voltage High";
            this.checkBoxPowerSupplyVoltageHigh.UseVisualStyleBackColor = true;
            // 
            // checkBoxPowerSupplyVoltageLow
            // 
            this.checkBoxPowerSupplyVoltageLow.AutoSize = true;
            this.checkBoxPowerSupplyVoltageLow.Enabled = false;
            this.checkBoxPowerSupplyVoltageLow.Location = new System.Drawing.Point(6, 134);
            this.checkBoxPowerSupplyVoltageLow.Name = "checkBoxPowerSupplyVoltageLow";
            this.checkBoxPowerSupplyVoltageLow.Size = new System.Drawing.Size(153, 17);
            this.checkBoxPowerSupplyVoltageLow.TabIndex = 14;
            this.checkBoxPowerSupplyVoltageLow.Text = "Power Supply Voltage Low";
            this.checkBoxPowerSupplyVoltageLow.UseVisualStyleBackColor = true;
            // 
            // checkBoxDriveOrMotorWindingShortCircuit
            // 
            this.checkBoxDriveOrMotorWindingShortCircuit.AutoSize = true;
            this.checkBoxDriveOrMotorWindingShortCircuit.Enabled = false;
            this.checkBoxDriveOrMotorWindingShortCircuit.Location = new System.Drawing.Point(6, 157);
            this.checkBoxDriveOrMotorWindingShortCircuit.Name = "checkBoxDriveOrMotorWindingShortCircuit";
            this.checkBoxDriveOrMotorWindingShortCircuit.Size = new System.Drawing.Size(197, 17);
            this.checkBoxDriveOrMotorWindingShortCircuit.TabIndex = 1;
            this.checkBoxDriveOrMotorWindingShortCircuit.Text = "Drive Or Motor Winding Short Circuit";
            this.checkBoxDriveOrMotorWindingShortCircuit.UseVisualStyleBackColor = true;
            // 
            // checkBoxDriveTemperatureExceeded
            // 
            this.checkBoxDriveTemperatureExceeded.AutoSize = true;
            this.checkBoxDriveTemperatureExceeded.Enabled = false;
            this.checkBoxDriveTemperatureExceeded.Location = new System.Drawing.Point(6, 180);
            this.checkBoxDriveTemperatureExceeded.Name = "checkBoxDriveTemperatureExceeded";
            this.checkBoxDriveTemperatureExceeded.Size = new System.Drawing.Size(165, 17);
            this.checkBoxDriveTemperatureExceeded.TabIndex = 4;
            this.checkBoxDriveTemperatureExceeded.Text = "Drive Temperature Exceeded";
            this.checkBoxDriveTemperatureExceeded.UseVisualStyleBackColor = true;
            // 
            // groupBoxMotorStalledErrors
            // 
            this.groupBoxMotorStalledErrors.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxMotorStalledErrors.Controls.Add(this.checkBoxDrivePositionTrackingExceeded);
            this.groupBoxMotorStalledErrors.Controls.Add(this.checkBoxDriveSpeedTrackingExceeded);
            this.groupBoxMotorStalledErrors.Controls.Add(this.checkBoxExceededSetPositionLimit);
            this.groupBoxMotorStalledErrors.Controls.Add(this.checkBoxMotorIsPoweredButNotMoving);
            this.groupBoxMotorStalledErrors.Controls.Add(this.checkBoxMotorWillNotStart);
            this.groupBoxMotorStalledErrors.Location = new System.Drawing.Point(3, 118);
            this.groupBoxMotorStalledErrors.Name = "groupBoxMotorStalledErrors";
            this.groupBoxMotorStalledErrors.Size = new System.Drawing.Size(216, 134);
            this.groupBoxMotorStalledErrors.TabIndex = 20;
            this.groupBoxMotorStalledErrors.TabStop = false;
            this.groupBoxMotorStalledErrors.Text = "Motor Stalled Errors";
            // 
            // checkBoxDrivePositionTrackingExceeded
            // 
            this.checkBoxDrivePositionTrackingExceeded.AutoSize = true;
            this.checkBoxDrivePositionTrackingExceeded.Enabled = false;
            this.checkBoxDrivePositionTrackingExceeded.Location = new System.Drawing.Point(6, 19);
            this.checkBoxDrivePositionTrackingExceeded.Name = "checkBoxDrivePositionTrackingExceeded";
            this.checkBoxDrivePositionTrackingExceeded.Size = new System.Drawing.Size(187, 17);
            this.checkBoxDrivePositionTrackingExceeded.TabIndex = 2;
            this.checkBoxDrivePositionTrackingExceeded.Text = "Drive Position Tracking Exceeded";
            this.checkBoxDrivePositionTrackingExceeded.UseVisualStyleBackColor = true;
            // 
            // checkBoxDriveSpeedTrackingExceeded
            // 
            this.checkBoxDriveSpeedTrackingExceeded.AutoSize = true;
            this.checkBoxDriveSpeedTrackingExceeded.Enabled = false;
            this.checkBoxDriveSpeedTrackingExceeded.Location = new System.Drawing.Point(6, 42);
            this.checkBoxDriveSpeedTrackingExceeded.Name = "checkBoxDriveSpeedTrackingExceeded";
            this.checkBoxDriveSpeedTrackingExceeded.Size = new System.Drawing.Size(181, 17);
            this.checkBoxDriveSpeedTrackingExceeded.TabIndex = 3;
            this.checkBoxDriveSpeedTrackingExceeded.Text = "Drive Speed Tracking Exceeded";
            this.checkBoxDriveSpeedTrackingExceeded.UseVisualStyleBackColor = true;
            // 
            // checkBoxExceededSetPositionLimit
            // 
            this.checkBoxExceededSetPositionLimit.AutoSize = true;
            this.checkBoxExceededSetPositionLimit.Enabled = false;
            this.checkBoxExceededSetPositionLimit.Location = new System.Drawing.Point(6, 65);
            this.checkBoxExceededSetPositionLimit.Name = "checkBoxExceededSetPositionLimit";
            this.checkBoxExceededSetPositionLimit.Size = new System.Drawing.Size(157, 17);
            this.checkBoxExceededSetPositionLimit.TabIndex = 7;
            this.checkBoxExceededSetPositionLimit.Text = "Exceeded Set Position Limit";
            this.checkBoxExceededSetPositionLimit.UseVisualStyleBackColor = true;
            // 
            // checkBoxMotorIsPoweredButNotMoving
            // 
            this.checkBoxMotorIsPoweredButNotMoving.AutoSize = true;
            this.checkBoxMotorIsPoweredButNotMoving.Enabled = false;
            this.checkBoxMotorIsPoweredButNotMoving.Location = new System.Drawing.Point(6, 88);
            this.checkBoxMotorIsPoweredButNotMoving.Name = "checkBoxMotorIsPoweredButNotMoving";
            this.checkBoxMotorIsPoweredButNotMoving.Size = new System.Drawing.Size(186, 17);
            this.checkBoxMotorIsPoweredButNotMoving.TabIndex = 11;
            this.checkBoxMotorIsPoweredButNotMoving.Text = "Motor Is Powered But Not Moving";
            this.checkBoxMotorIsPoweredButNotMoving.UseVisualStyleBackColor = true;
            // 
            // checkBoxMotorWillNotStart
            // 
            this.checkBoxMotorWillNotStart.AutoSize = true;
            this.checkBoxMotorWillNotStart.Enabled = false;
            this.checkBoxMotorWillNotStart.Location = new System.Drawing.Point(6, 111);
            this.checkBoxMotorWillNotStart.Name = "checkBoxMotorWillNotStart";
            this.checkBoxMotorWillNotStart.Size = new System.Drawing.Size(118, 17);
            this.checkBoxMotorWillNotStart.TabIndex = 12;
            this.checkBoxMotorWillNotStart.Text = "Motor Will Not Start";
            this.checkBoxMotorWillNotStart.UseVisualStyleBackColor = true;
            // 
            // textBoxUnused
            // 
            this.textBoxUnused.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxUnused.Location = new System.Drawing.Point(76, 268);
            this.textBoxUnused.Name = "textBoxUnused";
            this.textBoxUnused.ReadOnly = true;
            this.textBoxUnused.Size = new System.Drawing.Size(51, 20);
            this.textBoxUnused.TabIndex = 23;
            this.textBoxUnused.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelUnusedBits
            // 
            this.labelUnusedBits.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelUnusedBits.AutoSize = true;
            this.labelUnusedBits.Location = new System.Drawing.Point(6, 271);
            this.labelUnusedBits.Name = "labelUnusedBits";
            this.labelUnusedBits.Size = new System.Drawing.Size(64, 13);
            this.labelUnusedBits.TabIndex = 24;
            this.labelUnusedBits.Text = "Unused Bits";
            // 
            // labelDriveDetailStatus
            // 
            this.labelDriveDetailStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDriveDetailStatus.AutoSize = true;
            this.labelDriveDetailStatus.Location = new System.Drawing.Point(227, 271);
            this.labelDriveDetailStatus.Name = "labelDriveDetailStatus";
            this.labelDriveDetailStatus.Size = new System.Drawing.Size(95, 13);
            this.labelDriveDetailStatus.TabIndex = 26;
            this.labelDriveDetailStatus.Text = "Drive Detail Status";
            // 
            // textBoxDriveDetailStatus
            // 
            this.textBoxDriveDetailStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxDriveDetailStatus.Location = new System.Drawing.Point(325, 268);
            this.textBoxDriveDetailStatus.Name = "textBoxDriveDetailStatus";
            this.textBoxDriveDetailStatus.ReadOnly = true;
            this.textBoxDriveDetailStatus.Size = new System.Drawing.Size(70, 20);
            this.textBoxDriveDetailStatus.TabIndex = 25;
            this.textBoxDriveDetailStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MoxaUserControlDriveDetailStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MoxaUserControlDriveDetailStatus";
            this.Size = new System.Drawing.Size(460, 389);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.groupBoxOtherErrors.ResumeLayout(false);
            this.groupBoxOtherErrors.PerformLayout();
            this.groupBoxDriveFaultErrors.ResumeLayout(false);
            this.groupBoxDriveFaultErrors.PerformLayout();
            this.groupBoxMotorStalledErrors.ResumeLayout(false);
            this.groupBoxMotorStalledErrors.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        private System.Windows.Forms.CheckBox checkBoxDriveOrMotorWindingShortCircuit;
        private System.Windows.Forms.CheckBox checkBoxDrivePositionTrackingExceeded;
        private System.Windows.Forms.CheckBox checkBoxDriveSpeedTrackingExceeded;
        private System.Windows.Forms.CheckBox checkBoxDriveTemperatureExceeded;
        private System.Windows.Forms.CheckBox checkBoxElmoDriveHardLimitSwitchDetected;
        private System.Windows.Forms.CheckBox checkBoxExceededPeakDriveCurrent;
        private System.Windows.Forms.CheckBox checkBoxExceededSetPositionLimit;
        private System.Windows.Forms.CheckBox checkBoxInternalElmoConfigurationError;
        private System.Windows.Forms.CheckBox checkBoxInternalElmoCpuError;
        private System.Windows.Forms.CheckBox checkBoxInternalElmoStackOverflowError;
        private System.Windows.Forms.CheckBox checkBoxMotorIsPoweredButNotMoving;
        private System.Windows.Forms.CheckBox checkBoxMotorWillNotStart;
        private System.Windows.Forms.CheckBox checkBoxPowerSupplyVoltageHigh;
        private System.Windows.Forms.CheckBox checkBoxPowerSupplyVoltageLow;
        private System.Windows.Forms.CheckBox checkBoxStoppedByLimit;
        private System.Windows.Forms.CheckBox checkBoxTriggeredHighLimitSwitch;
        private System.Windows.Forms.CheckBox checkBoxTriggeredLowLimitSwitch;
        private System.Windows.Forms.CheckBox checkBoxInternalElmoProgramError;
        private System.Windows.Forms.GroupBox groupBoxMotorStalledErrors;
        private System.Windows.Forms.GroupBox groupBoxDriveFaultErrors;
        private System.Windows.Forms.GroupBox groupBoxOtherErrors;
        private System.Windows.Forms.TextBox textBoxUnused;
        private System.Windows.Forms.Label labelUnusedBits;
        private System.Windows.Forms.Label labelDriveDetailStatus;
        private System.Windows.Forms.TextBox textBoxDriveDetailStatus;
	}
}

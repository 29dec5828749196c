namespace AudioStreamerLibrary.UserControls
{
    
    public partial class IxleniaUserControlVolumeControl
    {
        #region Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.checkBoxMute = new System.Windows.Forms.CheckBox();
            this.textBoxTargetRange = new System.Windows.Forms.TextBox();
            this.textBoxMaxSplAtRange = new System.Windows.Forms.TextBox();
            this.labelMaxSplAtRange = new System.Windows.Forms.Label();
            this.labelTargetRange = new System.Windows.Forms.Label();
            this.labelVolumeControl = new System.Windows.Forms.Label();
            this.ixleniaUserControlAudioLevelLimit1 = new IxleniaUserControlAudioLevelLimit();
            this.factorUserControlVolume1 = new FactorUserControlVolume();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelVolumeControl);
            this.PanelMain.Controls.Add(this.checkBoxMute);
            this.PanelMain.Controls.Add(this.ixleniaUserControlAudioLevelLimit1);
            this.PanelMain.Controls.Add(this.factorUserControlVolume1);
            this.PanelMain.Controls.Add(this.textBoxMaxSplAtRange);
            this.PanelMain.Controls.Add(this.textBoxTargetRange);
            this.PanelMain.Controls.Add(this.labelTargetRange);
            this.PanelMain.Controls.Add(this.labelMaxSplAtRange);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(442, 105);
            // 
            // checkBoxMute
            // 
            this.checkBoxMute.AutoSize = true;
            this.checkBoxMute.Location = new System.Drawing.Point(18, 67);
            this.checkBoxMute.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBoxMute.Name = "checkBoxMute";
            this.checkBoxMute.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxMute.Size = new System.Drawing.Size(50, 17);
            this.checkBoxMute.TabIndex = 8;
            this.checkBoxMute.Text = "Mute";
            this.checkBoxMute.UseVisualStyleBackColor = true;
            this.checkBoxMute.CheckedChanged += new System.EventHandler(this.checkBoxMute_CheckedChanged);
            // 
            // textBoxTargetRange
            // 
            this.textBoxTargetRange.Location = new System.Drawing.Point(319, 50);
            this.textBoxTargetRange.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxTargetRange.Name = "textBoxTargetRange";
            this.textBoxTargetRange.Size = new System.Drawing.Size(119, 20);
            this.textBoxTargetRange.TabIndex = 5;
            this.textBoxTargetRange.Visible = false;
            this.textBoxTargetRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTargetRange_KeyPress);
            this.textBoxTargetRange.Leave += new System.EventHandler(this.textBoxTargetRange_Leave);
            // 
            // textBoxMaxSplAtRange
            // 
            this.textBoxMaxSplAtRange.Location = new System.Drawing.Point(319, 25);
            this.textBoxMaxSplAtRange.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxMaxSplAtRange.Name = "textBoxMaxSplAtRange";
            this.textBoxMaxSplAtRange.Size = new System.Drawing.Size(118, 20);
            this.textBoxMaxSplAtRange.TabIndex = 4;
            this.textBoxMaxSplAtRange.Visible = false;
            // 
            // labelMaxSplAtRange
            // 
            this.labelMaxSplAtRange.AutoSize = true;
            this.labelMaxSplAtRange.Location = new System.Drawing.Point(319, 14);
            this.labelMaxSplAtRange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMaxSplAtRange.Name = "labelMaxSplAtRange";
            this.labelMaxSplAtRange.Size = new System.Drawing.Size(119, 13);
            this.labelMaxSplAtRange.TabIndex = 3;
            this.labelMaxSplAtRange.Text = "Max SPL at Range (dB)";
            this.labelMaxSplAtRange.Visible = false;
            // 
            // labelTargetRange
            // 
            this.labelTargetRange.AutoSize = true;
            this.labelTargetRange.Location = new System.Drawing.Point(343, 37);
            this.labelTargetRange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTargetRange.Name = "labelTargetRange";
            this.labelTargetRange.Size = new System.Drawing.Size(90, 13);
            this.labelTargetRange.TabIndex = 2;
            this.labelTargetRange.Text = "Target Range (m)";
            this.labelTargetRange.Visible = false;
            // 
            // labelVolumeControl
            // 
            this.labelVolumeControl.AutoSize = true;
            this.labelVolumeControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVolumeControl.Location = new System.Drawing.Point(2, 0);
            this.labelVolumeControl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVolumeControl.Name = "labelVolumeControl";
            this.labelVolumeControl.Size = new System.Drawing.Size(104, 17);
            this.labelVolumeControl.TabIndex = 1;
            this.labelVolumeControl.Text = IxleniaUserControlVolumeControl.DEFAULT_TITLE;
            // 
            // ixleniaUserControlAudioLevelLimit1
            // 
            this.ixleniaUserControlAudioLevelLimit1.AutoSize = true;
            this.ixleniaUserControlAudioLevelLimit1.BackColor = System.Drawing.Color.Transparent;
            this.ixleniaUserControlAudioLevelLimit1.Location = new System.Drawing.Point(290, 63);
            this.ixleniaUserControlAudioLevelLimit1.Margin = new System.Windows.Forms.Padding(1);
            this.ixleniaUserControlAudioLevelLimit1.Name = "ixleniaUserControlAudioLevelLimit1";
            this.ixleniaUserControlAudioLevelLimit1.Size = new System.Drawing.Size(85, 27);
            this.ixleniaUserControlAudioLevelLimit1.TabIndex = 7;
            // 
            // factorUserControlVolume1
            // 
            this.factorUserControlVolume1.BackColor = System.Drawing.Color.Transparent;
            this.factorUserControlVolume1.Increment = 5;
            this.factorUserControlVolume1.LargeChange = 10;
            this.factorUserControlVolume1.Location = new System.Drawing.Point(0, 25);
            this.factorUserControlVolume1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.factorUserControlVolume1.Name = "factorUserControlVolume1";
            this.factorUserControlVolume1.Size = new System.Drawing.Size(442, 38);
            this.factorUserControlVolume1.SmallChange = 5;
            this.factorUserControlVolume1.TabIndex = 6;
            this.factorUserControlVolume1.TickFrequency = 5;
            this.factorUserControlVolume1.Title = "SPL at 1m";
            this.factorUserControlVolume1.Units = "%";
            // 
            // IxleniaUserControlVolumeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.MinimumSize = new System.Drawing.Size(433,92);
            this.Name = className;
            this.Size = new System.Drawing.Size(442,105);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion // Windows Form Designer generated code
        #endregion // Designer generated code

        private FactorUserControlVolume factorUserControlVolume1;
        private System.Windows.Forms.Label labelVolumeControl;
        private System.Windows.Forms.Label labelTargetRange;
        private System.Windows.Forms.Label labelMaxSplAtRange;
        private System.Windows.Forms.TextBox textBoxMaxSplAtRange;
        private System.Windows.Forms.TextBox textBoxTargetRange;
        private IxleniaUserControlAudioLevelLimit ixleniaUserControlAudioLevelLimit1;
        private System.Windows.Forms.CheckBox checkBoxMute;

    }
}

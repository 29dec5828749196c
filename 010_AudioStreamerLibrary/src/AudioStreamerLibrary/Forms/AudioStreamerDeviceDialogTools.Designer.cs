namespace AudioStreamerLibrary.Forms
{
    partial class AudioStreamerDeviceDialogTools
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageAudio = new System.Windows.Forms.TabPage();
            this.ixleniaUserControlAudioPlayer1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlAudioPlayer();
            this.tabPageOptions = new System.Windows.Forms.TabPage();
            this.tabPagePresets = new System.Windows.Forms.TabPage();
            this.presetListManagerUserControl = new AudioStreamerLibrary.UserControls.Presets.PresetListManagerUserControl();
            this.PanelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageAudio.SuspendLayout();
            this.tabPagePresets.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(458, 429);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageAudio);
            this.tabControl1.Controls.Add(this.tabPageOptions);
            this.tabControl1.Controls.Add(this.tabPagePresets);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(458, 429);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageAudio
            // 
            this.tabPageAudio.Controls.Add(this.ixleniaUserControlAudioPlayer1);
            this.tabPageAudio.Location = new System.Drawing.Point(4, 22);
            this.tabPageAudio.Name = "tabPageAudio";
            this.tabPageAudio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAudio.Size = new System.Drawing.Size(450, 403);
            this.tabPageAudio.TabIndex = 0;
            this.tabPageAudio.Text = "Audio";
            this.tabPageAudio.UseVisualStyleBackColor = true;
            this.tabPageAudio.Enter += new System.EventHandler(this.tabPageAudio_Enter);
            // 
            // ixleniaUserControlAudioPlayer1
            // 
            this.ixleniaUserControlAudioPlayer1.AutoSize = true;
            this.ixleniaUserControlAudioPlayer1.BackColor = System.Drawing.Color.Transparent;
            this.ixleniaUserControlAudioPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ixleniaUserControlAudioPlayer1.Location = new System.Drawing.Point(3, 3);
            this.ixleniaUserControlAudioPlayer1.Margin = new System.Windows.Forms.Padding(4);
            this.ixleniaUserControlAudioPlayer1.MinimumSize = new System.Drawing.Size(446, 396);
            this.ixleniaUserControlAudioPlayer1.Name = "ixleniaUserControlAudioPlayer1";
            this.ixleniaUserControlAudioPlayer1.Size = new System.Drawing.Size(446, 397);
            this.ixleniaUserControlAudioPlayer1.TabIndex = 0;
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOptions.Size = new System.Drawing.Size(450, 403);
            this.tabPageOptions.TabIndex = 1;
            this.tabPageOptions.Text = "Options";
            this.tabPageOptions.UseVisualStyleBackColor = true;
            // 
            // tabPagePresets
            // 
            this.tabPagePresets.Controls.Add(this.presetListManagerUserControl);
            this.tabPagePresets.Location = new System.Drawing.Point(4, 22);
            this.tabPagePresets.Name = "tabPagePresets";
            this.tabPagePresets.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePresets.Size = new System.Drawing.Size(450, 403);
            this.tabPagePresets.TabIndex = 2;
            this.tabPagePresets.Text = "Presets";
            this.tabPagePresets.UseVisualStyleBackColor = true;
            this.tabPagePresets.Enter += new System.EventHandler(this.tabPagePresets_Enter);
            this.tabPagePresets.Leave += new System.EventHandler(this.tabPagePresets_Leave);
            // 
            // presetListManagerUserControl
            // 
            this.presetListManagerUserControl.AutoScroll = true;
            this.presetListManagerUserControl.AutoSize = true;
            this.presetListManagerUserControl.BackColor = System.Drawing.Color.Transparent;
            this.presetListManagerUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetListManagerUserControl.Location = new System.Drawing.Point(3, 3);
            this.presetListManagerUserControl.Margin = new System.Windows.Forms.Padding(1);
            this.presetListManagerUserControl.MinimumSize = new System.Drawing.Size(448, 396);
            this.presetListManagerUserControl.Name = "presetListManagerUserControl";
            this.presetListManagerUserControl.Size = new System.Drawing.Size(448, 396);
            this.presetListManagerUserControl.TabIndex = 0;
            // 
            // AudioStreamerDeviceDialogTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 429);
            this.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.Name = "AudioStreamerDeviceDialogTools";
            this.Text = "Audio Streamer Tools";
            this.PanelMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageAudio.ResumeLayout(false);
            this.tabPageAudio.PerformLayout();
            this.tabPagePresets.ResumeLayout(false);
            this.tabPagePresets.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAudio;
        private System.Windows.Forms.TabPage tabPageOptions;
        private System.Windows.Forms.TabPage tabPagePresets;
        private AudioStreamerLibrary.UserControls.IxleniaUserControlAudioPlayer ixleniaUserControlAudioPlayer1;
        private AudioStreamerLibrary.UserControls.Presets.PresetListManagerUserControl presetListManagerUserControl;
    }
}

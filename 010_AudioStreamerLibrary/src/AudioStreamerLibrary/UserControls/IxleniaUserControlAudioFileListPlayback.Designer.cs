using System;
using System.Windows.Forms;
using System.Drawing;
using CommonLibrary.Components;
namespace AudioStreamerLibrary.UserControls
{
	partial class IxleniaUserControlAudioFileListPlayback
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
            // The picture boxes are laid out left to right as play, stop, repeat, with the file
            // list to their right.
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxFile = new System.Windows.Forms.ComboBox();
            this.pictureBoxBinaryStateRepeat = new CommonLibrary.Components.PictureBoxBinaryState();
            this.pictureBoxButtonStop = new CommonLibrary.Components.PictureBoxButton();
            this.pictureBoxBinaryStatePlay = new CommonLibrary.Components.PictureBoxBinaryState();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinaryStateRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinaryStatePlay)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.pictureBoxBinaryStateRepeat);
            this.PanelMain.Controls.Add(this.pictureBoxButtonStop);
            this.PanelMain.Controls.Add(this.pictureBoxBinaryStatePlay);
            this.PanelMain.Controls.Add(this.comboBoxFile);
            this.PanelMain.Controls.Add(this.label1);
            // PanelMain comes from the base class; its size matches the control's fixed minimum
            // size of 444 by 74.
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(444, 74);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Audio File Playback";
            // 
            // comboBoxFile
            // 
            this.comboBoxFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFile.FormattingEnabled = true;
            this.comboBoxFile.Location = new System.Drawing.Point(149, 36);
            this.comboBoxFile.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxFile.Name = "comboBoxFile";
            this.comboBoxFile.Size = new System.Drawing.Size(291, 21);
            this.comboBoxFile.TabIndex = 6;
            // The constructor adds these same three handlers again, so each event runs its handler
            // twice as written.
            this.comboBoxFile.DropDown += new System.EventHandler(this.comboBoxFile_DropDown);
            this.comboBoxFile.SelectedIndexChanged += new System.EventHandler(this.comboBoxFile_SelectedIndexChanged);
            this.comboBoxFile.DropDownClosed += new System.EventHandler(this.comboBoxFile_DropDownClosed);
            // 
            // pictureBoxBinaryStateRepeat
            // 
            this.pictureBoxBinaryStateRepeat.BackColor = System.Drawing.Color.Transparent;
            // These designer images are replaced in OnLoad by images scaled to the box height.
            this.pictureBoxBinaryStateRepeat.FalseStateImage = global::AudioStreamerLibrary.Properties.Resources.repeat_out_medium;
            this.pictureBoxBinaryStateRepeat.FalseStateToolTipText = "Turn repeat on";
            this.pictureBoxBinaryStateRepeat.Image = global::AudioStreamerLibrary.Properties.Resources.repeat_out_medium;
            this.pictureBoxBinaryStateRepeat.Location = new System.Drawing.Point(102, 26);
            this.pictureBoxBinaryStateRepeat.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.pictureBoxBinaryStateRepeat.Name = "pictureBoxBinaryStateRepeat";
            this.pictureBoxBinaryStateRepeat.Size = new System.Drawing.Size(39, 40);
            this.pictureBoxBinaryStateRepeat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // With image switching on mouse down, the button shows its other state while pressed,
            // before the click handler runs.
            this.pictureBoxBinaryStateRepeat.SwitchImageOnMouseDown = true;
            this.pictureBoxBinaryStateRepeat.TabIndex = 9;
            this.pictureBoxBinaryStateRepeat.TabStop = false;
            this.pictureBoxBinaryStateRepeat.ToolTipText = "Turn repeat on";
            this.pictureBoxBinaryStateRepeat.TrueStateImage = global::AudioStreamerLibrary.Properties.Resources.repeat_in_medium;
            this.pictureBoxBinaryStateRepeat.TrueStateToolTipText = "Turn repeat off";
            // Keeps the repeat display consistent whenever the state handler enables or disables
            // it.
            this.pictureBoxBinaryStateRepeat.EnabledChanged += new System.EventHandler(this.pictureBoxBinaryStateRepeat_EnabledChanged);
            this.pictureBoxBinaryStateRepeat.Click += new System.EventHandler(this.pictureBoxBinaryStateRepeat_Click);
            // 
            // pictureBoxButtonStop
            // 
            this.pictureBoxButtonStop.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxButtonStop.Image = global::AudioStreamerLibrary.Properties.Resources.stop_medium;
            this.pictureBoxButtonStop.Location = new System.Drawing.Point(55, 26);
            this.pictureBoxButtonStop.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.pictureBoxButtonStop.Name = "pictureBoxButtonStop";
            this.pictureBoxButtonStop.Size = new System.Drawing.Size(39, 40);
            this.pictureBoxButtonStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxButtonStop.TabIndex = 8;
            this.pictureBoxButtonStop.TabStop = false;
            this.pictureBoxButtonStop.ToolTipText = "Stop";
            this.pictureBoxButtonStop.Click += new System.EventHandler(this.pictureBoxButtonStop_Click);
            // 
            // pictureBoxBinaryStatePlay
            // 
            this.pictureBoxBinaryStatePlay.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBinaryStatePlay.FalseStateImage = global::AudioStreamerLibrary.Properties.Resources.play_medium;
            this.pictureBoxBinaryStatePlay.FalseStateToolTipText = "Play";
            this.pictureBoxBinaryStatePlay.Image = global::AudioStreamerLibrary.Properties.Resources.play_medium;
            this.pictureBoxBinaryStatePlay.Location = new System.Drawing.Point(8, 26);
            this.pictureBoxBinaryStatePlay.Margin = new System.Windows.Forms.Padding(8, 8, 4, 8);
            this.pictureBoxBinaryStatePlay.Name = "pictureBoxBinaryStatePlay";
            // All three buttons share a 39 by 40 size; OnLoad scales images against this height
            // minus 6 pixels.
            this.pictureBoxBinaryStatePlay.Size = new System.Drawing.Size(39, 40);
            this.pictureBoxBinaryStatePlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxBinaryStatePlay.SwitchImageOnMouseDown = true;
            this.pictureBoxBinaryStatePlay.TabIndex = 7;
            this.pictureBoxBinaryStatePlay.TabStop = false;
            this.pictureBoxBinaryStatePlay.ToolTipText = "Play";
            this.pictureBoxBinaryStatePlay.TrueStateImage = global::AudioStreamerLibrary.Properties.Resources.pause_medium;
            // This tooltip is shown while playing, when the image is the pause symbol.
            this.pictureBoxBinaryStatePlay.TrueStateToolTipText = "PictureBoxBinaryState: Turn Off";
            this.pictureBoxBinaryStatePlay.Click += new System.EventHandler(this.pictureBoxBinaryStatePlay_Click);
            // 
            // IxleniaUserControlAudioFileListPlayback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            // The minimum size equals the default size, so the control can grow but not shrink
            // below its layout.
            this.MinimumSize = new System.Drawing.Size(444, 74);
            this.Name = "IxleniaUserControlAudioFileListPlayback";
            this.Size = new System.Drawing.Size(444, 74);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinaryStateRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinaryStatePlay)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private Label label1;
		private ComboBox comboBoxFile;
		private PictureBoxButton pictureBoxButtonStop;
		private PictureBoxBinaryState pictureBoxBinaryStatePlay;
		private PictureBoxBinaryState pictureBoxBinaryStateRepeat;
	}
}

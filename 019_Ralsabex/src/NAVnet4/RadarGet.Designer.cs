namespace NAVnet4
{
	public partial class RadarGet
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.BT_RemoveAll = new System.Windows.Forms.Button();
			this.RTB_Commands = new System.Windows.Forms.RichTextBox();
			this.BT_CheckAll = new System.Windows.Forms.Button();
			this.CLB_SensorIds = new System.Windows.Forms.CheckedListBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.BT_ClearDisplay = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// BT_RemoveAll
			// 
			this.BT_RemoveAll.Location = new System.Drawing.Point(148, 6);
			this.BT_RemoveAll.Name = "BT_RemoveAll";
			this.BT_RemoveAll.Size = new System.Drawing.Size(111, 23);
			this.BT_RemoveAll.TabIndex = 18;
			this.BT_RemoveAll.Text = "Remove All";
			this.BT_RemoveAll.UseVisualStyleBackColor = true;
			this.BT_RemoveAll.Click += new System.EventHandler(this.BT_RemoveAll_Click);
			// 
			// RTB_Commands
			// 
			this.RTB_Commands.Location = new System.Drawing.Point(268, 33);
			this.RTB_Commands.MaxLength = 10000;
			this.RTB_Commands.Name = "RTB_Commands";
			this.RTB_Commands.ReadOnly = true;
			this.RTB_Commands.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.RTB_Commands.Size = new System.Drawing.Size(375, 385);
			this.RTB_Commands.TabIndex = 17;
			this.RTB_Commands.Text = "";
			this.RTB_Commands.WordWrap = false;
			// 
			// BT_CheckAll
			// 
			this.BT_CheckAll.Location = new System.Drawing.Point(10, 6);
			this.BT_CheckAll.Name = "BT_CheckAll";
			this.BT_CheckAll.Size = new System.Drawing.Size(111, 23);
			this.BT_CheckAll.TabIndex = 15;
			this.BT_CheckAll.Text = "Check All";
			this.BT_CheckAll.UseVisualStyleBackColor = true;
			this.BT_CheckAll.Click += new System.EventHandler(this.BT_CheckAll_Click);
			// 
			// CLB_SensorIds
			// 
			this.CLB_SensorIds.CheckOnClick = true;
			this.CLB_SensorIds.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CLB_SensorIds.FormattingEnabled = true;
			this.CLB_SensorIds.Location = new System.Drawing.Point(10, 33);
			this.CLB_SensorIds.Name = "CLB_SensorIds";
			this.CLB_SensorIds.Size = new System.Drawing.Size(249, 382);
			this.CLB_SensorIds.TabIndex = 13;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// BT_ClearDisplay
			// 
			this.BT_ClearDisplay.Location = new System.Drawing.Point(542, 6);
			this.BT_ClearDisplay.Margin = new System.Windows.Forms.Padding(2);
			this.BT_ClearDisplay.Name = "BT_ClearDisplay";
			this.BT_ClearDisplay.Size = new System.Drawing.Size(101, 23);
			this.BT_ClearDisplay.TabIndex = 21;
			this.BT_ClearDisplay.Text = "Clear Display";
			this.BT_ClearDisplay.UseVisualStyleBackColor = true;
			this.BT_ClearDisplay.Click += new System.EventHandler(this.BT_ClearDisplay_Click);
			// 
			// RadarGet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(651, 429);
			this.Controls.Add(this.BT_ClearDisplay);
			this.Controls.Add(this.BT_RemoveAll);
			this.Controls.Add(this.RTB_Commands);
			this.Controls.Add(this.BT_CheckAll);
			this.Controls.Add(this.CLB_SensorIds);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "RadarGet";
			this.Text = "Get Radar command";
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button BT_RemoveAll;
		private System.Windows.Forms.RichTextBox RTB_Commands;
		private System.Windows.Forms.Button BT_CheckAll;
		private System.Windows.Forms.CheckedListBox CLB_SensorIds;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button BT_ClearDisplay;
	}
}

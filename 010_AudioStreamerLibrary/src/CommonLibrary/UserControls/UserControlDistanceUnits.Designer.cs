namespace CommonLibrary.UserControls
{
	partial class UserControlDistanceUnits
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxDistanceUnits = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanelDistanceUnits = new System.Windows.Forms.FlowLayoutPanel();
			this.radioButtonFeet = new System.Windows.Forms.RadioButton();
			this.radioButtonYards = new System.Windows.Forms.RadioButton();
			this.radioButtonMiles = new System.Windows.Forms.RadioButton();
			this.radioButtonNauticalMiles = new System.Windows.Forms.RadioButton();
			this.radioButtonMeters = new System.Windows.Forms.RadioButton();
			this.radioButtonKilometers = new System.Windows.Forms.RadioButton();
			this.PanelMain.SuspendLayout();
			this.groupBoxDistanceUnits.SuspendLayout();
			this.flowLayoutPanelDistanceUnits.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.AutoSize = true;
			this.PanelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PanelMain.Controls.Add(this.groupBoxDistanceUnits);
			this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelMain.Margin = new System.Windows.Forms.Padding(5);
			this.PanelMain.Size = new System.Drawing.Size(533, 52);
			// 
			// groupBoxDistanceUnits
			// 
			this.groupBoxDistanceUnits.AutoSize = true;
			this.groupBoxDistanceUnits.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBoxDistanceUnits.Controls.Add(this.flowLayoutPanelDistanceUnits);
			this.groupBoxDistanceUnits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxDistanceUnits.Location = new System.Drawing.Point(0, 0);
			this.groupBoxDistanceUnits.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxDistanceUnits.Name = "groupBoxDistanceUnits";
			this.groupBoxDistanceUnits.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxDistanceUnits.Size = new System.Drawing.Size(533, 52);
			this.groupBoxDistanceUnits.TabIndex = 0;
			this.groupBoxDistanceUnits.TabStop = false;
			this.groupBoxDistanceUnits.Text = "Distance Units";
			// 
			// flowLayoutPanelDistanceUnits
			// 
			this.flowLayoutPanelDistanceUnits.Controls.Add(this.radioButtonFeet);
			this.flowLayoutPanelDistanceUnits.Controls.Add(this.radioButtonYards);
			this.flowLayoutPanelDistanceUnits.Controls.Add(this.radioButtonMiles);
			this.flowLayoutPanelDistanceUnits.Controls.Add(this.radioButtonNauticalMiles);
			this.flowLayoutPanelDistanceUnits.Controls.Add(this.radioButtonMeters);
			this.flowLayoutPanelDistanceUnits.Controls.Add(this.radioButtonKilometers);
			this.flowLayoutPanelDistanceUnits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanelDistanceUnits.Location = new System.Drawing.Point(4, 19);
			this.flowLayoutPanelDistanceUnits.Margin = new System.Windows.Forms.Padding(4);
			this.flowLayoutPanelDistanceUnits.Name = "flowLayoutPanelDistanceUnits";
			this.flowLayoutPanelDistanceUnits.Size = new System.Drawing.Size(525, 29);
			this.flowLayoutPanelDistanceUnits.TabIndex = 5;
			// 
			// radioButtonFeet
			// 
			this.radioButtonFeet.AutoSize = true;
			this.radioButtonFeet.Checked = true;
			this.radioButtonFeet.Location = new System.Drawing.Point(4, 4);
			this.radioButtonFeet.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonFeet.Name = "radioButtonFeet";
			this.radioButtonFeet.Size = new System.Drawing.Size(53, 21);
			this.radioButtonFeet.TabIndex = 11;
			this.radioButtonFeet.TabStop = true;
			this.radioButtonFeet.Text = "feet";
			this.radioButtonFeet.UseVisualStyleBackColor = true;
			this.radioButtonFeet.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonYards
			// 
			this.radioButtonYards.AutoSize = true;
			this.radioButtonYards.Location = new System.Drawing.Point(65, 4);
			this.radioButtonYards.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonYards.Name = "radioButtonYards";
			this.radioButtonYards.Size = new System.Drawing.Size(64, 21);
			this.radioButtonYards.TabIndex = 12;
			this.radioButtonYards.Text = "yards";
			this.radioButtonYards.UseVisualStyleBackColor = true;
			this.radioButtonYards.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonMiles
			// 
			this.radioButtonMiles.AutoSize = true;
			this.radioButtonMiles.Location = new System.Drawing.Point(137, 4);
			this.radioButtonMiles.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonMiles.Name = "radioButtonMiles";
			this.radioButtonMiles.Size = new System.Drawing.Size(61, 21);
			this.radioButtonMiles.TabIndex = 13;
			this.radioButtonMiles.Text = "miles";
			this.radioButtonMiles.UseVisualStyleBackColor = true;
			this.radioButtonMiles.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonNauticalMiles
			// 
			this.radioButtonNauticalMiles.AutoSize = true;
			this.radioButtonNauticalMiles.Location = new System.Drawing.Point(206, 4);
			this.radioButtonNauticalMiles.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonNauticalMiles.Name = "radioButtonNauticalMiles";
			this.radioButtonNauticalMiles.Size = new System.Drawing.Size(114, 21);
			this.radioButtonNauticalMiles.TabIndex = 14;
			this.radioButtonNauticalMiles.Text = "nautical miles";
			this.radioButtonNauticalMiles.UseVisualStyleBackColor = true;
			this.radioButtonNauticalMiles.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonMeters
			// 
			this.radioButtonMeters.AutoSize = true;
			this.radioButtonMeters.Location = new System.Drawing.Point(328, 4);
			this.radioButtonMeters.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonMeters.Name = "radioButtonMeters";
			this.radioButtonMeters.Size = new System.Drawing.Size(72, 21);
			this.radioButtonMeters.TabIndex = 15;
			this.radioButtonMeters.Text = "meters";
			this.radioButtonMeters.UseVisualStyleBackColor = true;
			this.radioButtonMeters.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonKilometers
			// 
			this.radioButtonKilometers.AutoSize = true;
			this.radioButtonKilometers.Location = new System.Drawing.Point(408, 4);
			this.radioButtonKilometers.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonKilometers.Name = "radioButtonKilometers";
			this.radioButtonKilometers.Size = new System.Drawing.Size(93, 21);
			this.radioButtonKilometers.TabIndex = 16;
			this.radioButtonKilometers.Text = "kilometers";
			this.radioButtonKilometers.UseVisualStyleBackColor = true;
			this.radioButtonKilometers.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// UserControlDistanceUnits
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UserControlDistanceUnits";
			this.Size = new System.Drawing.Size(533, 52);
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.groupBoxDistanceUnits.ResumeLayout(false);
			this.flowLayoutPanelDistanceUnits.ResumeLayout(false);
			this.flowLayoutPanelDistanceUnits.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxDistanceUnits;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelDistanceUnits;
		private System.Windows.Forms.RadioButton radioButtonFeet;
		private System.Windows.Forms.RadioButton radioButtonMiles;
		private System.Windows.Forms.RadioButton radioButtonNauticalMiles;
		private System.Windows.Forms.RadioButton radioButtonMeters;
		private System.Windows.Forms.RadioButton radioButtonKilometers;
		private System.Windows.Forms.RadioButton radioButtonYards;
	}
}

namespace NN4SelfTest
{
	partial class YesNoForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.button_Yes = new System.Windows.Forms.Button();
			this.button_No = new System.Windows.Forms.Button();
			this.label_SD = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Yes
			// 
			this.button_Yes.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.button_Yes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Yes.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Yes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_Yes.Location = new System.Drawing.Point(134, 128);
			this.button_Yes.Name = "button_Yes";
			this.button_Yes.Size = new System.Drawing.Size(120, 55);
			this.button_Yes.TabIndex = 17;
			this.button_Yes.Text = "OK";
			this.button_Yes.UseVisualStyleBackColor = false;
			// 
			// button_No
			// 
			this.button_No.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_No.DialogResult = System.Windows.Forms.DialogResult.No;
			this.button_No.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_No.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_No.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_No.Location = new System.Drawing.Point(344, 128);
			this.button_No.Name = "button_No";
			this.button_No.Size = new System.Drawing.Size(120, 55);
			this.button_No.TabIndex = 16;
			this.button_No.Text = "Cancel";
			this.button_No.UseVisualStyleBackColor = false;
			// 
			// label_SD
			// 
			this.label_SD.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.label_SD.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_SD.Location = new System.Drawing.Point(9, 42);
			this.label_SD.Name = "label_SD";
			this.label_SD.Size = new System.Drawing.Size(589, 83);
			this.label_SD.TabIndex = 17;
			this.label_SD.Text = "Formatting will erase ALL data on SD[Right slot].\r\nTo format the SD, tap \"OK\".To quit tap \"Cancel\".";
			this.label_SD.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Gainsboro;
			this.groupBox1.Controls.Add(this.label_SD);
			this.groupBox1.Controls.Add(this.button_Yes);
			this.groupBox1.Controls.Add(this.button_No);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.ForeColor = System.Drawing.Color.Red;
			this.groupBox1.Location = new System.Drawing.Point(3, -3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(608, 212);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "WARNING!!";
			// 
			// YesNoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(613, 211);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "YesNoForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormOYN";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public System.Windows.Forms.Button button_Yes;
		public System.Windows.Forms.Button button_No;
		public System.Windows.Forms.Label label_SD;
		public System.Windows.Forms.GroupBox groupBox1;
	}
}

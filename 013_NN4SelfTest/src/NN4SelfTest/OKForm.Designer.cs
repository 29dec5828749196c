namespace NN4SelfTest
{
	partial class OKForm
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
			this.button_OK = new System.Windows.Forms.Button();
			this.label_SD = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_OK
			// 
			this.button_OK.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_OK.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_OK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_OK.Location = new System.Drawing.Point(244, 128);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(120, 55);
			this.button_OK.TabIndex = 16;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = false;
			// 
			// label_SD
			// 
			this.label_SD.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.label_SD.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_SD.Location = new System.Drawing.Point(9, 42);
			this.label_SD.Name = "label_SD";
			this.label_SD.Size = new System.Drawing.Size(589, 83);
			this.label_SD.TabIndex = 17;
			this.label_SD.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Gainsboro;
			this.groupBox1.Controls.Add(this.label_SD);
			this.groupBox1.Controls.Add(this.button_OK);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.ForeColor = System.Drawing.Color.Red;
			this.groupBox1.Location = new System.Drawing.Point(3, -3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(608, 212);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "INFORMATION";
			// 
			// OKForm
			// 
			this.AcceptButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(613, 211);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "OKForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormOK";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public System.Windows.Forms.Button button_OK;
		public System.Windows.Forms.Label label_SD;
		public System.Windows.Forms.GroupBox groupBox1;
	}
}

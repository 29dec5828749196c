namespace NN4SelfTest
{
	partial class SerialNoForm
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
			this.button_Cancel = new System.Windows.Forms.Button();
			this.label_SerialNo = new System.Windows.Forms.Label();
			this.textBox_SerialNo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label_SerialNo
			// 
			this.label_SerialNo.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.label_SerialNo.Location = new System.Drawing.Point(20, 30);
			this.label_SerialNo.Name = "label_SerialNo";
			this.label_SerialNo.Size = new System.Drawing.Size(160, 30);
			this.label_SerialNo.Text = "Serial No.";
			// 
			// textBox_SerialNo
			// 
			this.textBox_SerialNo.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.textBox_SerialNo.Location = new System.Drawing.Point(190, 27);
			this.textBox_SerialNo.MaxLength = 12;
			this.textBox_SerialNo.Name = "textBox_SerialNo";
			this.textBox_SerialNo.Size = new System.Drawing.Size(250, 30);
			this.textBox_SerialNo.TabIndex = 0;
			// 
			// button_OK
			// 
			this.button_OK.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_OK.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_OK.Location = new System.Drawing.Point(100, 90);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(120, 55);
			this.button_OK.TabIndex = 1;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = false;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Cancel.Location = new System.Drawing.Point(260, 90);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(120, 55);
			this.button_Cancel.TabIndex = 2;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.UseVisualStyleBackColor = false;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// SerialNoForm
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(480, 170);
			this.Controls.Add(this.label_SerialNo);
			this.Controls.Add(this.textBox_SerialNo);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SerialNoForm";
			this.Text = "SerialNoForm";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public System.Windows.Forms.Button button_OK;
		public System.Windows.Forms.Button button_Cancel;
		public System.Windows.Forms.Label label_SerialNo;
		public System.Windows.Forms.TextBox textBox_SerialNo;
	}
}

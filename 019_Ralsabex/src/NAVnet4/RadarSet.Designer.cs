namespace NAVnet4
{
	partial class RadarSet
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
			this.BT_Set = new System.Windows.Forms.Button();
			this.TB_Parameter = new System.Windows.Forms.TextBox();
			this.CB_SensorId = new System.Windows.Forms.ComboBox();
			this.TB_Result = new System.Windows.Forms.TextBox();
			this.CB_CommandType = new System.Windows.Forms.ComboBox();
			this.button2 = new System.Windows.Forms.Button();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// BT_Set
			// 
			this.BT_Set.Location = new System.Drawing.Point(230, 43);
			this.BT_Set.Margin = new System.Windows.Forms.Padding(2);
			this.BT_Set.Name = "BT_Set";
			this.BT_Set.Size = new System.Drawing.Size(58, 18);
			this.BT_Set.TabIndex = 0;
			this.BT_Set.Text = "SET";
			this.BT_Set.UseVisualStyleBackColor = true;
			this.BT_Set.Click += new System.EventHandler(this.BT_Set_Click);
			// 
			// TB_Parameter
			// 
			this.TB_Parameter.Location = new System.Drawing.Point(9, 44);
			this.TB_Parameter.Margin = new System.Windows.Forms.Padding(2);
			this.TB_Parameter.Name = "TB_Parameter";
			this.TB_Parameter.Size = new System.Drawing.Size(217, 19);
			this.TB_Parameter.TabIndex = 1;
			// 
			// CB_SensorId
			// 
			this.CB_SensorId.FormattingEnabled = true;
			this.CB_SensorId.Location = new System.Drawing.Point(97, 10);
			this.CB_SensorId.Margin = new System.Windows.Forms.Padding(2);
			this.CB_SensorId.Name = "CB_SensorId";
			this.CB_SensorId.Size = new System.Drawing.Size(192, 20);
			this.CB_SensorId.TabIndex = 2;
			this.CB_SensorId.SelectedIndexChanged += new System.EventHandler(this.CB_SensorId_SelectedIndexChanged);
			// 
			// TB_Result
			// 
			this.TB_Result.Location = new System.Drawing.Point(183, 74);
			this.TB_Result.Margin = new System.Windows.Forms.Padding(2);
			this.TB_Result.Name = "TB_Result";
			this.TB_Result.Size = new System.Drawing.Size(106, 19);
			this.TB_Result.TabIndex = 3;
			// 
			// CB_CommandType
			// 
			this.CB_CommandType.FormattingEnabled = true;
			this.CB_CommandType.Items.AddRange(new object[] {
			"Setting",
			"Action"});
			this.CB_CommandType.Location = new System.Drawing.Point(9, 10);
			this.CB_CommandType.Margin = new System.Windows.Forms.Padding(2);
			this.CB_CommandType.Name = "CB_CommandType";
			this.CB_CommandType.Size = new System.Drawing.Size(84, 20);
			this.CB_CommandType.TabIndex = 4;
			this.CB_CommandType.SelectedIndexChanged += new System.EventHandler(this.CB_CommandType_SelectedIndexChanged);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(9, 74);
			this.button2.Margin = new System.Windows.Forms.Padding(2);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(56, 18);
			this.button2.TabIndex = 5;
			this.button2.Text = "Help!";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(9, 115);
			this.textBox3.Margin = new System.Windows.Forms.Padding(2);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(104, 19);
			this.textBox3.TabIndex = 7;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(230, 137);
			this.button3.Margin = new System.Windows.Forms.Padding(2);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(58, 18);
			this.button3.TabIndex = 6;
			this.button3.Text = "SET";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(9, 138);
			this.textBox4.Margin = new System.Windows.Forms.Padding(2);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(217, 19);
			this.textBox4.TabIndex = 8;
			// 
			// comboBox3
			// 
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[] {
			"SET",
			"REQUEST"});
			this.comboBox3.Location = new System.Drawing.Point(127, 114);
			this.comboBox3.Margin = new System.Windows.Forms.Padding(2);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(92, 20);
			this.comboBox3.TabIndex = 9;
			// 
			// RadarSet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(297, 173);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.CB_CommandType);
			this.Controls.Add(this.TB_Result);
			this.Controls.Add(this.CB_SensorId);
			this.Controls.Add(this.TB_Parameter);
			this.Controls.Add(this.BT_Set);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "RadarSet";
			this.Text = "Set Radar command";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button BT_Set;
		private System.Windows.Forms.TextBox TB_Parameter;
		private System.Windows.Forms.ComboBox CB_SensorId;
		private System.Windows.Forms.TextBox TB_Result;
		private System.Windows.Forms.ComboBox CB_CommandType;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.ComboBox comboBox3;
	}
}

namespace NAVnet4
{
	partial class MainForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.button3 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.btnProductInfo = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.btnNmea0183 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.button10 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.btnExistNavData = new System.Windows.Forms.Button();
			this.btnAutoPilot = new System.Windows.Forms.Button();
			this.btnRemoteControl = new System.Windows.Forms.Button();
			this.btnValtevikGmm = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// button3
			// 
			resources.ApplyResources(this.button3, "button3");
			this.button3.Name = "button3";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button6
			// 
			resources.ApplyResources(this.button6, "button6");
			this.button6.Name = "button6";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button7
			// 
			resources.ApplyResources(this.button7, "button7");
			this.button7.Name = "button7";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// btnProductInfo
			// 
			resources.ApplyResources(this.btnProductInfo, "btnProductInfo");
			this.btnProductInfo.Name = "btnProductInfo";
			this.btnProductInfo.UseVisualStyleBackColor = true;
			this.btnProductInfo.Click += new System.EventHandler(this.btnProductInfo_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button8
			// 
			resources.ApplyResources(this.button8, "button8");
			this.button8.Name = "button8";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// btnNmea0183
			// 
			resources.ApplyResources(this.btnNmea0183, "btnNmea0183");
			this.btnNmea0183.Name = "btnNmea0183";
			this.btnNmea0183.UseVisualStyleBackColor = true;
			this.btnNmea0183.Click += new System.EventHandler(this.btnNmea0183_Click);
			// 
			// button9
			// 
			resources.ApplyResources(this.button9, "button9");
			this.button9.Name = "button9";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// button10
			// 
			resources.ApplyResources(this.button10, "button10");
			this.button10.Name = "button10";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// button5
			// 
			resources.ApplyResources(this.button5, "button5");
			this.button5.Name = "button5";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click_1);
			// 
			// button11
			// 
			resources.ApplyResources(this.button11, "button11");
			this.button11.Name = "button11";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// button4
			// 
			resources.ApplyResources(this.button4, "button4");
			this.button4.Name = "button4";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// btnExistNavData
			// 
			resources.ApplyResources(this.btnExistNavData, "btnExistNavData");
			this.btnExistNavData.Name = "btnExistNavData";
			this.btnExistNavData.UseVisualStyleBackColor = true;
			this.btnExistNavData.Click += new System.EventHandler(this.btnExistNavData_Click);
			// 
			// btnAutoPilot
			// 
			resources.ApplyResources(this.btnAutoPilot, "btnAutoPilot");
			this.btnAutoPilot.Name = "btnAutoPilot";
			this.btnAutoPilot.UseVisualStyleBackColor = true;
			this.btnAutoPilot.Click += new System.EventHandler(this.btnAutoPilot_Click);
			// 
			// btnRemoteControl
			// 
			resources.ApplyResources(this.btnRemoteControl, "btnRemoteControl");
			this.btnRemoteControl.Name = "btnRemoteControl";
			this.btnRemoteControl.UseVisualStyleBackColor = true;
			this.btnRemoteControl.Click += new System.EventHandler(this.button5_Click);
			// 
			// btnValtevikGmm
			// 
			resources.ApplyResources(this.btnValtevikGmm, "btnValtevikGmm");
			this.btnValtevikGmm.Name = "btnValtevikGmm";
			this.btnValtevikGmm.UseVisualStyleBackColor = true;
			this.btnValtevikGmm.Click += new System.EventHandler(this.btnValtevikGmm_Click);
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnValtevikGmm);
			this.Controls.Add(this.btnRemoteControl);
			this.Controls.Add(this.btnAutoPilot);
			this.Controls.Add(this.btnExistNavData);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button11);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.button10);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.btnNmea0183);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.btnProductInfo);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBox1);
			this.Name = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button btnProductInfo;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button btnNmea0183;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button btnExistNavData;
		private System.Windows.Forms.Button btnAutoPilot;
		private System.Windows.Forms.Button btnRemoteControl;
		private System.Windows.Forms.Button btnValtevikGmm;
	}
}

namespace AudioStreamerLibrary.UserControls
{
	partial class IxleniaUserControlConfig
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageAudio = new System.Windows.Forms.TabPage();
			this.ixleniaUserControlConfigAudio1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlConfigAudio();
			this.tabPageControl = new System.Windows.Forms.TabPage();
			this.ixleniaUserControlConfigControl1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlConfigControl();
			this.tabPageIo = new System.Windows.Forms.TabPage();
			this.ixleniaUserControlConfigIo1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlConfigIo();
			this.tabPageManagement = new System.Windows.Forms.TabPage();
			this.ixleniaUserControlConfigManagement1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlConfigManagement();
			this.tabPageNetwork = new System.Windows.Forms.TabPage();
			this.ixleniaUserControlConfigNetwork1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlConfigNetwork();
			this.tabPagePriority = new System.Windows.Forms.TabPage();
			this.ixleniaUserControlConfigPriority1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlConfigPriority();
			this.tabPageSerial = new System.Windows.Forms.TabPage();
			this.ixleniaUserControlConfigSerial1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlConfigSerial();
			this.tabPageStreaming = new System.Windows.Forms.TabPage();
			this.ixleniaUserControlConfigStreaming1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlConfigStreaming();
			this.tabPageAdvanced = new System.Windows.Forms.TabPage();
			this.ixleniaUserControlConfigAdvanced1 = new AudioStreamerLibrary.UserControls.IxleniaUserControlConfigAdvanced();
			this.buttonRefresh = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
			this.PanelMain.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageAudio.SuspendLayout();
			this.tabPageControl.SuspendLayout();
			this.tabPageIo.SuspendLayout();
			this.tabPageManagement.SuspendLayout();
			this.tabPageNetwork.SuspendLayout();
			this.tabPagePriority.SuspendLayout();
			this.tabPageSerial.SuspendLayout();
			this.tabPageStreaming.SuspendLayout();
			this.tabPageAdvanced.SuspendLayout();
			this.SuspendLayout();
			// 
			// LabelNotConnected
			// 
			this.LabelNotConnected.Location = new System.Drawing.Point(305, 178);
			this.LabelNotConnected.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			// 
			// LinkLabelWebPage
			// 
			this.LinkLabelWebPage.Enabled = false;
			this.LinkLabelWebPage.Location = new System.Drawing.Point(4, 347);
			this.LinkLabelWebPage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.LinkLabelWebPage.Visible = false;
			// 
			// ButtonConnect
			// 
			this.ButtonConnect.Location = new System.Drawing.Point(608, 341);
			this.ButtonConnect.Margin = new System.Windows.Forms.Padding(5);
			// 
			// DataGridViewMain
			// 
			this.DataGridViewMain.Dock = System.Windows.Forms.DockStyle.None;
			this.DataGridViewMain.Enabled = false;
			this.DataGridViewMain.Location = new System.Drawing.Point(-1, 4);
			this.DataGridViewMain.Margin = new System.Windows.Forms.Padding(7, 6, 0, 6);
			this.DataGridViewMain.RowTemplate.Height = 24;
			this.DataGridViewMain.Size = new System.Drawing.Size(708, 158);
			this.DataGridViewMain.Visible = false;
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.buttonRefresh);
			this.PanelMain.Controls.Add(this.tabControl1);
			this.PanelMain.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
			this.PanelMain.Size = new System.Drawing.Size(712, 373);
			this.PanelMain.Controls.SetChildIndex(this.DataGridViewMain, 0);
			this.PanelMain.Controls.SetChildIndex(this.tabControl1, 0);
			this.PanelMain.Controls.SetChildIndex(this.buttonRefresh, 0);
			this.PanelMain.Controls.SetChildIndex(this.ButtonConnect, 0);
			this.PanelMain.Controls.SetChildIndex(this.LabelNotConnected, 0);
			this.PanelMain.Controls.SetChildIndex(this.LinkLabelWebPage, 0);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageAudio);
			this.tabControl1.Controls.Add(this.tabPageControl);
			this.tabControl1.Controls.Add(this.tabPageIo);
			this.tabControl1.Controls.Add(this.tabPageManagement);
			this.tabControl1.Controls.Add(this.tabPageNetwork);
			this.tabControl1.Controls.Add(this.tabPagePriority);
			this.tabControl1.Controls.Add(this.tabPageSerial);
			this.tabControl1.Controls.Add(this.tabPageStreaming);
			this.tabControl1.Controls.Add(this.tabPageAdvanced);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(708, 330);
			this.tabControl1.TabIndex = 35;
			// 
			// tabPageAudio
			// 
			this.tabPageAudio.Controls.Add(this.ixleniaUserControlConfigAudio1);
			this.tabPageAudio.Location = new System.Drawing.Point(4, 25);
			this.tabPageAudio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageAudio.Name = "tabPageAudio";
			this.tabPageAudio.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageAudio.Size = new System.Drawing.Size(700, 301);
			this.tabPageAudio.TabIndex = 0;
			this.tabPageAudio.Text = global::CommonLibrary.Properties.Resources.StringAudio;
			this.tabPageAudio.UseVisualStyleBackColor = true;
			// 
			// ixleniaUserControlConfigAudio1
			// 
			this.ixleniaUserControlConfigAudio1.BackColor = System.Drawing.Color.Transparent;
			this.ixleniaUserControlConfigAudio1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ixleniaUserControlConfigAudio1.Location = new System.Drawing.Point(4, 4);
			this.ixleniaUserControlConfigAudio1.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
			this.ixleniaUserControlConfigAudio1.Name = "ixleniaUserControlConfigAudio1";
			this.ixleniaUserControlConfigAudio1.Size = new System.Drawing.Size(692, 293);
			this.ixleniaUserControlConfigAudio1.TabIndex = 0;
			// 
			// tabPageControl
			// 
			this.tabPageControl.Controls.Add(this.ixleniaUserControlConfigControl1);
			this.tabPageControl.Location = new System.Drawing.Point(4, 25);
			this.tabPageControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageControl.Name = "tabPageControl";
			this.tabPageControl.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageControl.Size = new System.Drawing.Size(700, 301);
			this.tabPageControl.TabIndex = 1;
			this.tabPageControl.Text = global::CommonLibrary.Properties.Resources.StringControl;
			this.tabPageControl.UseVisualStyleBackColor = true;
			// 
			// ixleniaUserControlConfigControl1
			// 
			this.ixleniaUserControlConfigControl1.BackColor = System.Drawing.Color.Transparent;
			this.ixleniaUserControlConfigControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ixleniaUserControlConfigControl1.Location = new System.Drawing.Point(4, 4);
			this.ixleniaUserControlConfigControl1.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
			this.ixleniaUserControlConfigControl1.Name = "ixleniaUserControlConfigControl1";
			this.ixleniaUserControlConfigControl1.Size = new System.Drawing.Size(692, 293);
			this.ixleniaUserControlConfigControl1.TabIndex = 0;
			// 
			// tabPageIo
			// 
			this.tabPageIo.Controls.Add(this.ixleniaUserControlConfigIo1);
			this.tabPageIo.Location = new System.Drawing.Point(4, 25);
			this.tabPageIo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageIo.Name = "tabPageIo";
			this.tabPageIo.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageIo.Size = new System.Drawing.Size(700, 301);
			this.tabPageIo.TabIndex = 2;
			this.tabPageIo.Text = global::CommonLibrary.Properties.Resources.StringIO;
			this.tabPageIo.UseVisualStyleBackColor = true;
			// 
			// ixleniaUserControlConfigIo1
			// 
			this.ixleniaUserControlConfigIo1.BackColor = System.Drawing.Color.Transparent;
			this.ixleniaUserControlConfigIo1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ixleniaUserControlConfigIo1.Location = new System.Drawing.Point(4, 4);
			this.ixleniaUserControlConfigIo1.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
			this.ixleniaUserControlConfigIo1.Name = "ixleniaUserControlConfigIo1";
			this.ixleniaUserControlConfigIo1.Size = new System.Drawing.Size(692, 293);
			this.ixleniaUserControlConfigIo1.TabIndex = 0;
			// 
			// tabPageManagement
			// 
			this.tabPageManagement.Controls.Add(this.ixleniaUserControlConfigManagement1);
			this.tabPageManagement.Location = new System.Drawing.Point(4, 25);
			this.tabPageManagement.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageManagement.Name = "tabPageManagement";
			this.tabPageManagement.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageManagement.Size = new System.Drawing.Size(700, 301);
			this.tabPageManagement.TabIndex = 3;
			this.tabPageManagement.Text = global::CommonLibrary.Properties.Resources.StringManagement;
			this.tabPageManagement.UseVisualStyleBackColor = true;
			// 
			// ixleniaUserControlConfigManagement1
			// 
			this.ixleniaUserControlConfigManagement1.BackColor = System.Drawing.Color.Transparent;
			this.ixleniaUserControlConfigManagement1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ixleniaUserControlConfigManagement1.Location = new System.Drawing.Point(4, 4);
			this.ixleniaUserControlConfigManagement1.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
			this.ixleniaUserControlConfigManagement1.Name = "ixleniaUserControlConfigManagement1";
			this.ixleniaUserControlConfigManagement1.Size = new System.Drawing.Size(692, 293);
			this.ixleniaUserControlConfigManagement1.TabIndex = 0;
			// 
			// tabPageNetwork
			// 
			this.tabPageNetwork.Controls.Add(this.ixleniaUserControlConfigNetwork1);
			this.tabPageNetwork.Location = new System.Drawing.Point(4, 25);
			this.tabPageNetwork.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageNetwork.Name = "tabPageNetwork";
			this.tabPageNetwork.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageNetwork.Size = new System.Drawing.Size(700, 301);
			this.tabPageNetwork.TabIndex = 4;
			this.tabPageNetwork.Text = global::CommonLibrary.Properties.Resources.StringNetwork;
			this.tabPageNetwork.UseVisualStyleBackColor = true;
			// 
			// ixleniaUserControlConfigNetwork1
			// 
			this.ixleniaUserControlConfigNetwork1.BackColor = System.Drawing.Color.Transparent;
			this.ixleniaUserControlConfigNetwork1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ixleniaUserControlConfigNetwork1.Location = new System.Drawing.Point(4, 4);
			this.ixleniaUserControlConfigNetwork1.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
			this.ixleniaUserControlConfigNetwork1.Name = "ixleniaUserControlConfigNetwork1";
			this.ixleniaUserControlConfigNetwork1.Size = new System.Drawing.Size(692, 293);
			this.ixleniaUserControlConfigNetwork1.TabIndex = 0;
			// 
			// tabPagePriority
			// 
			this.tabPagePriority.Controls.Add(this.ixleniaUserControlConfigPriority1);
			this.tabPagePriority.Location = new System.Drawing.Point(4, 25);
			this.tabPagePriority.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPagePriority.Name = "tabPagePriority";
			this.tabPagePriority.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPagePriority.Size = new System.Drawing.Size(700, 301);
			this.tabPagePriority.TabIndex = 5;
			this.tabPagePriority.Text = global::CommonLibrary.Properties.Resources.StringPriority;
			this.tabPagePriority.UseVisualStyleBackColor = true;
			// 
			// ixleniaUserControlConfigPriority1
			// 
			this.ixleniaUserControlConfigPriority1.BackColor = System.Drawing.Color.Transparent;
			this.ixleniaUserControlConfigPriority1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ixleniaUserControlConfigPriority1.Location = new System.Drawing.Point(4, 4);
			this.ixleniaUserControlConfigPriority1.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
			this.ixleniaUserControlConfigPriority1.Name = "ixleniaUserControlConfigPriority1";
			this.ixleniaUserControlConfigPriority1.Size = new System.Drawing.Size(692, 293);
			this.ixleniaUserControlConfigPriority1.TabIndex = 0;
			// 
			// tabPageSerial
			// 
			this.tabPageSerial.Controls.Add(this.ixleniaUserControlConfigSerial1);
			this.tabPageSerial.Location = new System.Drawing.Point(4, 25);
			this.tabPageSerial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageSerial.Name = "tabPageSerial";
			this.tabPageSerial.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageSerial.Size = new System.Drawing.Size(700, 301);
			this.tabPageSerial.TabIndex = 6;
			this.tabPageSerial.Text = global::CommonLibrary.Properties.Resources.StringSerial;
			this.tabPageSerial.UseVisualStyleBackColor = true;
			// 
			// ixleniaUserControlConfigSerial1
			// 
			this.ixleniaUserControlConfigSerial1.BackColor = System.Drawing.Color.Transparent;
			this.ixleniaUserControlConfigSerial1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ixleniaUserControlConfigSerial1.Location = new System.Drawing.Point(4, 4);
			this.ixleniaUserControlConfigSerial1.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
			this.ixleniaUserControlConfigSerial1.Name = "ixleniaUserControlConfigSerial1";
			this.ixleniaUserControlConfigSerial1.Size = new System.Drawing.Size(692, 293);
			this.ixleniaUserControlConfigSerial1.TabIndex = 0;
			// 
			// tabPageStreaming
			// 
			this.tabPageStreaming.Controls.Add(this.ixleniaUserControlConfigStreaming1);
			this.tabPageStreaming.Location = new System.Drawing.Point(4, 25);
			this.tabPageStreaming.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageStreaming.Name = "tabPageStreaming";
			this.tabPageStreaming.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageStreaming.Size = new System.Drawing.Size(700, 301);
			this.tabPageStreaming.TabIndex = 7;
			this.tabPageStreaming.Text = global::CommonLibrary.Properties.Resources.StringStreaming;
			this.tabPageStreaming.UseVisualStyleBackColor = true;
			// 
			// ixleniaUserControlConfigStreaming1
			// 
			this.ixleniaUserControlConfigStreaming1.BackColor = System.Drawing.Color.Transparent;
			this.ixleniaUserControlConfigStreaming1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ixleniaUserControlConfigStreaming1.Location = new System.Drawing.Point(4, 4);
			this.ixleniaUserControlConfigStreaming1.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
			this.ixleniaUserControlConfigStreaming1.Name = "ixleniaUserControlConfigStreaming1";
			this.ixleniaUserControlConfigStreaming1.Size = new System.Drawing.Size(692, 293);
			this.ixleniaUserControlConfigStreaming1.TabIndex = 0;
			// 
			// tabPageAdvanced
			// 
			this.tabPageAdvanced.Controls.Add(this.ixleniaUserControlConfigAdvanced1);
			this.tabPageAdvanced.Location = new System.Drawing.Point(4, 25);
			this.tabPageAdvanced.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageAdvanced.Name = "tabPageAdvanced";
			this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPageAdvanced.Size = new System.Drawing.Size(700, 301);
			this.tabPageAdvanced.TabIndex = 8;
			this.tabPageAdvanced.Text = global::CommonLibrary.Properties.Resources.StringAdvanced;
			this.tabPageAdvanced.UseVisualStyleBackColor = true;
			// 
			// ixleniaUserControlConfigAdvanced1
			// 
			this.ixleniaUserControlConfigAdvanced1.BackColor = System.Drawing.Color.Transparent;
			this.ixleniaUserControlConfigAdvanced1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ixleniaUserControlConfigAdvanced1.Location = new System.Drawing.Point(4, 4);
			this.ixleniaUserControlConfigAdvanced1.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
			this.ixleniaUserControlConfigAdvanced1.Name = "ixleniaUserControlConfigAdvanced1";
			this.ixleniaUserControlConfigAdvanced1.Size = new System.Drawing.Size(692, 293);
			this.ixleniaUserControlConfigAdvanced1.TabIndex = 0;
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRefresh.Location = new System.Drawing.Point(608, 341);
			this.buttonRefresh.Margin = new System.Windows.Forms.Padding(4);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(100, 28);
			this.buttonRefresh.TabIndex = 36;
			this.buttonRefresh.Text = global::CommonLibrary.Properties.Resources.StringRefresh;
			this.buttonRefresh.UseVisualStyleBackColor = true;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// IxleniaUserControlConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Margin = new System.Windows.Forms.Padding(1, 1, 7, 1);
			this.Name = IxleniaUserControlConfig.className;
			this.Size = new System.Drawing.Size(712, 373);
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPageAudio.ResumeLayout(false);
			this.tabPageControl.ResumeLayout(false);
			this.tabPageIo.ResumeLayout(false);
			this.tabPageManagement.ResumeLayout(false);
			this.tabPageNetwork.ResumeLayout(false);
			this.tabPagePriority.ResumeLayout(false);
			this.tabPageSerial.ResumeLayout(false);
			this.tabPageStreaming.ResumeLayout(false);
			this.tabPageAdvanced.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageAudio;
		private IxleniaUserControlConfigAudio ixleniaUserControlConfigAudio1;
		private System.Windows.Forms.TabPage tabPageControl;
		private IxleniaUserControlConfigControl ixleniaUserControlConfigControl1;
		private System.Windows.Forms.TabPage tabPageIo;
		private IxleniaUserControlConfigIo ixleniaUserControlConfigIo1;
		private System.Windows.Forms.TabPage tabPageManagement;
		private IxleniaUserControlConfigManagement ixleniaUserControlConfigManagement1;
		private System.Windows.Forms.TabPage tabPageNetwork;
		private IxleniaUserControlConfigNetwork ixleniaUserControlConfigNetwork1;
		private System.Windows.Forms.TabPage tabPagePriority;
		private IxleniaUserControlConfigPriority ixleniaUserControlConfigPriority1;
		private System.Windows.Forms.TabPage tabPageSerial;
		private IxleniaUserControlConfigSerial ixleniaUserControlConfigSerial1;
		private System.Windows.Forms.TabPage tabPageStreaming;
		private IxleniaUserControlConfigStreaming ixleniaUserControlConfigStreaming1;
		private System.Windows.Forms.TabPage tabPageAdvanced;
		private IxleniaUserControlConfigAdvanced ixleniaUserControlConfigAdvanced1;
		private System.Windows.Forms.Button buttonRefresh;
	}
}

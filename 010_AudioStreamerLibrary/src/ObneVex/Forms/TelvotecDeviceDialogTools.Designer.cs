namespace ObneVex.Forms
{
partial class TelvotecDeviceDialogTools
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

   #region Windows Form Designer generated code

   private void InitializeComponent()
   {
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tabPagePanTilt = new System.Windows.Forms.TabPage();
      this.moxaUserControlTools = new PanTiltLibrary.UserControls.MoxaUserControlTools();
      this.tabPageAudio = new System.Windows.Forms.TabPage();
      this.telvotecUserControlToolsAudio = new ObneVex.UserControls.TelvotecUserControlToolsAudio();
      this.tabPageVideo = new System.Windows.Forms.TabPage();
      this.telvotecUserControlToolsVideo = new ObneVex.UserControls.TelvotecUserControlToolsVideo();
      this.PanelMain.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.tabPagePanTilt.SuspendLayout();
      this.tabPageAudio.SuspendLayout();
      this.tabPageVideo.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      // 
      this.PanelMain.Controls.Add(this.tabControl);
      this.PanelMain.Size = new System.Drawing.Size(513, 429);
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.tabPagePanTilt);
      this.tabControl.Controls.Add(this.tabPageAudio);
      this.tabControl.Controls.Add(this.tabPageVideo);
      this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl.Location = new System.Drawing.Point(0, 0);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(513, 429);
      this.tabControl.TabIndex = 0;
      // 
      // tabPagePanTilt
      // 
      this.tabPagePanTilt.Controls.Add(this.moxaUserControlTools);
      this.tabPagePanTilt.Location = new System.Drawing.Point(4, 22);
      this.tabPagePanTilt.Name = "tabPagePanTilt";
      this.tabPagePanTilt.Padding = new System.Windows.Forms.Padding(3);
      this.tabPagePanTilt.Size = new System.Drawing.Size(505, 403);
      this.tabPagePanTilt.TabIndex = 3;
      this.tabPagePanTilt.Text = "Pan-Tilt";
      this.tabPagePanTilt.UseVisualStyleBackColor = true;
      // 
      // moxaUserControlTools
      // 
      this.moxaUserControlTools.BackColor = System.Drawing.Color.Transparent;
      this.moxaUserControlTools.Dock = System.Windows.Forms.DockStyle.Fill;
      this.moxaUserControlTools.Location = new System.Drawing.Point(3, 3);
      this.moxaUserControlTools.Margin = new System.Windows.Forms.Padding(1);
      this.moxaUserControlTools.Name = "moxaUserControlTools";
      this.moxaUserControlTools.Size = new System.Drawing.Size(499, 397);
      this.moxaUserControlTools.TabIndex = 4;
      // 
      // tabPageAudio
      // 
      this.tabPageAudio.Controls.Add(this.telvotecUserControlToolsAudio);
      this.tabPageAudio.Location = new System.Drawing.Point(4, 22);
      this.tabPageAudio.Name = "tabPageAudio";
      this.tabPageAudio.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageAudio.Size = new System.Drawing.Size(499, 403);
      this.tabPageAudio.TabIndex = 5;
      this.tabPageAudio.Text = "Audio";
      this.tabPageAudio.UseVisualStyleBackColor = true;
      // 
      // telvotecUserControlToolsAudio
      // 
      this.telvotecUserControlToolsAudio.BackColor = System.Drawing.Color.Transparent;
      this.telvotecUserControlToolsAudio.Dock = System.Windows.Forms.DockStyle.Fill;
      this.telvotecUserControlToolsAudio.Location = new System.Drawing.Point(3, 3);
      this.telvotecUserControlToolsAudio.Margin = new System.Windows.Forms.Padding(1);
      this.telvotecUserControlToolsAudio.Name = "telvotecUserControlToolsAudio";
      this.telvotecUserControlToolsAudio.Size = new System.Drawing.Size(493, 397);
      this.telvotecUserControlToolsAudio.TabIndex = 6;
      // 
      // tabPageVideo
      // 
      this.tabPageVideo.Controls.Add(this.telvotecUserControlToolsVideo);
      this.tabPageVideo.Location = new System.Drawing.Point(4, 22);
      this.tabPageVideo.Name = "tabPageVideo";
      this.tabPageVideo.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageVideo.Size = new System.Drawing.Size(499, 403);
      this.tabPageVideo.TabIndex = 7;
      this.tabPageVideo.Text = "Video";
      this.tabPageVideo.UseVisualStyleBackColor = true;
      // 
      // telvotecUserControlToolsVideo
      // 
      this.telvotecUserControlToolsVideo.BackColor = System.Drawing.Color.Transparent;
      this.telvotecUserControlToolsVideo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.telvotecUserControlToolsVideo.Location = new System.Drawing.Point(3, 3);
      this.telvotecUserControlToolsVideo.Margin = new System.Windows.Forms.Padding(1);
      this.telvotecUserControlToolsVideo.Name = "telvotecUserControlToolsVideo";
      this.telvotecUserControlToolsVideo.Size = new System.Drawing.Size(186, 68);
      this.telvotecUserControlToolsVideo.TabIndex = 8;
      // 
      // TelvotecDeviceDialogTools
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(513, 429);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximumSize = new System.Drawing.Size(1470, 807);
      this.MinimumSize = new System.Drawing.Size(330, 246);
      this.Name = "TelvotecDeviceDialogTools";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.Text = "TELVOTEC Tools";
      this.PanelMain.ResumeLayout(false);
      this.tabControl.ResumeLayout(false);
      this.tabPagePanTilt.ResumeLayout(false);
      this.tabPageAudio.ResumeLayout(false);
      this.tabPageVideo.ResumeLayout(false);
      this.ResumeLayout(false);
   }

   #endregion

   private System.Windows.Forms.TabControl tabControl;
   private System.Windows.Forms.TabPage tabPagePanTilt;
   private PanTiltLibrary.UserControls.MoxaUserControlTools moxaUserControlTools;
   private System.Windows.Forms.TabPage tabPageAudio;
   private System.Windows.Forms.TabPage tabPageVideo;
   private ObneVex.UserControls.TelvotecUserControlToolsAudio telvotecUserControlToolsAudio;
   private ObneVex.UserControls.TelvotecUserControlToolsVideo telvotecUserControlToolsVideo;
}
}

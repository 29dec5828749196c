namespace PanTiltLibrary.Forms
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class PanTiltFormTools : PanTiltDeviceDialog
    {
        System.ComponentModel.IContainer components;
        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage tabPagePanTilt;
        System.Windows.Forms.TabPage tabPageLimits;
        PanTiltLibrary.UserControls.MoxaUserControlPanAndTilt moxaUserControlPanAndTilt1;
        PanTiltLibrary.UserControls.MoxaUserControlLimits moxaUserControlLimits1;
        System.Windows.Forms.TabPage tabPageAdvanced;
        PanTiltLibrary.UserControls.MoxaUserControlAdvanced moxaUserControlAdvanced1;
        System.Windows.Forms.TabPage tabPageStatus;
        PanTiltLibrary.UserControls.PanTiltUserControlStatus panTiltUserControlStatus1;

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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.panTiltUserControlStatus1 = new PanTiltLibrary.UserControls.PanTiltUserControlStatus();
            this.tabPagePanTilt = new System.Windows.Forms.TabPage();
            this.moxaUserControlPanAndTilt1 = new PanTiltLibrary.UserControls.MoxaUserControlPanAndTilt();
            this.tabPageLimits = new System.Windows.Forms.TabPage();
            this.moxaUserControlLimits1 = new PanTiltLibrary.UserControls.MoxaUserControlLimits();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.moxaUserControlAdvanced1 = new PanTiltLibrary.UserControls.MoxaUserControlAdvanced();
            this.PanelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.tabPagePanTilt.SuspendLayout();
            this.tabPageLimits.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(457, 263);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPagePanTilt);
            this.tabControl1.Controls.Add(this.tabPageLimits);
            this.tabControl1.Controls.Add(this.tabPageAdvanced);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(457, 263);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.panTiltUserControlStatus1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(449, 237);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            this.tabPageStatus.UseVisualStyleBackColor = true;
            // 
            // panTiltUserControlStatus1
            // 
            this.panTiltUserControlStatus1.BackColor = System.Drawing.Color.Transparent;
            this.panTiltUserControlStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTiltUserControlStatus1.Location = new System.Drawing.Point(3, 3);
            this.panTiltUserControlStatus1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.panTiltUserControlStatus1.Name = "panTiltUserControlStatus1";
            this.panTiltUserControlStatus1.Size = new System.Drawing.Size(443, 231);
            this.panTiltUserControlStatus1.TabIndex = 0;
            // 
            // tabPagePanTilt
            // 
            this.tabPagePanTilt.Controls.Add(this.moxaUserControlPanAndTilt1);
            this.tabPagePanTilt.Location = new System.Drawing.Point(4, 22);
            this.tabPagePanTilt.Name = "tabPagePanTilt";
            this.tabPagePanTilt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePanTilt.Size = new System.Drawing.Size(449, 237);
            this.tabPagePanTilt.TabIndex = 1;
            this.tabPagePanTilt.Text = "Pan-Tilt";
            this.tabPagePanTilt.UseVisualStyleBackColor = true;
            // 
            // moxaUserControlPanAndTilt1
            // 
            this.moxaUserControlPanAndTilt1.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlPanAndTilt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moxaUserControlPanAndTilt1.Location = new System.Drawing.Point(3, 3);
            this.moxaUserControlPanAndTilt1.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlPanAndTilt1.Name = "moxaUserControlPanAndTilt1";
            this.moxaUserControlPanAndTilt1.Size = new System.Drawing.Size(443, 231);
            this.moxaUserControlPanAndTilt1.TabIndex = 0;
            // 
            // tabPageLimits
            // 
            this.tabPageLimits.Controls.Add(this.moxaUserControlLimits1);
            this.tabPageLimits.Location = new System.Drawing.Point(4, 22);
            this.tabPageLimits.Name = "tabPageLimits";
            this.tabPageLimits.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLimits.Size = new System.Drawing.Size(449, 237);
            this.tabPageLimits.TabIndex = 2;
            this.tabPageLimits.Text = "Limits";
            this.tabPageLimits.UseVisualStyleBackColor = true;
            // 
            // moxaUserControlLimits1
            // 
            this.moxaUserControlLimits1.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlLimits1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moxaUserControlLimits1.Location = new System.Drawing.Point(3, 3);
            this.moxaUserControlLimits1.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlLimits1.Name = "moxaUserControlLimits1";
            this.moxaUserControlLimits1.Size = new System.Drawing.Size(443, 231);
            this.moxaUserControlLimits1.TabIndex = 0;
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.moxaUserControlAdvanced1);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(449, 237);
            this.tabPageAdvanced.TabIndex = 3;
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // moxaUserControlAdvanced1
            // 
            this.moxaUserControlAdvanced1.BackColor = System.Drawing.Color.Transparent;
            this.moxaUserControlAdvanced1.Location = new System.Drawing.Point(1, 4);
            this.moxaUserControlAdvanced1.Margin = new System.Windows.Forms.Padding(1);
            this.moxaUserControlAdvanced1.Name = "moxaUserControlAdvanced1";
            this.moxaUserControlAdvanced1.Size = new System.Drawing.Size(246, 108);
            this.moxaUserControlAdvanced1.TabIndex = 0;
            // 
            // PanTiltFormTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 263);
            this.Name = className;
            this.Text = "Pan-Tilt Tools";
            this.PanelMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.tabPagePanTilt.ResumeLayout(false);
            this.tabPageLimits.ResumeLayout(false);
            this.tabPageAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}

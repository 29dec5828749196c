namespace CommonLibrary.UserControls
{
    partial class LocationDeviceUserControlProperties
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.userControlLocationProperties = new UserControlLocationProperties();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.userControlLocationProperties);
            this.PanelMain.Size = new System.Drawing.Size(188, 147);
            // 
            // userControlLocationProperties
            // 
            this.userControlLocationProperties.BackColor = System.Drawing.Color.Transparent;
            this.userControlLocationProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlLocationProperties.Location = new System.Drawing.Point(0, 0);
            this.userControlLocationProperties.Margin = new System.Windows.Forms.Padding(1);
            this.userControlLocationProperties.Name = "userControlLocationProperties";
            this.userControlLocationProperties.Size = new System.Drawing.Size(188, 147);
            this.userControlLocationProperties.TabIndex = 0;
            this.userControlLocationProperties.ControlPropertyModified += new System.EventHandler(this.userControlLocationProperties_ControlPropertyModified);
            // 
            // LocationDeviceUserControlProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(188, 147);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private UserControlLocationProperties userControlLocationProperties;
    }
}

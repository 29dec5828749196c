namespace CommonLibrary.UserControls
{
    partial class NetworkDeviceManagerThumbnailPanel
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
            this.components = new System.ComponentModel.Container();
            this.PanelThumbnailLayoutMain = new CommonLibrary.Components.PanelThumbnailLayout(this.components);
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.PanelThumbnailLayoutMain);
            this.PanelMain.Size = new System.Drawing.Size(245, 627);
            // 
            // PanelThumbnailLayoutMain
            // 
            this.PanelThumbnailLayoutMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThumbnailLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.PanelThumbnailLayoutMain.Margin = new System.Windows.Forms.Padding(0);
            this.PanelThumbnailLayoutMain.Name = "PanelThumbnailLayoutMain";
            this.PanelThumbnailLayoutMain.Size = new System.Drawing.Size(245, 627);
            this.PanelThumbnailLayoutMain.TabIndex = 0;
            // 
            // NetworkDeviceManagerThumbnailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = className;
            this.Size = new System.Drawing.Size(245, 627);
            this.Controls.SetChildIndex(this.PanelMain, 0);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <value>
        /// The layout panel holding the device thumbnails.
        /// </value>
        protected CommonLibrary.Components.PanelThumbnailLayout PanelThumbnailLayoutMain;
    }
}

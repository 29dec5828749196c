namespace RouterLibrary.Forms
{
    partial class RouterDeviceDialogConfigure
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.routerUserControlConfigure = new RouterLibrary.UserControls.RouterUserControlConfigure();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.routerUserControlConfigure);
            this.PanelMain.Size = new System.Drawing.Size(251, 201);
            // 
            // routerUserControlConfigure
            // 
            this.routerUserControlConfigure.BackColor = System.Drawing.Color.Transparent;
            this.routerUserControlConfigure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.routerUserControlConfigure.Location = new System.Drawing.Point(0, 0);
            this.routerUserControlConfigure.Margin = new System.Windows.Forms.Padding(1);
            this.routerUserControlConfigure.Name = "routerUserControlConfigure";
            this.routerUserControlConfigure.Size = new System.Drawing.Size(251, 201);
            this.routerUserControlConfigure.TabIndex = 0;
            // 
            // RouterDeviceDialogConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 242);
            this.Name = className;
            this.Text = "Configure Router";
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

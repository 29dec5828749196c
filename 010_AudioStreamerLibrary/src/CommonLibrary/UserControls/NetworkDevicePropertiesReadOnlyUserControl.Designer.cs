namespace CommonLibrary.UserControls
{
    partial class NetworkDevicePropertiesReadOnlyUserControl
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
            this.textBoxDeviceName = new System.Windows.Forms.TextBox();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.labelMacAddress = new System.Windows.Forms.Label();
            this.textBoxMacAddress = new System.Windows.Forms.TextBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxIpAddress.Location = new System.Drawing.Point(6, 74);
            this.textBoxIpAddress.ReadOnly = true;
            // 
            // labelPort
            // 
            this.labelPort.Location = new System.Drawing.Point(2, 155);
            this.labelPort.Visible = false;
            // 
            // labelIpAddress
            // 
            this.labelIpAddress.Location = new System.Drawing.Point(0, 57);
            // 
            // labelStreamPort
            // 
            this.labelStreamPort.Location = new System.Drawing.Point(2, 155);
            this.labelStreamPort.Visible = false;
            // 
            // textBoxNumericInputControlPort
            // 
            this.textBoxNumericInputControlPort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.textBoxNumericInputControlPort.Location = new System.Drawing.Point(6, 171);
            this.textBoxNumericInputControlPort.ReadOnly = true;
            this.textBoxNumericInputControlPort.Visible = false;
            // 
            // textBoxNumericInputStreamPort
            // 
            this.textBoxNumericInputStreamPort.Location = new System.Drawing.Point(6, 171);
            this.textBoxNumericInputStreamPort.ReadOnly = true;
            this.textBoxNumericInputStreamPort.Visible = false;
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelDeviceName);
            this.PanelMain.Controls.Add(this.textBoxDeviceName);
            this.PanelMain.Controls.Add(this.textBoxMacAddress);
            this.PanelMain.Controls.Add(this.labelMacAddress);
            this.PanelMain.Size = new System.Drawing.Size(139, 211);
            this.PanelMain.Controls.SetChildIndex(this.textBoxIpAddress, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelMacAddress, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxMacAddress, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputControlPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputStreamPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelIpAddress, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxDeviceName, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelDeviceName, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelStreamPort, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelPort, 0);
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxDeviceName.Location = new System.Drawing.Point(6, 25);
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.ReadOnly = true;
            this.textBoxDeviceName.Size = new System.Drawing.Size(128, 20);
            this.textBoxDeviceName.TabIndex = 18;
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDeviceName.AutoSize = true;
            this.labelDeviceName.Location = new System.Drawing.Point(0, 9);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Size = new System.Drawing.Size(75, 13);
            this.labelDeviceName.TabIndex = 19;
            this.labelDeviceName.Text = "Device Name:";
            // 
            // labelMacAddress
            // 
            this.labelMacAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelMacAddress.AutoSize = true;
            this.labelMacAddress.Location = new System.Drawing.Point(0, 107);
            this.labelMacAddress.Name = "labelMacAddress";
            this.labelMacAddress.Size = new System.Drawing.Size(74, 13);
            this.labelMacAddress.TabIndex = 21;
            this.labelMacAddress.Text = "MAC Address:";
            // 
            // textBoxMacAddress
            // 
            this.textBoxMacAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxMacAddress.Location = new System.Drawing.Point(6, 123);
            this.textBoxMacAddress.Name = "textBoxMacAddress";
            this.textBoxMacAddress.ReadOnly = true;
            this.textBoxMacAddress.Size = new System.Drawing.Size(128, 20);
            this.textBoxMacAddress.TabIndex = 20;
            // 
            // NetworkDevicePropertiesReadOnlyUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(139, 211);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.TextBox textBoxDeviceName;
        protected System.Windows.Forms.Label labelDeviceName;
        protected System.Windows.Forms.Label labelMacAddress;
        protected System.Windows.Forms.TextBox textBoxMacAddress;
    }
}

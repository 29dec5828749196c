namespace RouterLibrary.UserControls
{
    partial class RouterUserControlConfigure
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonTelvotecPowerToggle = new System.Windows.Forms.Button();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonTelvotecPowerToggle);
            this.PanelMain.Size = new System.Drawing.Size(247, 204);
            this.PanelMain.Controls.SetChildIndex(this.buttonTelvotecPowerToggle, 0);
            // 
            // buttonTelvotecPowerToggle
            // 
            this.buttonTelvotecPowerToggle.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonTelvotecPowerToggle.Enabled = false;
            this.buttonTelvotecPowerToggle.Location = new System.Drawing.Point(124, 171);
            this.buttonTelvotecPowerToggle.Margin = new System.Windows.Forms.Padding(10);
            this.buttonTelvotecPowerToggle.Name = "buttonTelvotecPowerToggle";
            this.buttonTelvotecPowerToggle.Size = new System.Drawing.Size(113, 23);
            this.buttonTelvotecPowerToggle.TabIndex = 8;
            this.buttonTelvotecPowerToggle.Text = "TELVOTEC Power Toggle";
            this.buttonTelvotecPowerToggle.UseVisualStyleBackColor = true;
            this.buttonTelvotecPowerToggle.Click += new System.EventHandler(this.buttonTelvotecPowerToggle_Click);
            // 
            // RouterUserControlConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RouterUserControlConfigure";
            this.Size = new System.Drawing.Size(247, 204);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonTelvotecPowerToggle;
    }
}

namespace CommonLibrary.Forms
{
    partial class FormMulticastUrls
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelUrl1 = new System.Windows.Forms.Label();
            this.textBoxUrl1 = new System.Windows.Forms.TextBox();
            this.textBoxUrl2 = new System.Windows.Forms.TextBox();
            this.labelUrl2 = new System.Windows.Forms.Label();
            this.textBoxUrl3 = new System.Windows.Forms.TextBox();
            this.labelUrl3 = new System.Windows.Forms.Label();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.textBoxUri = new System.Windows.Forms.TextBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add( this.webBrowser );
            this.PanelMain.Controls.Add( this.textBoxUri );
            this.PanelMain.Controls.Add( this.textBoxUrl3 );
            this.PanelMain.Controls.Add( this.labelUrl3 );
            this.PanelMain.Controls.Add( this.textBoxUrl2 );
            this.PanelMain.Controls.Add( this.labelUrl2 );
            this.PanelMain.Controls.Add( this.textBoxUrl1 );
            this.PanelMain.Controls.Add( this.labelUrl1 );
            this.PanelMain.Controls.Add( this.labelDescription );
            this.PanelMain.Size = new System.Drawing.Size( 863, 571 );
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point( 13, 13 );
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size( 430, 34 );
            this.labelDescription.TabIndex = 0;
            this.labelDescription.Text = "In order to modify the Ixlenia multicast URLs, you have to copy the following URLs, paste them in the browser browser window below, and click apply in the browser window below:";
            // 
            // labelUrl1
            // 
            this.labelUrl1.AutoSize = true;
            this.labelUrl1.Location = new System.Drawing.Point( 13, 53 );
            this.labelUrl1.Name = "labelUrl1";
            this.labelUrl1.Size = new System.Drawing.Size( 41, 13 );
            this.labelUrl1.TabIndex = 1;
            this.labelUrl1.Text = "1. URL";
            // 
            // textBoxUrl1
            // 
            this.textBoxUrl1.Location = new System.Drawing.Point( 60, 50 );
            this.textBoxUrl1.Name = "textBoxUrl1";
            this.textBoxUrl1.ReadOnly = true;
            this.textBoxUrl1.Size = new System.Drawing.Size( 383, 20 );
            this.textBoxUrl1.TabIndex = 2;
            // 
            // textBoxUrl2
            // 
            this.textBoxUrl2.Location = new System.Drawing.Point( 60, 76 );
            this.textBoxUrl2.Name = "textBoxUrl2";
            this.textBoxUrl2.ReadOnly = true;
            this.textBoxUrl2.Size = new System.Drawing.Size( 383, 20 );
            this.textBoxUrl2.TabIndex = 4;
            // 
            // labelUrl2
            // 
            this.labelUrl2.AutoSize = true;
            this.labelUrl2.Location = new System.Drawing.Point( 13, 79 );
            this.labelUrl2.Name = "labelUrl2";
            this.labelUrl2.Size = new System.Drawing.Size( 41, 13 );
            this.labelUrl2.TabIndex = 3;
            this.labelUrl2.Text = "2. URL";
            // 
            // textBoxUrl3
            // 
            this.textBoxUrl3.Location = new System.Drawing.Point( 60, 102 );
            this.textBoxUrl3.Name = "textBoxUrl3";
            this.textBoxUrl3.ReadOnly = true;
            this.textBoxUrl3.Size = new System.Drawing.Size( 383, 20 );
            this.textBoxUrl3.TabIndex = 6;
            // 
            // labelUrl3
            // 
            this.labelUrl3.AutoSize = true;
            this.labelUrl3.Location = new System.Drawing.Point( 13, 105 );
            this.labelUrl3.Name = "labelUrl3";
            this.labelUrl3.Size = new System.Drawing.Size( 41, 13 );
            this.labelUrl3.TabIndex = 5;
            this.labelUrl3.Text = "3. URL";
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowser.Location = new System.Drawing.Point( 0, 154 );
            this.webBrowser.MinimumSize = new System.Drawing.Size( 20, 20 );
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size( 863, 417 );
            this.webBrowser.TabIndex = 8;
            // 
            // textBoxUri
            // 
            this.textBoxUri.Location = new System.Drawing.Point( 12, 128 );
            this.textBoxUri.Name = "textBoxUri";
            this.textBoxUri.Size = new System.Drawing.Size( 839, 20 );
            this.textBoxUri.TabIndex = 7;
            this.textBoxUri.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.textBoxUri_KeyPress );
            // 
            // FormMulticastUrls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.ClientSize = new System.Drawing.Size( 863, 571 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FormMulticastUrls";
            this.Text = "Multicast URLs";
            this.PanelMain.ResumeLayout( false );
            this.PanelMain.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxUrl3;
        private System.Windows.Forms.Label labelUrl3;
        private System.Windows.Forms.TextBox textBoxUrl2;
        private System.Windows.Forms.Label labelUrl2;
        private System.Windows.Forms.TextBox textBoxUrl1;
        private System.Windows.Forms.Label labelUrl1;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.TextBox textBoxUri;
    }
}

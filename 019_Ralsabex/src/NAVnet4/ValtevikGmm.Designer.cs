namespace NAVnet4
{
    partial class ValtevikGmm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnConnect = new System.Windows.Forms.Button();
            this.cmbHostName = new System.Windows.Forms.ComboBox();
            this.btnDebugTriger = new System.Windows.Forms.Button();
            this.textXmlPath = new System.Windows.Forms.TextBox();
            this.btnReference = new System.Windows.Forms.Button();
            this.btnXmlLoad = new System.Windows.Forms.Button();
            this.btnXmlSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(12, 12);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // cmbHostName
            // 
            this.cmbHostName.FormattingEnabled = true;
            this.cmbHostName.Location = new System.Drawing.Point(93, 12);
            this.cmbHostName.Name = "cmbHostName";
            this.cmbHostName.Size = new System.Drawing.Size(121, 20);
            this.cmbHostName.TabIndex = 1;
            this.cmbHostName.Text = "navhost.example";
            // 
            // btnDebugTriger
            // 
            this.btnDebugTriger.Location = new System.Drawing.Point(13, 238);
            this.btnDebugTriger.Name = "btnDebugTriger";
            this.btnDebugTriger.Size = new System.Drawing.Size(75, 23);
            this.btnDebugTriger.TabIndex = 2;
            this.btnDebugTriger.Text = "DebugTriger";
            this.btnDebugTriger.UseVisualStyleBackColor = true;
            this.btnDebugTriger.Click += new System.EventHandler(this.btnDebugTriger_Click);
            // 
            // textXmlPath
            // 
            this.textXmlPath.Location = new System.Drawing.Point(13, 71);
            this.textXmlPath.Name = "textXmlPath";
            this.textXmlPath.Size = new System.Drawing.Size(267, 19);
            this.textXmlPath.TabIndex = 3;
            // 
            // btnReference
            // 
            this.btnReference.Location = new System.Drawing.Point(204, 97);
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(75, 23);
            this.btnReference.TabIndex = 4;
            this.btnReference.Text = "REF";
            this.btnReference.UseVisualStyleBackColor = true;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // btnXmlLoad
            // 
            this.btnXmlLoad.Location = new System.Drawing.Point(13, 97);
            this.btnXmlLoad.Name = "btnXmlLoad";
            this.btnXmlLoad.Size = new System.Drawing.Size(75, 23);
            this.btnXmlLoad.TabIndex = 5;
            this.btnXmlLoad.Text = "XML Load";
            this.btnXmlLoad.UseVisualStyleBackColor = true;
            this.btnXmlLoad.Click += new System.EventHandler(this.btnXmlLoad_Click);
            // 
            // btnXmlSave
            // 
            this.btnXmlSave.Location = new System.Drawing.Point(13, 127);
            this.btnXmlSave.Name = "btnXmlSave";
            this.btnXmlSave.Size = new System.Drawing.Size(75, 23);
            this.btnXmlSave.TabIndex = 6;
            this.btnXmlSave.Text = "XML Save";
            this.btnXmlSave.UseVisualStyleBackColor = true;
            this.btnXmlSave.Click += new System.EventHandler(this.btnXmlSave_Click);
            // 
            // ValtevikGmm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.btnXmlSave);
            this.Controls.Add(this.btnXmlLoad);
            this.Controls.Add(this.btnReference);
            this.Controls.Add(this.textXmlPath);
            this.Controls.Add(this.btnDebugTriger);
            this.Controls.Add(this.cmbHostName);
            this.Controls.Add(this.btnConnect);
            this.Name = "ValtevikGmm";
            this.Text = "ValtevikGmm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.ComboBox cmbHostName;
        private System.Windows.Forms.Button btnDebugTriger;
        private System.Windows.Forms.TextBox textXmlPath;
        private System.Windows.Forms.Button btnReference;
        private System.Windows.Forms.Button btnXmlLoad;
        private System.Windows.Forms.Button btnXmlSave;
    }
}

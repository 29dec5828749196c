namespace CommonLibrary.UserControls.Options
{
    partial class OptionsUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// the cancel button
        /// </summary>
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// the OK button
        /// </summary>
        private System.Windows.Forms.Button buttonOK;
        /// <summary>
        /// the panel that hosts the option details
        /// </summary>
        protected System.Windows.Forms.Panel PanelOptionDetails;
        /// <summary>
        /// the restore defaults button
        /// </summary>
        private System.Windows.Forms.Button buttonRestoreDefaults;
        /// <summary>
        /// the tree view of option categories
        /// </summary>
        protected System.Windows.Forms.TreeView TreeViewOptions;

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
            this.TreeViewOptions = new System.Windows.Forms.TreeView();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.PanelOptionDetails = new System.Windows.Forms.Panel();
            this.buttonRestoreDefaults = new System.Windows.Forms.Button();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.TreeViewOptions);
            this.PanelMain.Controls.Add(this.buttonOK);
            this.PanelMain.Controls.Add(this.buttonRestoreDefaults);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.PanelMain.Controls.Add(this.PanelOptionDetails);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(744, 409);
            // 
            // TreeViewOptions
            // 
            this.TreeViewOptions.Location = new System.Drawing.Point(10, 10);
            this.TreeViewOptions.Margin = new System.Windows.Forms.Padding(10);
            this.TreeViewOptions.Name = "TreeViewOptions";
            this.TreeViewOptions.Size = new System.Drawing.Size(236, 350);
            this.TreeViewOptions.TabIndex = 1;
            this.TreeViewOptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewOptions_AfterSelect);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(659, 373);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = global::CommonLibrary.Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(578, 373);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = global::CommonLibrary.Properties.Resources.StringOK;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // PanelOptionDetails
            // 
            this.PanelOptionDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelOptionDetails.Location = new System.Drawing.Point(287, 10);
            this.PanelOptionDetails.Name = "PanelOptionDetails";
            this.PanelOptionDetails.Size = new System.Drawing.Size(447, 350);
            this.PanelOptionDetails.TabIndex = 7;
            // 
            // buttonRestoreDefaults
            // 
            this.buttonRestoreDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRestoreDefaults.AutoSize = true;
            this.buttonRestoreDefaults.Location = new System.Drawing.Point(10, 373);
            this.buttonRestoreDefaults.Name = "buttonRestoreDefaults";
            this.buttonRestoreDefaults.Size = new System.Drawing.Size(96, 23);
            this.buttonRestoreDefaults.TabIndex = 8;
            this.buttonRestoreDefaults.Text = global::CommonLibrary.Properties.Resources.StringRestoreDefaults;
            this.buttonRestoreDefaults.UseVisualStyleBackColor = true;
            this.buttonRestoreDefaults.Click += new System.EventHandler(this.buttonRestoreDefaults_Click);
            // 
            // OptionsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "OptionsUserControl";
            this.Size = new System.Drawing.Size(744, 409);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

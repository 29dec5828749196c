namespace CommonLibrary.Forms
{
    using System.Windows.Forms;
    using CommonLibrary.UserControls.Options;

    partial class FormOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private OptionsUserControl optionsAndSettingsUserControl;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.optionsAndSettingsUserControl = new OptionsUserControl();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.optionsAndSettingsUserControl);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(992, 503);
            // 
            // OptionsAndSettingsUserControl
            // 
			this.optionsAndSettingsUserControl.BackColor = System.Drawing.Color.Transparent;
			this.optionsAndSettingsUserControl.BorderStyle = BorderStyle.FixedSingle;
			this.optionsAndSettingsUserControl.Dock = DockStyle.Fill;
            this.optionsAndSettingsUserControl.Location = new System.Drawing.Point(0, 0);
            this.optionsAndSettingsUserControl.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.optionsAndSettingsUserControl.Name = "optionsAndSettingsUserControl";
            this.optionsAndSettingsUserControl.Size = new System.Drawing.Size(992, 503);
            this.optionsAndSettingsUserControl.TabIndex = 0;
            // 
            // FormOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 503);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = className;
            this.Text = "Options";
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

namespace AudioAmplifierLibrary.UserControls
{
    public partial class AudioAmplifierUserControlAudioLevelLimit
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelLimit = new System.Windows.Forms.Label();
            this.numericUpDownLimit = new System.Windows.Forms.NumericUpDown();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelLimit);
            this.PanelMain.Controls.Add(this.numericUpDownLimit);
            this.PanelMain.Size = new System.Drawing.Size(91, 31);
            // 
            // labelLimit
            // 
            this.labelLimit.AutoSize = true;
            this.labelLimit.Location = new System.Drawing.Point(2, 7);
            this.labelLimit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLimit.Name = "labelLimit";
            this.labelLimit.Size = new System.Drawing.Size(31, 13);
            this.labelLimit.TabIndex = 1;
            this.labelLimit.Text = "Limit:";
            // 
            // numericUpDownLimit
            // 
            this.numericUpDownLimit.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLimit.Location = new System.Drawing.Point(37, 5);
            this.numericUpDownLimit.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownLimit.Name = "numericUpDownLimit";
            this.numericUpDownLimit.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownLimit.TabIndex = 0;
            this.numericUpDownLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLimit.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownLimit.ValueChanged += new System.EventHandler(this.numericUpDownLimit_ValueChanged);
            // 
            // AudioAmplifierUserControlAudioLevelLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Enabled = true;
            this.Name = className;
            this.Size = new System.Drawing.Size(91, 31);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDownLimit;
        private System.Windows.Forms.Label labelLimit;
    }
}

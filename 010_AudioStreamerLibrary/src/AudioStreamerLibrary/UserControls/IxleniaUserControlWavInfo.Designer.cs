namespace AudioStreamerLibrary.UserControls
{
    partial class IxleniaUserControlWavInfo
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dataGridViewWavInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.TextBox textBoxLength;
        private System.Windows.Forms.Label labelLength;
        private System.Windows.Forms.TextBox textBoxFileSize;
        private System.Windows.Forms.Label labelFileSize;
        private System.Windows.Forms.TextBox textBoxAudioFormat;
        private System.Windows.Forms.Label labelAudioFormat;
        private System.Windows.Forms.TextBox textBoxAudioStartIndex;
        private System.Windows.Forms.Label labelAudioStartIndex;
        private AudioFileBrowserUserControl audioFileBrowserUserControl;
        private System.Windows.Forms.TextBox textBoxRtpFrameDuration;
        private System.Windows.Forms.Label labelRtpFrameDuration;
        private System.Windows.Forms.Label labelRtpTimeStampDelta;
        private System.Windows.Forms.NumericUpDown numericUpDownRtpTimeStampDelta;
        private System.Windows.Forms.Label labelHeaderInfo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.numericUpDownRtpTimeStampDelta = new System.Windows.Forms.NumericUpDown();
            this.labelRtpTimeStampDelta = new System.Windows.Forms.Label();
            this.textBoxRtpFrameDuration = new System.Windows.Forms.TextBox();
            this.labelRtpFrameDuration = new System.Windows.Forms.Label();
            this.audioFileBrowserUserControl = new AudioFileBrowserUserControl();
            this.textBoxAudioStartIndex = new System.Windows.Forms.TextBox();
            this.labelAudioStartIndex = new System.Windows.Forms.Label();
            this.textBoxAudioFormat = new System.Windows.Forms.TextBox();
            this.labelAudioFormat = new System.Windows.Forms.Label();
            this.textBoxLength = new System.Windows.Forms.TextBox();
            this.labelLength = new System.Windows.Forms.Label();
            this.textBoxFileSize = new System.Windows.Forms.TextBox();
            this.labelFileSize = new System.Windows.Forms.Label();
            this.dataGridViewWavInfo = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelHeaderInfo = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpTimeStampDelta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWavInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelHeaderInfo);
            this.PanelMain.Controls.Add(this.audioFileBrowserUserControl);
            this.PanelMain.Controls.Add(this.labelFileSize);
            this.PanelMain.Controls.Add(this.dataGridViewWavInfo);
            this.PanelMain.Controls.Add(this.textBoxFileSize);
            this.PanelMain.Controls.Add(this.numericUpDownRtpTimeStampDelta);
            this.PanelMain.Controls.Add(this.labelLength);
            this.PanelMain.Controls.Add(this.labelRtpTimeStampDelta);
            this.PanelMain.Controls.Add(this.textBoxLength);
            this.PanelMain.Controls.Add(this.textBoxRtpFrameDuration);
            this.PanelMain.Controls.Add(this.labelAudioFormat);
            this.PanelMain.Controls.Add(this.labelRtpFrameDuration);
            this.PanelMain.Controls.Add(this.textBoxAudioFormat);
            this.PanelMain.Controls.Add(this.labelAudioStartIndex);
            this.PanelMain.Controls.Add(this.textBoxAudioStartIndex);
            this.PanelMain.Size = new System.Drawing.Size(528, 397);
            // 
            // numericUpDownRtpTimeStampDelta
            // 
            this.numericUpDownRtpTimeStampDelta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownRtpTimeStampDelta.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownRtpTimeStampDelta.Location = new System.Drawing.Point(134, 361);
            this.numericUpDownRtpTimeStampDelta.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDownRtpTimeStampDelta.Name = "numericUpDownRtpTimeStampDelta";
            this.numericUpDownRtpTimeStampDelta.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownRtpTimeStampDelta.TabIndex = 57;
            this.numericUpDownRtpTimeStampDelta.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDownRtpTimeStampDelta.ValueChanged += new System.EventHandler(this.numericUpDownTimeStampDelta_ValueChanged);
            // 
            // labelRtpTimeStampDelta
            // 
            this.labelRtpTimeStampDelta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRtpTimeStampDelta.AutoSize = true;
            this.labelRtpTimeStampDelta.Location = new System.Drawing.Point(9, 363);
            this.labelRtpTimeStampDelta.Name = "labelRtpTimeStampDelta";
            this.labelRtpTimeStampDelta.Size = new System.Drawing.Size(119, 13);
            this.labelRtpTimeStampDelta.TabIndex = 54;
            this.labelRtpTimeStampDelta.Text = "RTP Time Stamp Delta:";
            // 
            // textBoxRtpFrameDuration
            // 
            this.textBoxRtpFrameDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxRtpFrameDuration.Location = new System.Drawing.Point(131, 334);
            this.textBoxRtpFrameDuration.Name = "textBoxRtpFrameDuration";
            this.textBoxRtpFrameDuration.ReadOnly = true;
            this.textBoxRtpFrameDuration.Size = new System.Drawing.Size(47, 20);
            this.textBoxRtpFrameDuration.TabIndex = 53;
            // 
            // labelRtpFrameDuration
            // 
            this.labelRtpFrameDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRtpFrameDuration.AutoSize = true;
            this.labelRtpFrameDuration.Location = new System.Drawing.Point(9, 337);
            this.labelRtpFrameDuration.Name = "labelRtpFrameDuration";
            this.labelRtpFrameDuration.Size = new System.Drawing.Size(107, 13);
            this.labelRtpFrameDuration.TabIndex = 52;
            this.labelRtpFrameDuration.Text = "RTP Frame Duration:";
            // 
            // audioFileBrowserUserControl
            // 
            this.audioFileBrowserUserControl.AutoSize = true;
            this.audioFileBrowserUserControl.BackColor = System.Drawing.Color.Transparent;
            this.audioFileBrowserUserControl.Location = new System.Drawing.Point(12, 15);
            this.audioFileBrowserUserControl.Margin = new System.Windows.Forms.Padding(4);
            this.audioFileBrowserUserControl.Name = "audioFileBrowserUserControl";
            this.audioFileBrowserUserControl.Size = new System.Drawing.Size(488, 43);
            this.audioFileBrowserUserControl.TabIndex = 51;
            // 
            // textBoxAudioStartIndex
            // 
            this.textBoxAudioStartIndex.Location = new System.Drawing.Point(460, 83);
            this.textBoxAudioStartIndex.Name = "textBoxAudioStartIndex";
            this.textBoxAudioStartIndex.ReadOnly = true;
            this.textBoxAudioStartIndex.Size = new System.Drawing.Size(35, 20);
            this.textBoxAudioStartIndex.TabIndex = 50;
            this.textBoxAudioStartIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAudioStartIndex
            // 
            this.labelAudioStartIndex.AutoSize = true;
            this.labelAudioStartIndex.Location = new System.Drawing.Point(363, 86);
            this.labelAudioStartIndex.Name = "labelAudioStartIndex";
            this.labelAudioStartIndex.Size = new System.Drawing.Size(91, 13);
            this.labelAudioStartIndex.TabIndex = 49;
            this.labelAudioStartIndex.Text = "Audio Start Index:";
            // 
            // textBoxAudioFormat
            // 
            this.textBoxAudioFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxAudioFormat.Location = new System.Drawing.Point(85, 308);
            this.textBoxAudioFormat.Name = "textBoxAudioFormat";
            this.textBoxAudioFormat.ReadOnly = true;
            this.textBoxAudioFormat.Size = new System.Drawing.Size(218, 20);
            this.textBoxAudioFormat.TabIndex = 48;
            // 
            // labelAudioFormat
            // 
            this.labelAudioFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAudioFormat.AutoSize = true;
            this.labelAudioFormat.Location = new System.Drawing.Point(9, 311);
            this.labelAudioFormat.Name = "labelAudioFormat";
            this.labelAudioFormat.Size = new System.Drawing.Size(72, 13);
            this.labelAudioFormat.TabIndex = 47;
            this.labelAudioFormat.Text = "Audio Format:";
            // 
            // textBoxLength
            // 
            this.textBoxLength.Location = new System.Drawing.Point(259, 83);
            this.textBoxLength.Name = "textBoxLength";
            this.textBoxLength.ReadOnly = true;
            this.textBoxLength.Size = new System.Drawing.Size(71, 20);
            this.textBoxLength.TabIndex = 45;
            this.textBoxLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLength
            // 
            this.labelLength.AutoSize = true;
            this.labelLength.Location = new System.Drawing.Point(210, 86);
            this.labelLength.Name = "labelLength";
            this.labelLength.Size = new System.Drawing.Size(43, 13);
            this.labelLength.TabIndex = 44;
            this.labelLength.Text = "Length:";
            // 
            // textBoxFileSize
            // 
            this.textBoxFileSize.Location = new System.Drawing.Point(98, 83);
            this.textBoxFileSize.Name = "textBoxFileSize";
            this.textBoxFileSize.ReadOnly = true;
            this.textBoxFileSize.Size = new System.Drawing.Size(81, 20);
            this.textBoxFileSize.TabIndex = 46;
            this.textBoxFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelFileSize
            // 
            this.labelFileSize.AutoSize = true;
            this.labelFileSize.Location = new System.Drawing.Point(43, 86);
            this.labelFileSize.Name = "labelFileSize";
            this.labelFileSize.Size = new System.Drawing.Size(49, 13);
            this.labelFileSize.TabIndex = 43;
            this.labelFileSize.Text = "File Size:";
            // 
            // dataGridViewWavInfo
            // 
            this.dataGridViewWavInfo.AllowUserToAddRows = false;
            this.dataGridViewWavInfo.AllowUserToDeleteRows = false;
            this.dataGridViewWavInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewWavInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewWavInfo.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.dataGridViewWavInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWavInfo.ColumnHeadersVisible = false;
            this.dataGridViewWavInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewWavInfo.DefaultCellStyle = defaultCellStyle;
            this.dataGridViewWavInfo.Location = new System.Drawing.Point(12, 130);
            this.dataGridViewWavInfo.MultiSelect = false;
            this.dataGridViewWavInfo.Name = "dataGridViewWavInfo";
            this.dataGridViewWavInfo.ReadOnly = true;
            this.dataGridViewWavInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewWavInfo.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.dataGridViewWavInfo.RowHeadersVisible = false;
            this.dataGridViewWavInfo.RowTemplate.Height = 24;
            this.dataGridViewWavInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewWavInfo.Size = new System.Drawing.Size(489, 159);
            this.dataGridViewWavInfo.TabIndex = 43;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // labelHeaderInfo
            // 
            this.labelHeaderInfo.AutoSize = true;
            this.labelHeaderInfo.Location = new System.Drawing.Point(13, 112);
            this.labelHeaderInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelHeaderInfo.Name = "labelHeaderInfo";
            this.labelHeaderInfo.Size = new System.Drawing.Size(92, 13);
            this.labelHeaderInfo.TabIndex = 58;
            this.labelHeaderInfo.Text = "Wav Header Info:";
            // 
            // IxleniaUserControlWavInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = className;
            this.Size = new System.Drawing.Size(528, 397);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRtpTimeStampDelta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWavInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

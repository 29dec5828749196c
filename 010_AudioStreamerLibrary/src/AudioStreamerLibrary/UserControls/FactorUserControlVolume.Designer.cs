namespace AudioStreamerLibrary.UserControls
{
    using Devices;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.Devices;

    public partial class FactorUserControlVolume
        : CommonLibrary.UserControls.FactorUserControl, IAudioControllerUserControl
    {
        private System.ComponentModel.IContainer components;
        #region Windows Form Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorUserControlVolume));
            this.labelVolume = new System.Windows.Forms.Label();
            this.checkBoxMute = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonIncrement
            // 
            this.ButtonIncrement.Image = ((System.Drawing.Image)(resources.GetObject("ButtonIncrement.Image")));
            this.ButtonIncrement.Location = new System.Drawing.Point(278, 34);
            this.ButtonIncrement.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonIncrement.Visible = false;
            // 
            // ButtonDecrement
            // 
            this.ButtonDecrement.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDecrement.Image")));
            this.ButtonDecrement.Location = new System.Drawing.Point(209, 34);
            this.ButtonDecrement.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonDecrement.Visible = false;
            // 
            // TrackBarFactor
            // 
            this.TrackBarFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.TrackBarFactor.AutoSize = false;
            this.TrackBarFactor.LargeChange = 10;
            this.TrackBarFactor.Location = new System.Drawing.Point(4, 4);
            this.TrackBarFactor.Margin = new System.Windows.Forms.Padding(4);
            this.TrackBarFactor.Size = new System.Drawing.Size(379, 30);
            this.TrackBarFactor.TickFrequency = 5;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Location = new System.Drawing.Point(119, 36);
            this.LabelTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.LabelTitle.Size = new System.Drawing.Size(73, 17);
            this.LabelTitle.Text = "SPL at 1m";
            this.LabelTitle.Visible = false;
            // 
            // TextBoxNumericInputFactor
            // 
            this.TextBoxNumericInputFactor.Location = new System.Drawing.Point(243, 36);
            this.TextBoxNumericInputFactor.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxNumericInputFactor.Units = "%";
            this.TextBoxNumericInputFactor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextBoxNumericInputFactor.Visible = false;
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.checkBoxMute);
            this.PanelMain.Controls.Add(this.labelVolume);
            this.PanelMain.Enabled = true;
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(433, 64);
            this.PanelMain.Controls.SetChildIndex(this.labelVolume, 0);
            this.PanelMain.Controls.SetChildIndex(this.checkBoxMute, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonDecrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonIncrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.TrackBarFactor, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelTitle, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputFactor, 0);
            // 
            // labelVolume
            // 
            this.labelVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVolume.Location = new System.Drawing.Point(377, 4);
            this.labelVolume.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(56, 30);
            this.labelVolume.TabIndex = 6;
            this.labelVolume.Text = "100 %";
            this.labelVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxMute
            // 
            this.checkBoxMute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxMute.AutoSize = true;
            this.checkBoxMute.Location = new System.Drawing.Point(6, 40);
            this.checkBoxMute.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxMute.Name = "checkBoxMute";
            this.checkBoxMute.Size = new System.Drawing.Size(50, 17);
            this.checkBoxMute.TabIndex = 7;
            this.checkBoxMute.Text = "Mute";
            this.checkBoxMute.UseVisualStyleBackColor = true;
            this.checkBoxMute.Visible = false;
            this.checkBoxMute.CheckedChanged += new System.EventHandler(this.checkBoxMute_CheckedChanged);
            // 
            // FactorUserControlVolume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LargeChange = 10;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = className;
            this.Size = new System.Drawing.Size(433, 64);
            this.TickFrequency = 5;
            this.Title = "SPL at 1m";
            this.Units = "%";
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.CheckBox checkBoxMute;
    }
}

namespace AudioStreamerLibrary.UserControls.Presets
{
    partial class IxleniaUserControlPreset
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelButtonNumber = new System.Windows.Forms.Label();
            this.labelVolume = new System.Windows.Forms.Label();
            this.checkBoxRepeat = new System.Windows.Forms.CheckBox();
            this.checkBoxShowButton = new System.Windows.Forms.CheckBox();
            this.labelButtonPreview = new System.Windows.Forms.Label();
            this.textBoxNumericInputVolume = new CommonLibrary.Components.TextBoxNumericInput();
            this.buttonPreset = new AudioStreamerLibrary.Components.ButtonPreset();
            this.audioFileBrowserUserControl = new AudioFileBrowserUserControl();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add( this.textBoxNumericInputVolume );
            this.PanelMain.Controls.Add( this.buttonPreset );
            this.PanelMain.Controls.Add( this.labelButtonNumber );
            this.PanelMain.Controls.Add( this.audioFileBrowserUserControl );
            this.PanelMain.Controls.Add( this.labelButtonPreview );
            this.PanelMain.Controls.Add( this.labelVolume );
            this.PanelMain.Controls.Add( this.checkBoxShowButton );
            this.PanelMain.Controls.Add( this.checkBoxRepeat );
            this.PanelMain.Margin = new System.Windows.Forms.Padding( 4 );
            this.PanelMain.Size = new System.Drawing.Size( 442, 129 );
            // 
            // labelButtonNumber
            // 
            this.labelButtonNumber.AutoSize = true;
            this.labelButtonNumber.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelButtonNumber.Location = new System.Drawing.Point( 3, 3 );
            this.labelButtonNumber.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.labelButtonNumber.Name = "labelButtonNumber";
            this.labelButtonNumber.Size = new System.Drawing.Size( 49, 17 );
            this.labelButtonNumber.TabIndex = 0;
            this.labelButtonNumber.Text = "Button";
            // 
            // labelVolume
            // 
            this.labelVolume.AutoSize = true;
            this.labelVolume.Location = new System.Drawing.Point( 4, 67 );
            this.labelVolume.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size( 42, 13 );
            this.labelVolume.TabIndex = 2;
            this.labelVolume.Text = "Volume";
            // 
            // checkBoxRepeat
            // 
            this.checkBoxRepeat.AutoSize = true;
            this.checkBoxRepeat.Location = new System.Drawing.Point( 101, 66 );
            this.checkBoxRepeat.Margin = new System.Windows.Forms.Padding( 2 );
            this.checkBoxRepeat.Name = "checkBoxRepeat";
            this.checkBoxRepeat.Size = new System.Drawing.Size( 61, 17 );
            this.checkBoxRepeat.TabIndex = 4;
            this.checkBoxRepeat.Text = "Repeat";
            this.checkBoxRepeat.UseVisualStyleBackColor = true;
            this.checkBoxRepeat.CheckedChanged += new System.EventHandler( this.checkBoxRepeat_CheckedChanged );
            // 
            // checkBoxShowButton
            // 
            this.checkBoxShowButton.AutoSize = true;
            this.checkBoxShowButton.Enabled = false;
            this.checkBoxShowButton.Location = new System.Drawing.Point( 166, 66 );
            this.checkBoxShowButton.Margin = new System.Windows.Forms.Padding( 2 );
            this.checkBoxShowButton.Name = "checkBoxShowButton";
            this.checkBoxShowButton.Size = new System.Drawing.Size( 87, 17 );
            this.checkBoxShowButton.TabIndex = 5;
            this.checkBoxShowButton.Text = "Show Button";
            this.checkBoxShowButton.UseVisualStyleBackColor = true;
            this.checkBoxShowButton.CheckedChanged += new System.EventHandler( this.checkBoxShowButton_CheckedChanged );
            // 
            // labelButtonPreview
            // 
            this.labelButtonPreview.AutoSize = true;
            this.labelButtonPreview.Location = new System.Drawing.Point( 4, 88 );
            this.labelButtonPreview.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.labelButtonPreview.Name = "labelButtonPreview";
            this.labelButtonPreview.Size = new System.Drawing.Size( 82, 13 );
            this.labelButtonPreview.TabIndex = 6;
            this.labelButtonPreview.Text = "Button Preview:";
            // 
            // textBoxNumericInputVolume
            // 
            this.textBoxNumericInputVolume.DecimalPlaces = 0;
            this.textBoxNumericInputVolume.Location = new System.Drawing.Point( 51, 64 );
            this.textBoxNumericInputVolume.Maximum = new decimal( new int[]{
            100,
            0,
            0,
            0} );
            this.textBoxNumericInputVolume.Minimum = new decimal( new int[]{
            0,
            0,
            0,
            0} );
            this.textBoxNumericInputVolume.Name = "textBoxNumericInputVolume";
            this.textBoxNumericInputVolume.Size = new System.Drawing.Size( 45, 20 );
            this.textBoxNumericInputVolume.TabIndex = 8;
            this.textBoxNumericInputVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputVolume.Units = " %";
            this.textBoxNumericInputVolume.Value = new decimal( new int[]{
            100,
            0,
            0,
            0} );
            this.textBoxNumericInputVolume.ValueChanged += new System.EventHandler( this.textBoxNumericInputVolume_ValueChanged );
            // 
            // buttonPreset
            // 
            this.buttonPreset.BackColor = System.Drawing.Color.Transparent;
            this.buttonPreset.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonPreset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPreset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPreset.Location = new System.Drawing.Point( 2, 105 );
            this.buttonPreset.Margin = new System.Windows.Forms.Padding( 2 );
            this.buttonPreset.Name = "buttonPreset";
            this.buttonPreset.Size = new System.Drawing.Size( 436, 21 );
            this.buttonPreset.TabIndex = 7;
            this.buttonPreset.TabStop = false;
            this.buttonPreset.Text = "preset button";
            this.buttonPreset.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonPreset.UseVisualStyleBackColor = true;
            // 
            // audioFileBrowserUserControl
            // 
            this.audioFileBrowserUserControl.AutoSize = true;
            this.audioFileBrowserUserControl.BackColor = System.Drawing.Color.Transparent;
            this.audioFileBrowserUserControl.Location = new System.Drawing.Point( 6, 23 );
            this.audioFileBrowserUserControl.Margin = new System.Windows.Forms.Padding( 4 );
            this.audioFileBrowserUserControl.Name = "audioFileBrowserUserControl";
            this.audioFileBrowserUserControl.Size = new System.Drawing.Size( 432, 41 );
            this.audioFileBrowserUserControl.TabIndex = 1;
            this.audioFileBrowserUserControl.FilePathChangedEvent += new System.EventHandler( this.audioFileBrowserUserControl_FilePathChangedEvent );
            // 
            // IxleniaUserControlPreset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding( 0 );
            this.Name = IxleniaUserControlPreset.className;
            this.Size = new System.Drawing.Size( 442, 129 );
            this.PanelMain.ResumeLayout( false );
            this.PanelMain.PerformLayout();
            this.ResumeLayout( false );
        }
        #endregion

        private System.Windows.Forms.Label labelButtonNumber;
        private AudioFileBrowserUserControl audioFileBrowserUserControl;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.CheckBox checkBoxRepeat;
        private System.Windows.Forms.CheckBox checkBoxShowButton;
        private System.Windows.Forms.Label labelButtonPreview;
        private AudioStreamerLibrary.Components.ButtonPreset buttonPreset;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputVolume;
    }
}

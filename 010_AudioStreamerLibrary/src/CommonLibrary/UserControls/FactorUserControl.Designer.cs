namespace CommonLibrary.UserControls
{
    partial class FactorUserControl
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TrackBarFactor = new CommonLibrary.Components.AsynchronousTrackBar();
            this.ButtonIncrement = new System.Windows.Forms.Button();
            this.ButtonDecrement = new System.Windows.Forms.Button();
            this.timerButtonIncrementClickHold = new System.Windows.Forms.Timer(this.components);
            this.timerButtonDecrementClickHold = new System.Windows.Forms.Timer(this.components);
            this.LabelTitle = new System.Windows.Forms.Label();
            this.TextBoxNumericInputFactor = new CommonLibrary.Components.TextBoxNumericInput();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.TextBoxNumericInputFactor);
            this.PanelMain.Controls.Add(this.LabelTitle);
            this.PanelMain.Controls.Add(this.TrackBarFactor);
            this.PanelMain.Controls.Add(this.ButtonIncrement);
            this.PanelMain.Controls.Add(this.ButtonDecrement);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(144, 113);
            // 
            // TrackBarFactor
            // 
            this.TrackBarFactor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.TrackBarFactor.LargeChange = 25;
            this.TrackBarFactor.Location = new System.Drawing.Point(0, 57);
            this.TrackBarFactor.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.TrackBarFactor.Maximum = 100;
            this.TrackBarFactor.Name = "TrackBarFactor";
            this.TrackBarFactor.Size = new System.Drawing.Size(144, 56);
            this.TrackBarFactor.SmallChange = 5;
            this.TrackBarFactor.TabIndex = 3;
            this.TrackBarFactor.ToolTipText = null;
            this.TrackBarFactor.Units = null;
            this.TrackBarFactor.ValueChanged += new System.EventHandler(this.trackBarFactor_ValueChanged);
            this.TrackBarFactor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarFactor_MouseUp);
            // 
            // ButtonIncrement
            // 
            this.ButtonIncrement.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonIncrement.Image = global::CommonLibrary.Properties.Resources.PLUS;
            this.ButtonIncrement.Location = new System.Drawing.Point(99, 25);
            this.ButtonIncrement.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ButtonIncrement.Name = "ButtonIncrement";
            this.ButtonIncrement.Size = new System.Drawing.Size(37, 28);
            this.ButtonIncrement.TabIndex = 2;
            this.ButtonIncrement.UseVisualStyleBackColor = true;
            this.ButtonIncrement.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonIncrement_MouseDown);
            this.ButtonIncrement.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonIncrement_MouseUp);
            // 
            // ButtonDecrement
            // 
            this.ButtonDecrement.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonDecrement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonDecrement.Image = global::CommonLibrary.Properties.Resources.MINUS;
            this.ButtonDecrement.Location = new System.Drawing.Point(7, 25);
            this.ButtonDecrement.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ButtonDecrement.Name = "ButtonDecrement";
            this.ButtonDecrement.Size = new System.Drawing.Size(37, 28);
            this.ButtonDecrement.TabIndex = 0;
            this.ButtonDecrement.UseVisualStyleBackColor = true;
            this.ButtonDecrement.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDecrement_MouseDown);
            this.ButtonDecrement.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDecrement_MouseUp);
            // 
            // timerButtonIncrementClickHold
            // 
            this.timerButtonIncrementClickHold.Tick += new System.EventHandler(this.timerButtonIncrementClickHold_Tick);
            // 
            // timerButtonDecrementClickHold
            // 
            this.timerButtonDecrementClickHold.Tick += new System.EventHandler(this.timerButtonDecrementClickHold_Tick);
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.Location = new System.Drawing.Point(3, 0);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(57, 20);
            this.LabelTitle.TabIndex = 4;
            this.LabelTitle.Text = "Factor";
            // 
            // TextBoxNumericInputFactor
            // 
            this.TextBoxNumericInputFactor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TextBoxNumericInputFactor.DecimalPlaces = 0;
            this.TextBoxNumericInputFactor.Location = new System.Drawing.Point(52, 26);
            this.TextBoxNumericInputFactor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TextBoxNumericInputFactor.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TextBoxNumericInputFactor.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextBoxNumericInputFactor.Name = "TextBoxNumericInputFactor";
            this.TextBoxNumericInputFactor.ReadOnly = true;
            this.TextBoxNumericInputFactor.Size = new System.Drawing.Size(39, 22);
            this.TextBoxNumericInputFactor.TabIndex = 5;
            this.TextBoxNumericInputFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBoxNumericInputFactor.Units = "";
            this.TextBoxNumericInputFactor.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // FactorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FactorUserControl";
            this.Size = new System.Drawing.Size(144, 113);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerButtonIncrementClickHold;
        private System.Windows.Forms.Timer timerButtonDecrementClickHold;
        protected internal System.Windows.Forms.Button ButtonIncrement;
        protected internal System.Windows.Forms.Button ButtonDecrement;
        protected internal CommonLibrary.Components.AsynchronousTrackBar TrackBarFactor;
        protected System.Windows.Forms.Label LabelTitle;
        protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputFactor;
    }
}

namespace AudioStreamerLibrary.UserControls {
  partial class IxleniaUserControlAlertTone {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.labelAlertTone = new System.Windows.Forms.Label();
      this.buttonAlertTone = new System.Windows.Forms.Button();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      //
      // PanelMain
      //
      this.PanelMain.Controls.Add(this.labelAlertTone);
      this.PanelMain.Controls.Add(this.buttonAlertTone);
      this.PanelMain.Size = new System.Drawing.Size(95, 88);
      //
      // labelAlertTone
      //
      this.labelAlertTone.AutoSize = true;
      this.labelAlertTone.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelAlertTone.Location = new System.Drawing.Point(10, 2);
      this.labelAlertTone.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.labelAlertTone.Name = "labelAlertTone";
      this.labelAlertTone.Size = new System.Drawing.Size(74, 17);
      this.labelAlertTone.TabIndex = 3;
      this.labelAlertTone.Text = "Alert Tone";
      //
      // buttonAlertTone
      //
      this.buttonAlertTone.AutoSize = true;
      this.buttonAlertTone.Image = global::AudioStreamerLibrary.Properties.Resources.alert_tone_off_large;
      this.buttonAlertTone.Location = new System.Drawing.Point(18, 23);
      this.buttonAlertTone.Margin = new System.Windows.Forms.Padding(2);
      this.buttonAlertTone.Name = "buttonAlertTone";
      this.buttonAlertTone.Size = new System.Drawing.Size(55, 54);
      this.buttonAlertTone.TabIndex = 2;
      this.buttonAlertTone.UseVisualStyleBackColor = true;
      this.buttonAlertTone.Click += new System.EventHandler(this.buttonAlertTone_Click);
      //
      // IxleniaUserControlAlertTone
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.MinimumSize = new System.Drawing.Size(95, 88);
      this.Name = className;
      this.Size = new System.Drawing.Size(95, 88);
      this.PanelMain.ResumeLayout(false);
      this.PanelMain.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Label labelAlertTone;
    private System.Windows.Forms.Button buttonAlertTone;
  }
}

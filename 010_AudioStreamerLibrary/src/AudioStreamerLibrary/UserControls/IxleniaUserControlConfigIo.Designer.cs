namespace AudioStreamerLibrary.UserControls {
  partial class IxleniaUserControlConfigIo {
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
      this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      //
      // LabelNotConnected
      //
      this.LabelNotConnected.Location = new System.Drawing.Point(221, 129);
      //
      // LinkLabelWebPage
      //
      this.LinkLabelWebPage.Location = new System.Drawing.Point(3, 250);
      //
      // ButtonConnect
      //
      this.ButtonConnect.Location = new System.Drawing.Point(442, 245);
      //
      // DataGridViewMain
      //
      this.DataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
      this.DataGridViewMain.Size = new System.Drawing.Size(520, 214);
      //
      // PanelMain
      //
      this.PanelMain.Enabled = true;
      this.PanelMain.Size = new System.Drawing.Size(520, 271);
      //
      // Column3
      //
      this.Column3.HeaderText = "";
      this.Column3.Name = "Column3";
      this.Column3.ReadOnly = true;
      this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      //
      // Column4
      //
      this.Column4.HeaderText = "";
      this.Column4.Name = "Column4";
      this.Column4.ReadOnly = true;
      //
      // IxleniaUserControlConfigIo
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Name = className;
      this.Size = new System.Drawing.Size(520, 271);
      ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
      this.PanelMain.ResumeLayout(false);
      this.PanelMain.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
  }
}

namespace NN4SelfTest
{
    partial class BkupClearForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedListBox_BkClear = new System.Windows.Forms.CheckedListBox();
            this.button_BkClear = new System.Windows.Forms.Button();
            this.button_BkClearExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkedListBox_BkClear
            // 
            this.checkedListBox_BkClear.BackColor = System.Drawing.SystemColors.Control;
            this.checkedListBox_BkClear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox_BkClear.CheckOnClick = true;
            this.checkedListBox_BkClear.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox_BkClear.FormattingEnabled = true;
            this.checkedListBox_BkClear.Items.AddRange(new object[] {
            " Settings",
            " Sensors",
            " Application Data",
            " Tracks",
            " WayPoints",
            " RunningTime",
            " Odometer"});
            this.checkedListBox_BkClear.Location = new System.Drawing.Point(28, 26);
            this.checkedListBox_BkClear.Name = "checkedListBox_BkClear";
            this.checkedListBox_BkClear.Size = new System.Drawing.Size(260, 224);
            this.checkedListBox_BkClear.TabIndex = 0;
            // 
            // button_BkClear
            // 
            this.button_BkClear.BackColor = System.Drawing.Color.Gainsboro;
            this.button_BkClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_BkClear.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_BkClear.Location = new System.Drawing.Point(45, 276);
            this.button_BkClear.Name = "button_BkClear";
            this.button_BkClear.Size = new System.Drawing.Size(95, 50);
            this.button_BkClear.TabIndex = 1;
            this.button_BkClear.Text = "Clear";
            this.button_BkClear.UseVisualStyleBackColor = false;
            this.button_BkClear.Click += new System.EventHandler(this.button_BkClear_Click);
            // 
            // button_BkClearExit
            // 
            this.button_BkClearExit.BackColor = System.Drawing.Color.Gainsboro;
            this.button_BkClearExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_BkClearExit.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_BkClearExit.Location = new System.Drawing.Point(174, 276);
            this.button_BkClearExit.Name = "button_BkClearExit";
            this.button_BkClearExit.Size = new System.Drawing.Size(95, 50);
            this.button_BkClearExit.TabIndex = 2;
            this.button_BkClearExit.Text = "Exit";
            this.button_BkClearExit.UseVisualStyleBackColor = false;
            this.button_BkClearExit.Click += new System.EventHandler(this.button_BkClearExit_Click);
            // 
            // BkupClearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 338);
            this.ControlBox = false;
            this.Controls.Add(this.button_BkClear);
            this.Controls.Add(this.button_BkClearExit);
            this.Controls.Add(this.checkedListBox_BkClear);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BkupClearForm";
            this.Text = "BackupClear";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkedListBox_BkClear;
        private System.Windows.Forms.Button button_BkClear;
        private System.Windows.Forms.Button button_BkClearExit;
    }
}

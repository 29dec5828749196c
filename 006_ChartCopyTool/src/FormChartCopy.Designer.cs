using System.Windows.Forms;

namespace ChartCopyTool
{
    partial class FormChartCopy : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.folder_chart = new System.Windows.Forms.FolderBrowserDialog();
            this.textBox_chart = new System.Windows.Forms.TextBox();
            this.textBox_demo = new System.Windows.Forms.TextBox();
            this.button_copy = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.button_chart = new System.Windows.Forms.Button();
            this.button_demo = new System.Windows.Forms.Button();
            this.folder_demo = new System.Windows.Forms.FolderBrowserDialog();
            this.checkBox_chart = new System.Windows.Forms.CheckBox();
            this.checkBox_demo = new System.Windows.Forms.CheckBox();
            this.comboBox_mode = new System.Windows.Forms.ComboBox();
            this.label_chart_result = new System.Windows.Forms.Label();
            this.label_demo_result = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox_chart
            // 
            this.textBox_chart.Location = new System.Drawing.Point(12, 50);
            this.textBox_chart.Name = "textBox_chart";
            this.textBox_chart.Size = new System.Drawing.Size(180, 19);
            this.textBox_chart.TabIndex = 0;
            // 
            // textBox_demo
            // 
            this.textBox_demo.Location = new System.Drawing.Point(12, 93);
            this.textBox_demo.Name = "textBox_demo";
            this.textBox_demo.Size = new System.Drawing.Size(180, 19);
            this.textBox_demo.TabIndex = 1;
            // 
            // button_copy
            // 
            this.button_copy.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_copy.Location = new System.Drawing.Point(111, 124);
            this.button_copy.Name = "button_copy";
            this.button_copy.Size = new System.Drawing.Size(55, 23);
            this.button_copy.TabIndex = 2;
            this.button_copy.Text = "Copy";
            this.button_copy.UseVisualStyleBackColor = true;
            this.button_copy.Click += new System.EventHandler(this.button_copy_Click);
            // 
            // button_exit
            // 
            this.button_exit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_exit.Location = new System.Drawing.Point(172, 124);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(55, 23);
            this.button_exit.TabIndex = 5;
            this.button_exit.Text = "Exit";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // button_chart
            // 
            this.button_chart.Location = new System.Drawing.Point(198, 46);
            this.button_chart.Name = "button_chart";
            this.button_chart.Size = new System.Drawing.Size(29, 23);
            this.button_chart.TabIndex = 6;
            this.button_chart.Text = "...";
            this.button_chart.UseVisualStyleBackColor = true;
            this.button_chart.Click += new System.EventHandler(this.button_chart_Click);
            // 
            // button_demo
            // 
            this.button_demo.Location = new System.Drawing.Point(198, 89);
            this.button_demo.Name = "button_demo";
            this.button_demo.Size = new System.Drawing.Size(29, 23);
            this.button_demo.TabIndex = 7;
            this.button_demo.Text = "...";
            this.button_demo.UseVisualStyleBackColor = true;
            this.button_demo.Click += new System.EventHandler(this.button_demo_Click);
            // 
            // checkBox_chart
            // 
            this.checkBox_chart.AutoSize = true;
            this.checkBox_chart.Checked = true;
            this.checkBox_chart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_chart.Location = new System.Drawing.Point(8, 30);
            this.checkBox_chart.Name = "checkBox_chart";
            this.checkBox_chart.Size = new System.Drawing.Size(91, 16);
            this.checkBox_chart.TabIndex = 8;
            this.checkBox_chart.Text = "Chart Source";
            this.checkBox_chart.UseVisualStyleBackColor = true;
            // 
            // checkBox_demo
            // 
            this.checkBox_demo.AutoSize = true;
            this.checkBox_demo.Checked = true;
            this.checkBox_demo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_demo.Location = new System.Drawing.Point(8, 75);
            this.checkBox_demo.Name = "checkBox_demo";
            this.checkBox_demo.Size = new System.Drawing.Size(92, 16);
            this.checkBox_demo.TabIndex = 9;
            this.checkBox_demo.Text = "Demo Source";
            this.checkBox_demo.UseVisualStyleBackColor = true;
            // 
            // comboBox_mode
            // 
            this.comboBox_mode.FormattingEnabled = true;
            this.comboBox_mode.Items.AddRange(new object[] {
            "Add",
            "OverWrite",
            "Replace"});
            this.comboBox_mode.Location = new System.Drawing.Point(12, 126);
            this.comboBox_mode.Name = "comboBox_mode";
            this.comboBox_mode.Size = new System.Drawing.Size(87, 20);
            this.comboBox_mode.TabIndex = 11;
            // 
            // label_chart_result
            // 
            this.label_chart_result.AutoSize = true;
            this.label_chart_result.ForeColor = System.Drawing.Color.Red;
            this.label_chart_result.Location = new System.Drawing.Point(122, 31);
            this.label_chart_result.Name = "label_chart_result";
            this.label_chart_result.Size = new System.Drawing.Size(0, 12);
            this.label_chart_result.TabIndex = 12;
            // 
            // label_demo_result
            // 
            this.label_demo_result.AutoSize = true;
            this.label_demo_result.ForeColor = System.Drawing.Color.Red;
            this.label_demo_result.Location = new System.Drawing.Point(122, 76);
            this.label_demo_result.Name = "label_demo_result";
            this.label_demo_result.Size = new System.Drawing.Size(0, 12);
            this.label_demo_result.TabIndex = 13;
            // 
            // FormChartCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ChartCopyTool.Properties.Resources.frame_240x180;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(232, 153);
            this.ControlBox = false;
            this.Controls.Add(this.label_demo_result);
            this.Controls.Add(this.label_chart_result);
            this.Controls.Add(this.comboBox_mode);
            this.Controls.Add(this.checkBox_demo);
            this.Controls.Add(this.checkBox_chart);
            this.Controls.Add(this.button_demo);
            this.Controls.Add(this.button_chart);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.button_copy);
            this.Controls.Add(this.textBox_demo);
            this.Controls.Add(this.textBox_chart);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormChartCopy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folder_chart;
        private System.Windows.Forms.TextBox textBox_chart;
        private System.Windows.Forms.TextBox textBox_demo;
        private System.Windows.Forms.Button button_copy;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.Button button_chart;
        private System.Windows.Forms.Button button_demo;
        private System.Windows.Forms.FolderBrowserDialog folder_demo;
        private System.Windows.Forms.CheckBox checkBox_chart;
        private System.Windows.Forms.CheckBox checkBox_demo;
        private System.Windows.Forms.ComboBox comboBox_mode;
        private System.Windows.Forms.Label label_chart_result;
        private System.Windows.Forms.Label label_demo_result;
    }
}

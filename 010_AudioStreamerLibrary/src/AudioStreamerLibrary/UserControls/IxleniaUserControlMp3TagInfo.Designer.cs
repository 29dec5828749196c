namespace AudioStreamerLibrary.UserControls
{
    partial class IxleniaUserControlMp3TagInfo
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageId3v2 = new System.Windows.Forms.TabPage();
            this.dataGridViewId3v2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageId3v1 = new System.Windows.Forms.TabPage();
            this.dataGridViewId3v1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageId3v2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewId3v2)).BeginInit();
            this.tabPageId3v1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewId3v1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add( this.tabControl1 );
            this.PanelMain.Margin = new System.Windows.Forms.Padding( 9, 7, 9, 7 );
            this.PanelMain.Size = new System.Drawing.Size( 668, 343 );
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add( this.tabPageId3v2 );
            this.tabControl1.Controls.Add( this.tabPageId3v1 );
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point( 0, 0 );
            this.tabControl1.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size( 668, 343 );
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageId3v2
            // 
            this.tabPageId3v2.Controls.Add( this.dataGridViewId3v2 );
            this.tabPageId3v2.Location = new System.Drawing.Point( 4, 25 );
            this.tabPageId3v2.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.tabPageId3v2.Name = "tabPageId3v2";
            this.tabPageId3v2.Padding = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.tabPageId3v2.Size = new System.Drawing.Size( 660, 314 );
            this.tabPageId3v2.TabIndex = 0;
            this.tabPageId3v2.Text = "ID3v2";
            this.tabPageId3v2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewId3v2
            // 
            this.dataGridViewId3v2.AllowUserToAddRows = false;
            this.dataGridViewId3v2.AllowUserToDeleteRows = false;
            this.dataGridViewId3v2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewId3v2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewId3v2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewId3v2.ColumnHeadersVisible = false;
            this.dataGridViewId3v2.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2} );
            this.dataGridViewId3v2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewId3v2.Location = new System.Drawing.Point( 4, 4 );
            this.dataGridViewId3v2.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.dataGridViewId3v2.MultiSelect = false;
            this.dataGridViewId3v2.Name = "dataGridViewId3v2";
            this.dataGridViewId3v2.ReadOnly = true;
            this.dataGridViewId3v2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewId3v2.RowHeadersVisible = false;
            this.dataGridViewId3v2.RowTemplate.Height = 24;
            this.dataGridViewId3v2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewId3v2.Size = new System.Drawing.Size( 652, 306 );
            this.dataGridViewId3v2.TabIndex = 45;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // tabPageId3v1
            // 
            this.tabPageId3v1.Controls.Add( this.dataGridViewId3v1 );
            this.tabPageId3v1.Location = new System.Drawing.Point( 4, 25 );
            this.tabPageId3v1.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.tabPageId3v1.Name = "tabPageId3v1";
            this.tabPageId3v1.Padding = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.tabPageId3v1.Size = new System.Drawing.Size( 660, 314 );
            this.tabPageId3v1.TabIndex = 1;
            this.tabPageId3v1.Text = "ID3v1";
            this.tabPageId3v1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewId3v1
            // 
            this.dataGridViewId3v1.AllowUserToAddRows = false;
            this.dataGridViewId3v1.AllowUserToDeleteRows = false;
            this.dataGridViewId3v1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewId3v1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewId3v1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewId3v1.ColumnHeadersVisible = false;
            this.dataGridViewId3v1.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4} );
            this.dataGridViewId3v1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewId3v1.Location = new System.Drawing.Point( 4, 4 );
            this.dataGridViewId3v1.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.dataGridViewId3v1.MultiSelect = false;
            this.dataGridViewId3v1.Name = "dataGridViewId3v1";
            this.dataGridViewId3v1.ReadOnly = true;
            this.dataGridViewId3v1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewId3v1.RowHeadersVisible = false;
            this.dataGridViewId3v1.RowTemplate.Height = 24;
            this.dataGridViewId3v1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewId3v1.Size = new System.Drawing.Size( 649, 304 );
            this.dataGridViewId3v1.TabIndex = 46;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // IxleniaUserControlMp3TagInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.Name = IxleniaUserControlMp3TagInfo.className;
            this.Size = new System.Drawing.Size( 668, 343 );
            this.PanelMain.ResumeLayout( false );
            this.tabControl1.ResumeLayout( false );
            this.tabPageId3v2.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewId3v2)).EndInit();
            this.tabPageId3v1.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewId3v1)).EndInit();
            this.ResumeLayout( false );
        }
        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageId3v2;
        private System.Windows.Forms.TabPage tabPageId3v1;
        private System.Windows.Forms.DataGridView dataGridViewId3v2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView dataGridViewId3v1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    }
}

namespace CommonLibrary.UserControls
{
    partial class MutlticastStreamDeviceUserControlChangeMulticastGroupSubscriptions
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewMulticastList = new System.Windows.Forms.DataGridView();
            this.ColumnSubscribe = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMulticastList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonOk);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.PanelMain.Controls.Add(this.dataGridViewMulticastList);
            this.PanelMain.Size = new System.Drawing.Size(381, 270);
            // 
            // dataGridViewMulticastList
            // 
            this.dataGridViewMulticastList.AllowDrop = true;
            this.dataGridViewMulticastList.AllowUserToAddRows = false;
            this.dataGridViewMulticastList.AllowUserToDeleteRows = false;
            this.dataGridViewMulticastList.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMulticastList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewMulticastList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMulticastList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewMulticastList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewMulticastList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewMulticastList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMulticastList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSubscribe,
            this.ColumnGroupName,
            this.ColumnUrl});
            this.dataGridViewMulticastList.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridViewMulticastList.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMulticastList.MultiSelect = false;
            this.dataGridViewMulticastList.Name = "dataGridViewMulticastList";
            this.dataGridViewMulticastList.RowHeadersVisible = false;
            this.dataGridViewMulticastList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMulticastList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewMulticastList.RowTemplate.Height = 24;
            this.dataGridViewMulticastList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMulticastList.ShowEditingIcon = false;
            this.dataGridViewMulticastList.Size = new System.Drawing.Size(381, 238);
            this.dataGridViewMulticastList.TabIndex = 9;
            this.dataGridViewMulticastList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMulticastList_CellContentClick);
            this.dataGridViewMulticastList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewMulticastList_CellValidating);
            this.dataGridViewMulticastList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMulticastList_CellValueChanged);
            this.dataGridViewMulticastList.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridViewMulticastList_DragDrop);
            this.dataGridViewMulticastList.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridViewMulticastList_DragOver);
            this.dataGridViewMulticastList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMulticastList_MouseDown);
            this.dataGridViewMulticastList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMulticastList_MouseMove);
            // 
            // ColumnSubscribe
            // 
            this.ColumnSubscribe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnSubscribe.FalseValue = false;
            this.ColumnSubscribe.HeaderText = global::CommonLibrary.Properties.Resources.StringSubscribe;
            this.ColumnSubscribe.MinimumWidth = 55;
            this.ColumnSubscribe.Name = "ColumnSubscribe";
            this.ColumnSubscribe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSubscribe.ToolTipText = global::CommonLibrary.Properties.Resources.StringSubscribe;
            this.ColumnSubscribe.TrueValue = true;
            this.ColumnSubscribe.Width = 60;
            // 
            // ColumnGroupName
            // 
            this.ColumnGroupName.HeaderText = global::CommonLibrary.Properties.Resources.StringGroupName;
            this.ColumnGroupName.MinimumWidth = 55;
            this.ColumnGroupName.Name = "ColumnGroupName";
            this.ColumnGroupName.ReadOnly = true;
            this.ColumnGroupName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnGroupName.ToolTipText = global::CommonLibrary.Properties.Resources.StringGroupName;
            // 
            // ColumnUrl
            // 
            this.ColumnUrl.HeaderText = global::CommonLibrary.Properties.Resources.StringURL;
            this.ColumnUrl.MinimumWidth = 54;
            this.ColumnUrl.Name = "ColumnUrl";
            this.ColumnUrl.ReadOnly = true;
            this.ColumnUrl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnUrl.ToolTipText = global::CommonLibrary.Properties.Resources.StringURL;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(303, 244);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = global::CommonLibrary.Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(222, 244);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 11;
            this.buttonOk.Text = global::CommonLibrary.Properties.Resources.StringOK;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // MutlticastStreamDeviceUserControlChangeMulticastGroupSubscriptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(381, 270);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMulticastList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.DataGridView dataGridViewMulticastList;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        protected const string DEFAULT_ROW_HEADER_NAME = "Multicast Group";
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSubscribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUrl;
    }
}

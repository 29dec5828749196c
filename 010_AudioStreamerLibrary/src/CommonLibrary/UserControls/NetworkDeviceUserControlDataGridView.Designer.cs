using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.NetworkInformation;

using CommonLibrary.Devices;
using CommonLibrary.Forms;

namespace CommonLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceUserControlDataGridView : NetworkDeviceUserControl
    {
        #region Variables
        //---------------- Variables ----------------------------------
        //
        //-------------------------------------------------------------
        private const string className = "NetworkDeviceUserControlDataGridView";

        //---------------- Components ---------------------------------
        //
        //-------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        protected CommonLibrary.Components.InheritableDataGridView DataGridViewMain;
        private System.Windows.Forms.ToolTip toolTip1;
        protected DataGridViewTextBoxColumn Column1;
        protected DataGridViewTextBoxColumn Column2;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DataGridViewMain = new CommonLibrary.Components.InheritableDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(DataGridViewMain);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(565, 310);
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.AllowUserToAddRows = false;
            this.DataGridViewMain.AllowUserToDeleteRows = false;
            this.DataGridViewMain.AllowUserToResizeRows = false;
            this.DataGridViewMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewMain.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DataGridViewMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridViewMain.ColumnHeadersHeight = 15;
            this.DataGridViewMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.DataGridViewMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.DataGridViewMain.Location = new System.Drawing.Point(0, 0);
            this.DataGridViewMain.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.DataGridViewMain.MultiSelect = false;
            this.DataGridViewMain.Name = "DataGridViewMain";
            this.DataGridViewMain.ReadOnly = true;
            this.DataGridViewMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DataGridViewMain.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGridViewMain.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DataGridViewMain.Size = new System.Drawing.Size(565, 229);
            this.DataGridViewMain.TabIndex = 21;
            this.DataGridViewMain.TabStop = false;
            this.DataGridViewMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewMain_DataError);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.MinimumWidth = 20;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "";
            this.Column2.MinimumWidth = 20;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NetworkDeviceUserControlDataGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
            this.Name = className;
            this.Size = new System.Drawing.Size(565, 310);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.ResumeLayout(false);

        }

        #region Properties
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected Color ErrorColor
        {
            get { return DataGridViewMain.ErrorColor; }
            set { DataGridViewMain.ErrorColor = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected Color WarningColor
        {
            get { return DataGridViewMain.WarningColor; }
            set { DataGridViewMain.WarningColor = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected Color DefaultColor
        {
            get { return DataGridViewMain.DefaultColor; }
            set { DataGridViewMain.DefaultColor = value; }
        }

        public enum DataGridViewStateType
        {
            Null,
            Not_Connected,
            Connected
        };

        private DataGridViewStateType dataGridViewState;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected DataGridViewStateType DataGridViewState
        {
            get { return this.dataGridViewState; }
            set { this.setDataGridViewState(value); }
        }
        #endregion

        #region Constructor
        //---------------- Constructor --------------------------------
        //
        //-------------------------------------------------------------
        //
        public NetworkDeviceUserControlDataGridView()
        {
            const string methodName = "::NetworkDeviceUserControlDataGridView";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            InitializeComponent();
        }
        #endregion

        #region Overrides
        //----------------- Overrides ---------------------------------
        //
        //-------------------------------------------------------------
        //
        protected override void OnNetworkDeviceChanged()
        {
            const string methodName = "::OnNetworkDeviceChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            DataGridViewState = DataGridViewStateType.Null;
            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            //-----------------------------------------------------
            // network device property has changed
            // update states only
            //-----------------------------------------------------
            //
            UpdateDataGridViewState();
        }

        #endregion

        #region Methods
        //--------------------- Methods -------------------------------
        //
        //-------------------------------------------------------------
        //
        protected void UpdateDataGridViewState()
        {
            const string methodName = "::UpdateDataGridViewState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if ((Parent == null) || (!Parent.Visible)) { return; }

            if (NetworkDevice == null) { DataGridViewState = DataGridViewStateType.Null; return; }

            switch (NetworkDevice.ConnectionState)
            {
                case ConnectionStateType.Connected:

                    DataGridViewState = DataGridViewStateType.Connected;
                    return;
                default:
                    DataGridViewState = DataGridViewStateType.Not_Connected;
                    return;
            }
        }

        protected void AutoSizeDataGridViewColumnWidth()
        {
            const string methodName = "::AutoSizeDataGridViewColumnWidth";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            ((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).BeginInit();
            DataGridViewMain.AutoSizeColumnWidth();
            ((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).EndInit();
        }

        protected void AutoSizeDataGridViewHeight()
        {
            const string methodName = "::AutoSizeDataGridViewHeight";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            DataGridViewMain.AutoSizeControlHeight();
        }

        protected string BooleanToYesNo(bool value)
        {
            const string methodName = "::BooleanToYesNo";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (value) { return Properties.Resources.StringYes; }
            return Properties.Resources.StringNo;
        }

        protected string BooleanToOkError(bool value)
        {
            const string methodName = "::BooleanToOkError";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (value) { return Properties.Resources.StringError; }
            return Properties.Resources.StringOK;
        }

        protected string BooleanToBit(bool value)
        {
            const string methodName = "::BooleanToBit";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (value) { return "1"; }
            return "0";
        }

        protected bool YesNoToBoolean(string value)
        {
            const string methodName = "::YesNoToBoolean";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (value == Properties.Resources.StringYes) { return true; }
            return false;
        }

        protected bool OkErrorToBoolean(string value)
        {
            const string methodName = "::OkErrorToBoolean";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (value == Properties.Resources.StringError) { return true; }
            return false;
        }

        protected bool BitToBoolean(string value)
        {
            const string methodName = "::BitToBoolean";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (value == "1") { return true; }
            return false;
        }

        protected virtual void InitializeDataGridView()
        {
            const string methodName = "::InitializeDataGridView";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            DataGridViewMain.Rows.Clear();
        }

        protected virtual void OnDataGridViewStateChanged()
        {
            const string methodName = "::OnDataGridViewStateChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            switch (DataGridViewState)
            {
                case DataGridViewStateType.Not_Connected:
                    {
                        break;
                    }
                case DataGridViewStateType.Connected:

                    break;
                default:

                    InitializeDataGridView();
                    break;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            const string methodName = "::OnVisibleChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            base.OnVisibleChanged(e);

            if ((Parent != null) && Parent.Visible) { OnNetworkDevicePropertyChanged(); }
        }

        //
        // DataGridView 
        protected float GetDataGridViewRowFloat(int row)
        {
            const string methodName = "::GetDataGridViewRowFloat";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return 0; }

            return DataGridViewMain.GetCellValueFloat(row);
        }

        protected int GetDataGridViewRowInt(int row)
        {
            const string methodName = "::GetDataGridViewRowInt";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return 0; }

            return DataGridViewMain.GetCellValueInt(row);
        }

        protected uint GetDataGridViewRowUInt(int row)
        {
            const string methodName = "::GetDataGridViewRowInt";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return 0; }

            return DataGridViewMain.GetCellValueUInt(row);
        }

        protected UInt64 GetDataGridViewRowUInt64(int row)
        {
            const string methodName = "::GetDataGridViewRowUInt64";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return 0; }

            return DataGridViewMain.GetCellValueUInt64(row);
        }

        protected double GetDataGridViewRowDouble(int row)
        {
            const string methodName = "::GetDataGridViewRowDouble";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return 0; }

            return DataGridViewMain.GetCellValueDouble(row);
        }

        protected bool GetDataGridViewRowBoolean(int row)
        {
            const string methodName = "::GetDataGridViewRowValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return false; }

            return DataGridViewMain.GetCellValueBoolean(row);
        }

        protected string GetDataGridViewRowValue(int row)
        {
            const string methodName = "::GetDataGridViewRowValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return string.Empty; }

            return DataGridViewMain.GetCellValueString(row);
        }
        

        protected void SetDataGridViewRowValueWithError(int index, bool value)
        {
            const string methodName = "::SetDataGridViewRowValueWithError";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            SetDataGridViewRowValue(index, BooleanToYesNo(value));

            if (value) { SetDataGridViewRowErrorState(index); return; }

            ClearDataGridViewRowErrorState(index);
        }

        protected void SetDataGridViewRowValueWithWarning(int index, bool value)
        {
            const string methodName = "::SetDataGridViewRowValueWithWarning";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            SetDataGridViewRowValue(index, BooleanToYesNo(value));

            if (value) { SetDataGridViewRowWarningState(index); return; }

            ClearDataGridViewRowErrorState(index);
        }

        protected void SetDataGridViewRowValue(int row, string value)
        {
            const string methodName = "::SetDataGridViewRowValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return; }

            DataGridViewMain.SetCellValue(row, value);
        }

        public void SetDataGridViewRowValue(int row, int col, string value)
        {
            const string methodName = "::SetDataGridViewRowValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return; }

            DataGridViewMain.SetCellValue(row, col, value);
        }

        protected void SetDataGridViewRowWarningState(int row)
        {
            const string methodName = "::SetDataGridViewCellColor";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return; }

            DataGridViewMain.SetCellWarningState(row);
        }

        protected void ClearDataGridViewRowErrorState(int row)
        {
            const string methodName = "::SetDataGridViewCellColor";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return; }

            DataGridViewMain.ClearCellErrorState(row);
        }

        protected void SetDataGridViewRowErrorState(int row)
        {
            const string methodName = "::SetDataGridViewCellColor";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (DataGridViewMain == null) { Debugging.TRACE_EVENT(TraceEventType.Error, Global.DEBUG_TASK_CHANGE_ERROR, className + methodName); return; }

            DataGridViewMain.SetCellErrorState(row);
        }

        #endregion

        #region Event Handlers

        private void dataGridViewMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            const string methodName = "::dataGridViewMain_DataError";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            System.Windows.Forms.MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
            System.Windows.Forms.MessageBoxIcon messageBoxIcon = MessageBoxIcon.Hand;
            string caption = "Out of Range";

            string message = e.Exception.Message;

            MessageDialog messageDialog = new MessageDialog(message, caption, messageBoxButtons, messageBoxIcon);

            messageDialog.Owner = this.FindForm();
            messageDialog.StartPosition = FormStartPosition.Manual;
            messageDialog.Location = this.GetChildFormCenterLocation(messageDialog.Owner, messageDialog.Size);
            
            messageDialog.ShowDialog();
        }

        private void setDataGridViewState(DataGridViewStateType value)
        {
            const string methodName = "::setDataGridViewState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Global.DEBUG_TASK_CHANGE_FUNCTION_CALL, className + methodName);

            if (dataGridViewState == value) { return; }

            dataGridViewState = value;
            OnDataGridViewStateChanged();
        }

        #endregion
    }
}

/*
 * Shows a camera's connection and version details in a read-only two-column grid, with one row per
 * status field. The constructor builds the grid and then fills it with field labels and empty
 * values. When the base control reports a device change, the handler either resets the grid (when
 * there is no controller or it is not connected) or copies the address, port and version strings
 * into the value column. Each public property reads or writes the second cell of the row whose
 * index equals its enum value, so the row order and the enum order must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CameraControllerLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ViscaCameraUserControlStatus : CameraControllerUserControl
    {
        private const string className = "ViscaCameraUserControlStatus";
        
        /// <summary>
        /// Row indices follow declaration order, so IP_Address is row 0 and ROM_Version is row 4.
        /// Labels are these names with underscores turned into spaces, so Vender_ID shows as
        /// "Vender ID". Adding or reordering members moves rows automatically, because
        /// initializeProperties enumerates the names in value order.
        /// </summary>
        private enum CameraControllerStatusFieldType { IP_Address, 
                                                       Port, 
                                                       Vender_ID, 
                                                       Model_ID, 
                                                       ROM_Version }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Column1 holds the field labels and Column2, which is cell index 1, holds the values that
        /// the row helpers read and write.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;

        /// <summary>
        /// Gets the camera IP address.
        /// </summary>
        public string IpAddress
        {
            get 
            {
                return getDataGridViewRowValue((int)CameraControllerStatusFieldType.IP_Address);
            }
            // The setters are private, and only OnNetworkDevicePropertyChanged assigns them.
            // Reading a property before a connection returns the empty string placed by
            // initializeProperties.
            private set
            {
                setDataGridViewRowValue((int)CameraControllerStatusFieldType.IP_Address, (string)value);
            }
        }
            
        /// <summary>
        /// Gets the camera Port value.
        /// </summary>
        public string Port
        {
            get
            {
                return getDataGridViewRowValue((int)CameraControllerStatusFieldType.Port);
            }
            private set
            {
                setDataGridViewRowValue((int)CameraControllerStatusFieldType.Port, (string)value);
            }
        }
            
        /// <summary>
        /// Gets the camera Vender Id.
        /// </summary>
        public string VenderId
        {
            get
            {
                return getDataGridViewRowValue((int)CameraControllerStatusFieldType.Vender_ID);
            }
            private set
            {
                setDataGridViewRowValue((int)CameraControllerStatusFieldType.Vender_ID, value.ToString());
            }
        }
            
        /// <summary>
        /// Gets the camera Model Id.
        /// </summary>
        public string ModelId
        {
            get
            {
                return getDataGridViewRowValue((int)CameraControllerStatusFieldType.Model_ID);
            }
            private set
            {
                setDataGridViewRowValue((int)CameraControllerStatusFieldType.Model_ID, value.ToString());
            }
        }
        
        /// <summary>
        /// Gets the camera ROM Version.
        /// </summary>
        public string RomVersion
        {
            get 
            {
                return getDataGridViewRowValue((int)CameraControllerStatusFieldType.ROM_Version);
            }
            private set
            {
                setDataGridViewRowValue((int)CameraControllerStatusFieldType.ROM_Version, value.ToString());
            }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public ViscaCameraUserControlStatus()
        {
            string method = "::" + "ViscaCameraUserControlStatus";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_UserControls, className + method);
            
            // This must run before initializeProperties, because that method clears and fills
            // dataGridView1, which is only created here.
            InitializeComponent();

            initializeProperties();
        }


        /// <summary>
        /// Overrides OnNetworkDevicePropertyChanged() from CameraControllerUserControl.
        /// The NetworkDevicePropertyChanged event is created on the CameraControllerUserControl
        /// and is raised when a NetworkDevice represented by this UserControl changes.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string method = "::" + "OnNetworkDevicePropertyChanged";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_UserControls, className + method);
            
            base.OnNetworkDevicePropertyChanged();

            // A missing controller, or any state other than Connected, resets every value to
            // empty, so details from an earlier connection do not stay on screen.
            if ((CameraController == null) ||
                (CameraController.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected))
            {
                initializeProperties();
                return;
            }

            IpAddress = CameraController.RemoteIpAddress;
            // The remote port is stored as text, so a port of 5678 becomes "5678".
            Port = CameraController.RemotePort.ToString();

            // All three version values come from the same CameraVersion object that the controller
            // exposes.
            VenderId = CameraController.CameraVersion.VenderId;
            ModelId = CameraController.CameraVersion.ModelId;
            RomVersion = CameraController.CameraVersion.RomVersion;
        }


        /// <summary>
        /// Initialize the status properties.
        /// </summary>
        private void initializeProperties()
        {
            string method = "::" + "initializeProperties";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_UserControls, className + method);

            // Clearing first keeps the row count equal to the number of enum members on repeated
            // calls. Without it, each reset would append five more rows, while the property
            // indices would still point at the first five.
            dataGridView1.Rows.Clear();
            string[] row = Enum.GetNames(typeof(CameraControllerStatusFieldType));
            for (int i = 0; i < row.Length; i++)
            {
                // The value cell starts as string.Empty rather than null, so the getters return ""
                // until a connection fills them.
                dataGridView1.Rows.Add(new object[] { row[i].Replace('_', ' '), string.Empty });
            }
            
            // Every reset ends with the base Disable call, including the one made from the
            // constructor.
            Disable();
        }


        /// <summary>
        /// Returns 0.0f when the grid or the value cell is null. Otherwise the cell text goes
        /// through float.Parse, which uses the current culture, so "2.5" gives 2.5f under a culture
        /// that uses a dot as its decimal separator.
        /// </summary>
        private float getDataGridViewRowFloat(int row)
        {
            string method = "::" + "getDataGridViewRowFloat";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_UserControls, className + method);
            
            if ((dataGridView1 == null) ||
                (dataGridView1.Rows[row].Cells[1].Value == null))
            {
                return 0.0f;
            }            

            return float.Parse((string)dataGridView1.Rows[row].Cells[1].Value);
        }


        /// <summary>
        /// Follows the same null rule as the float helper and returns 0 in that case. Otherwise
        /// int.Parse turns "42" into 42.
        /// </summary>
        private int getDataGridViewRowInt(int row)
        {
            string method = "::" + "getDataGridViewRowInt";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_UserControls, className + method);

            if ((dataGridView1 == null) ||
                (dataGridView1.Rows[row].Cells[1].Value == null))
            {
                return 0;
            }

            return int.Parse((string)dataGridView1.Rows[row].Cells[1].Value);
        }


        /// <summary>
        /// Casts cell 1 of the given row to string. It returns string.Empty only when the grid has
        /// not been created. The row must lie within the five rows added by initializeProperties.
        /// </summary>
        private string getDataGridViewRowValue(int row)
        {
            string method = "::" + "getDataGridViewRowValue";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_UserControls, className + method);

            if (dataGridView1 == null)
            {
                return string.Empty;
            }

            return (string)dataGridView1.Rows[row].Cells[1].Value;
        }


        private void setDataGridViewRowValue(int row, string value)
        {
            string method = "::" + "setDataGridViewRowValue";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_UserControls, className + method);

            // When the grid is not created yet, the write is dropped without notice.
            if (dataGridView1 == null)
            {
                return;
            }

            // The string comparison here is by value, so an event that repeats the same status
            // leaves the cell alone instead of assigning it again.
            if((string)dataGridView1.Rows[row].Cells[1].Value != value)
            {
                dataGridView1.Rows[row].Cells[1].Value = value;
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not when called from
            // a finalizer. Base disposal runs in both cases.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.dataGridView1);
            this.PanelMain.Size = new System.Drawing.Size(221, 145);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeight = 15;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Enabled = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(221, 145);
            this.dataGridView1.TabIndex = 18;
            this.dataGridView1.TabStop = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ViscaCameraUserControlStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(221, 145);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Shows a video streamer's network settings as an editable two-row grid and writes user edits back
 * to the device. Enable Reconnect appears as a check box and Network Timeout as text. When the
 * device's properties change, the grid is refilled from VideoStreamer.NetworkFields. When a cell
 * changes, the device's fields are fetched again, overwritten with both grid values and passed to
 * SetNetworkFields. The cell handler is detached around each programmatic update so that filling
 * the grid does not send values back to the device.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Common = CommonLibrary;
using AxisProtocol = VideoStreamerLibrary.AxisProtocol;
using Devices = VideoStreamerLibrary.Devices;

namespace VideoStreamerLibrary.UserControls
{
    [ComVisible(false)]
    public class VideoStreamerUserControlNetwork : Common.UserControls.NetworkDeviceUserControlDataGridView, IVideoStreamerUserControl
    {
        #region Private Members

        private const string className = "VideoStreamerUserControlNetwork";

        private System.ComponentModel.IContainer components;

        private AxisProtocol.NetworkFieldsType networkFields;

        /// <summary>
        /// Each member's value is the grid row holding that field, and its name with underscores as
        /// spaces is that row's label.
        /// </summary>
        private enum VideoStreamerNetworkFieldType
        {
            Enable_Reconnect = 0,
            Network_Timeout
        } // VideoStreamerNetworkFieldType

        /// <summary>
        /// Kept in a field so the same delegate instance can be removed and re-added around
        /// programmatic grid updates.
        /// </summary>
        private DataGridViewCellEventHandler dataGridViewCellEventHandler;

        #endregion Private Members


        #region Designer Functions

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();

            this.DataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewMain.Size = new System.Drawing.Size(424, 41);
            this.PanelMain.Size = new System.Drawing.Size(424, 41);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = className;
            this.Size = new System.Drawing.Size(424, 41);

            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer Functions


        #region Public Properties
        
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Devices.IVideoStreamerDevice VideoStreamer
        {
            get { return NetworkDevice as Devices.IVideoStreamerDevice; }
            set { NetworkDevice = value; }
        }

        #endregion Public Properties


        #region Constructors

        public VideoStreamerUserControlNetwork()
        {
            string localPath = "::VideoStreamerUserControlNetwork";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            InitializeComponent();
            InitializeDataGridView();
        } // VideoStreamerUserControlNetwork

        #endregion Constructors


        #region Protected Methods

        protected override void OnNetworkDevicePropertyChanged()
        {
            string localPath = "::OnNetworkDevicePropertyChanged";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            // Detached before the base refresh and the value writes below, so those writes do not
            // echo back through SetNetworkFields.
            DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;
            base.OnNetworkDevicePropertyChanged();

            // Fields are read only from a connected device while the parent is shown; otherwise
            // the grid keeps its current values.
            if ((VideoStreamer == null) || (this.Parent == null) || !this.Parent.Visible || (VideoStreamer.ConnectionState != Common.Devices.ConnectionStateType.Connected))
            {
                return;
            }

            networkFields = VideoStreamer.NetworkFields;

            if (networkFields == null)
            {
                return;
            }

            // The private setters write each value as a string into column 1 of its row.
            this.EnableReconnect = networkFields.EnableReconnect;
            this.NetworkTimeout = networkFields.NetworkTimeout;

            // Re-attached only after both rows hold the device's values.
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        } // OnNetworkDevicePropertyChanged

        protected override void InitializeDataGridView()
        {
            string localPath = "::InitializeDataGridView";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + localPath);

            // A default NetworkFieldsType supplies the starting cell values until a device's
            // fields are read.
            networkFields = new AxisProtocol.NetworkFieldsType();
            
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            DataGridViewMain.ReadOnly = false;
            DataGridViewMain.Rows.Clear();

            // Make first column read only
            DataGridViewMain.Columns[0].ReadOnly = true;
            // Column 0 holds the labels and is read-only; column 1 holds the editable values,
            // centred.
            DataGridViewMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Add initial network fields categories
            DataGridViewMain.Rows.Add(new object[] {VideoStreamerNetworkFieldType.Enable_Reconnect.ToString().Replace('_', ' '), networkFields.EnableReconnect.ToString()}); 
            // Rows are added in enum order, so each row index equals its
            // VideoStreamerNetworkFieldType value.
            DataGridViewMain.Rows.Add(new object[] {VideoStreamerNetworkFieldType.Network_Timeout.ToString().Replace('_', ' '), networkFields.NetworkTimeout.ToString()});

            // Swaps the reconnect value cell for a check box, then writes False so it starts
            // unchecked whatever default was added above.
            DataGridViewMain.Rows[0].Cells[1] = new DataGridViewCheckBoxCell();
            EnableReconnect = false;

            AutoSizeDataGridViewHeight();

            // The handler is created and attached once here; later code only detaches and
            // re-attaches this same instance.
            dataGridViewCellEventHandler = new DataGridViewCellEventHandler(dataGridViewMain_CellValueChanged);
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;

            ((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).EndInit();
			this.ResumeLayout(false);
        } // InitializeDataGridView

        private void dataGridViewMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string localPath = "::dataGridViewMain_CellValueChanged";
            Common.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + localPath);

            // Fields are fetched from the device again rather than taken from the cached copy, so
            // the edit applies to its current values; without a device or fields the edit is
            // dropped.
            networkFields = (VideoStreamer == null) ? null : VideoStreamer.NetworkFields;

            if (networkFields == null)
            {
                return;
            }

            DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;
            
            // Both fields are copied whichever cell changed, so editing the timeout also resends
            // the current check box state.
            networkFields.EnableReconnect = this.EnableReconnect;
            networkFields.NetworkTimeout = this.NetworkTimeout;

            VideoStreamer.SetNetworkFields(networkFields);            

            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        } // dataGridViewMain_CellValueChanged

        #endregion Protected Methods


        #region Public Functions

        public bool EnableReconnect
        {
            // Reads row 0 through the base grid helper; the setter is private, so the value
            // changes only through device refreshes or user edits.
            get { return GetDataGridViewRowBoolean((int)VideoStreamerNetworkFieldType.Enable_Reconnect);}
            private set { SetDataGridViewRowValue((int)VideoStreamerNetworkFieldType.Enable_Reconnect, value.ToString()); }
        } // EnableReconnect

        public int NetworkTimeout
        {
            // Reads the timeout row as an integer through the base grid helper.
            get { return GetDataGridViewRowInt((int)VideoStreamerNetworkFieldType.Network_Timeout); }
            private set { SetDataGridViewRowValue((int)VideoStreamerNetworkFieldType.Network_Timeout, value.ToString()); }
        } // NetworkTimeout

        #endregion Public Functions
    } // VideoStreamerUserControlNetwork
} // VideoStreamerLibrary.UserControls

/*
 * Shows a camera's pan/tilt/zoom settings as four name/value rows in the inherited grid and keeps
 * them in step with the device. Device changes flow into the grid in
 * OnNetworkDevicePropertyChanged. User edits flow back through the cell-changed handler, which
 * reads the grid through the typed properties and calls SetPtzFields. One stored handler delegate
 * is detached while the code writes cells itself, so those writes are not sent back to the device
 * as edits. The enum values are row indexes, matching the order in which InitializeDataGridView
 * adds the rows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VideoStreamerLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class VideoStreamerUserControlPtz : CommonLibrary.UserControls.NetworkDeviceUserControlDataGridView, IVideoStreamerUserControl
    {
        // Enums

        private enum VideoStreamerPtzFieldType
        {
            /// <summary>
            /// Values are row positions and, with underscores turned into spaces, row labels; for
            /// example, One_Click_Zoom is row 2, labelled "One Click Zoom". Reordering or renaming
            /// members moves or relabels rows.
            /// </summary>
            Enable_Area_Zoom = 0,
            Enable_Joystick,
            One_Click_Zoom,
            PTZ_Control_URL
        }

        // Constants

        private const string className = "VideoStreamerUserControlPtz";

        public VideoStreamerUserControlPtz()
        {
            const string methodName = "::VideoStreamerUserControlPtz";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
            // Runs after the designer setup because it fills DataGridViewMain, which must already
            // be laid out.
            InitializeDataGridView();
        }

        // Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public VideoStreamerLibrary.Devices.IVideoStreamerDevice VideoStreamer
        {
            get
            {
                // Null when no device is attached or when the attached device is not a video
                // streamer; every caller here then skips its work.
                return NetworkDevice as VideoStreamerLibrary.Devices.IVideoStreamerDevice;
            }
            set
            {
                NetworkDevice = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool EnableAreaZoom
        {
            get
            {
                // Reads row 0 through the base grid helper; the private setter writes the bool as
                // its text, "True" or "False".
                return GetDataGridViewRowBoolean((int)VideoStreamerPtzFieldType.Enable_Area_Zoom);
            }
            private set
            {
                SetDataGridViewRowValue((int)VideoStreamerPtzFieldType.Enable_Area_Zoom, value.ToString());
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool EnableJoystick
        {
            get
            {
                return GetDataGridViewRowBoolean((int)VideoStreamerPtzFieldType.Enable_Joystick);
            }
            private set
            {
                SetDataGridViewRowValue((int)VideoStreamerPtzFieldType.Enable_Joystick, value.ToString());
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool OneClickZoom
        {
            get
            {
                return GetDataGridViewRowBoolean((int)VideoStreamerPtzFieldType.One_Click_Zoom);
            }
            private set
            {
                SetDataGridViewRowValue((int)VideoStreamerPtzFieldType.One_Click_Zoom, value.ToString());
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string PTZControlURL
        {
            get
            {
                // The URL row keeps a text cell, so it is read and written as a plain string.
                return GetDataGridViewRowValue((int)VideoStreamerPtzFieldType.PTZ_Control_URL);
            }
            private set
            {
                SetDataGridViewRowValue((int)VideoStreamerPtzFieldType.PTZ_Control_URL, value);
            }
        }

        // Events

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::OnNetworkDevicePropertyChanged";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Detached first, so the values copied into the grid below are not sent back to the
            // device as an edit.
            this.DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;

            base.OnNetworkDevicePropertyChanged();

            // The grid is refreshed only for a connected video streamer whose parent is visible.
            // On this or the next early return, the handler stays detached until a later call
            // reaches the end of this method.
            if (VideoStreamer == null || this.Parent == null || !this.Parent.Visible || VideoStreamer.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected)
            {
                return;
            }
            // The device's fields object replaces ptzFields; it is null when the device has
            // nothing to give.
            ptzFields = VideoStreamer.PtzFields;

            if (ptzFields == null)
            {
                return;
            }
            EnableAreaZoom = ptzFields.EnableAreaZoom;
            EnableJoystick = ptzFields.EnableJoystick;
            OneClickZoom   = ptzFields.OneClickZoom;
            PTZControlURL  = ptzFields.PTZControlURL;

            this.DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        }

        protected override void InitializeDataGridView()
        {
            const string methodName = "::InitializeDataGridView";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // A fresh PtzFieldsType supplies the initial row values before any device is known.
            ptzFields = new VideoStreamerLibrary.AxisProtocol.PtzFieldsType();

            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();

            this.DataGridViewMain.ReadOnly = false;
            this.DataGridViewMain.Rows.Clear();

            // Labels in column 0 cannot be edited; only the value column can.
            this.DataGridViewMain.Columns[0].ReadOnly = true;

            this.DataGridViewMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Rows are added in enum order, so row i holds field i; every value starts out as
            // text.
            this.DataGridViewMain.Rows.Add(new object[] { VideoStreamerPtzFieldType.Enable_Area_Zoom.ToString().Replace('_', ' '), ptzFields.EnableAreaZoom.ToString() });
            this.DataGridViewMain.Rows.Add(new object[] { VideoStreamerPtzFieldType.Enable_Joystick.ToString().Replace('_', ' '), ptzFields.EnableJoystick.ToString() });
            this.DataGridViewMain.Rows.Add(new object[] { VideoStreamerPtzFieldType.One_Click_Zoom.ToString().Replace('_', ' '), ptzFields.OneClickZoom.ToString() });
            this.DataGridViewMain.Rows.Add(new object[] { VideoStreamerPtzFieldType.PTZ_Control_URL.ToString().Replace('_', ' '), ptzFields.PTZControlURL.ToString() });

            // Each of the three flag rows gets its text cell replaced by a check box cell and is
            // then set to False, so it holds a defined value. The handler is not attached yet, so
            // these writes stay local.
            this.DataGridViewMain.Rows[0].Cells[1] = new DataGridViewCheckBoxCell();
            EnableAreaZoom   = false;
            this.DataGridViewMain.Rows[1].Cells[1] = new DataGridViewCheckBoxCell();
            EnableJoystick   = false;
            this.DataGridViewMain.Rows[2].Cells[1] = new DataGridViewCheckBoxCell();
            OneClickZoom     = false;

            AutoSizeDataGridViewHeight();

            // Created once and kept in a field so that every detach and re-attach in this class
            // uses the same delegate.
            dataGridViewCellEventHandler = new DataGridViewCellEventHandler(dataGridViewMain_CellValueChanged);

            this.DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;

            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.ResumeLayout(false);
        }

        private void dataGridViewMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            const string methodName = "::dataGridViewMain_CellValueChanged";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName);

            // Any change to any cell sends all four values, not just the one edited.
            if (VideoStreamer == null)
            {
                return;
            }
            // The device's fields are fetched each time and overwritten from the grid, so members
            // the grid does not show keep what the device's object holds.
            ptzFields = VideoStreamer.PtzFields;

            // If communication is not established => 
            if (ptzFields == null)
            {
                return;
            }
            // Detached during the send, so cell changes made while SetPtzFields runs are not
            // handled as new edits.
            this.DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;

            ptzFields.EnableAreaZoom = EnableAreaZoom;
            ptzFields.EnableJoystick = EnableJoystick;
            ptzFields.OneClickZoom   = OneClickZoom;
            ptzFields.PTZControlURL  = PTZControlURL;

            VideoStreamer.SetPtzFields(ptzFields);
            this.DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            //
            // DataGridViewMain
            //
            this.DataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewMain.Size = new System.Drawing.Size(424, 85);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(424, 85);
            //
            // VideoStreamerUserControlPtz
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(424, 85);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        // Variables

        private IContainer components;
        /// <summary>
        /// The fields object last read from the device, or the default one created during grid
        /// setup.
        /// </summary>
        private VideoStreamerLibrary.AxisProtocol.PtzFieldsType ptzFields;
        private System.Windows.Forms.DataGridViewCellEventHandler dataGridViewCellEventHandler;
    }
}

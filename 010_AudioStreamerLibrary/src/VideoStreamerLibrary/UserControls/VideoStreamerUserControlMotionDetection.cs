/*
 * Shows a device's two motion-detection URLs as editable rows in a two-column grid and keeps them
 * in step with the device. When the device's properties change and it is connected with a visible
 * parent, the rows are refilled from the device's MotionDetectionFields. When the user edits a
 * cell, both grid values are copied into the device's object and sent back through
 * SetMotionDetectionFields. The CellValueChanged handler is detached while either direction runs,
 * so a write never triggers the other direction.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;
using VideoStreamerLibrary.AxisProtocol;
using VideoStreamerLibrary.Devices;

namespace VideoStreamerLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class VideoStreamerUserControlMotionDetection : CommonLibrary.UserControls.NetworkDeviceUserControlDataGridView, IVideoStreamerUserControl
    {
        private const string className = "VideoStreamerUserControlMotionDetection";
        /// <summary>
        /// Working copy of the fields. InitializeDataGridView sets it to a fresh instance, which
        /// supplies the initial cell text; later it is replaced by the device's own object on each
        /// refresh or edit.
        /// </summary>
        private VideoStreamerLibrary.AxisProtocol.MotionDetectionFieldsType motionDetectionFields;
        /// <summary>
        /// Kept as a field so the same delegate instance can be removed and re-added around grid
        /// updates.
        /// </summary>
        private DataGridViewCellEventHandler dataGridViewCellEventHandler;
        /// <summary>
        /// Each value is also a row index, and its name with underscores turned into spaces is the
        /// row label, e.g. Motion_Config_URL becomes "Motion Config URL" in row 0.
        /// </summary>
        private enum VideoStreamerMotionDetectionFieldType { Motion_Config_URL, Motion_Data_URL } // Order is important, must be same as rows in DataGridView

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public IVideoStreamerDevice VideoStreamer { get { return NetworkDevice as IVideoStreamerDevice; } set { NetworkDevice = value; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string MotionConfigURL { get { return GetDataGridViewRowValue((int)VideoStreamerMotionDetectionFieldType.Motion_Config_URL); } private set { SetDataGridViewRowValue((int)VideoStreamerMotionDetectionFieldType.Motion_Config_URL, value); } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string MotionDataURL { get { return GetDataGridViewRowValue((int)VideoStreamerMotionDetectionFieldType.Motion_Data_URL); } private set { SetDataGridViewRowValue((int)VideoStreamerMotionDetectionFieldType.Motion_Data_URL, value); } }

        public VideoStreamerUserControlMotionDetection()
        {
            string methodName = "::" + className;

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.DiagnosticTraceEventType.UIElement, className + methodName);

            // Builds the rows and attaches the edit handler before any device is assigned.
            InitializeDataGridView();
        }
        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.DiagnosticTraceEventType.UIElement, className + methodName);

            // Removing CellValueChanged event to avoid "ERROR: Events and Messages" when Visible set to true/false
            DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;

            base.OnNetworkDevicePropertyChanged();

            // On any of these early returns the handler stays detached, so grid edits are not sent
            // to the device until a later refresh gets past these checks.
            if (VideoStreamer == null || Parent == null || Parent.Visible == false || VideoStreamer.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected)
            {
                return;
            }

            motionDetectionFields = VideoStreamer.MotionDetectionFields;

            if (motionDetectionFields == null)
            {
                return;
            }

            // Written while the handler is detached, so refilling the rows does not echo the
            // values back to the device.
            MotionConfigURL = motionDetectionFields.MotionConfigURL;
            MotionDataURL = motionDetectionFields.MotionDataURL;

            // Reattached only after both rows hold the device's values.
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        }
        protected override void InitializeDataGridView()
        {
            string methodName = "::InitializeDataGridView";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.DiagnosticTraceEventType.UIElement, className + methodName);

            motionDetectionFields = new MotionDetectionFieldsType();

            SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();

            DataGridViewMain.ReadOnly = false;

            // Clearing first means each call leaves exactly two rows, in enum order, matching the
            // index casts in the properties.
            DataGridViewMain.Rows.Clear();

            // Column 0 holds the fixed labels; only column 1 values can be edited.
            DataGridViewMain.Columns[0].ReadOnly = true;
            DataGridViewMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewMain.Rows.Add(new object[] { VideoStreamerMotionDetectionFieldType.Motion_Config_URL.ToString().Replace('_', ' '), motionDetectionFields.MotionConfigURL.ToString() });
            DataGridViewMain.Rows.Add(new object[] { VideoStreamerMotionDetectionFieldType.Motion_Data_URL.ToString().Replace('_', ' '), motionDetectionFields.MotionDataURL.ToString() });

            AutoSizeDataGridViewHeight();

            dataGridViewCellEventHandler = new DataGridViewCellEventHandler(dataGridViewMain_CellValueChanged);
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;

            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            ResumeLayout(false);
        }
        private void dataGridViewMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string methodName = "::dataGridViewMain_CellValueChanged";

            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)Debugging.DiagnosticTraceEventType.UIUpdating, className + methodName);

            // The handler is attached at construction, before any device may be set, so
            // VideoStreamer is checked for null first.
            if (VideoStreamer == null)
            {
                return;
            }

            // Uses the device's current object rather than the cached one, so fields other than
            // the two URLs keep the device's values.
            motionDetectionFields = VideoStreamer.MotionDetectionFields;

            if (motionDetectionFields == null)
            {
                return;
            }

            // Removing CellValueChanged event to avoid "ERROR: Events and Messages"
            DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;
            {

                // Both URLs are copied whichever cell changed, so each call sends the full pair.
                motionDetectionFields.MotionConfigURL = MotionConfigURL;
                motionDetectionFields.MotionDataURL = MotionDataURL;

                VideoStreamer.SetMotionDetectionFields(motionDetectionFields);
            }
            // Reattached so the next user edit is sent to the device again.
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        }
    }
}

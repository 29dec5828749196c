/*
 * Shows a video streamer's media fields in an editable two-column grid and sends edits back to the
 * device. The rows are built once from VideoStreamerMediaFieldType, whose values double as row
 * indexes. showMediaFields fills column 1 from a MediaFieldsType.
 * dataGridViewMain_CellValueChanged reads the editable rows back into the device's current fields
 * and calls SetMediaFields. One stored handler delegate is detached while the code itself writes
 * the grid, so values coming from the device are not sent straight back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using VideoStreamerLibrary.AxisProtocol;
using VideoStreamerLibrary.Devices;

namespace VideoStreamerLibrary.UserControls
{
    /// <summary>
    /// The media fields of a video streamer (MediaFieldsType) in a two-column grid, one row a field;
    /// an edited value is sent back to the device with SetMediaFields.
    /// </summary>
    [ComVisible(false)]
    public class VideoStreamerUserControlMedia : CommonLibrary.UserControls.NetworkDeviceUserControlDataGridView, IVideoStreamerUserControl
    {
        private const string className = "VideoStreamerUserControlMedia";

        /// <summary>
        /// Each value is a grid row index, in the order the rows are added.
        /// </summary>
        private enum VideoStreamerMediaFieldType
        {
            /// <summary>
            /// Rows.Add appends in Enum.GetValues order, which is ascending value.
            /// Audio_Only_RTP_Delay is therefore row 0 and Volume is row 22. Inserting or
            /// reordering a member shifts every later row.
            /// </summary>
            Audio_Only_RTP_Delay,
            Auto_Start,
            Current_Position,
            Frames_Drawn,
            Frames_Per_Second,
            H264_RTP_Delay,
            H264_RTP_Delay_Audio,
            H264_Video_Decoding_Mode,
            Media_File,
            Media_Password,
            Media_Type,
            Media_URL,
            Media_Username,
            MPEG4_RTP_Delay,
            MPEG4_RTP_Delay_Audio,
            MPEG2_Video_Decoding_Mode,
            MPEG4_Video_Decoding_Mode,
            Playback_Rate,
            Start_Position,
            Stop_Position,
            Synchronize_Using_RTCP,
            Mute,
            Volume
        }

        /// <summary>
        /// Holds the fields last shown or edited. It is replaced from VideoStreamer.MediaFields on
        /// each property change and on each edit.
        /// </summary>
        private MediaFieldsType mediaFields;
        /// <summary>
        /// Kept as one instance so that each -= removes exactly the delegate that += attached.
        /// </summary>
        private DataGridViewCellEventHandler dataGridViewCellEventHandler;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Gives null when the device does not implement IVideoStreamerDevice; both event paths
        /// check for that.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IVideoStreamerDevice VideoStreamer { get { return NetworkDevice as IVideoStreamerDevice; } set { NetworkDevice = value; } }

        public VideoStreamerUserControlMedia()
        {
            const String MethodName = className + "::VideoStreamerUserControlMedia";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);
            InitializeComponent();
            // InitializeComponent runs first, so the grid and panel have their sizes before rows
            // are built and the height is fitted to them.
            InitializeDataGridView();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            const String MethodName = className + "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            // Writing the device values into the grid must not send them straight back.
            DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;
            // Without a connected device the grid is hidden rather than filled with stale values.
            if (VideoStreamer == null || VideoStreamer.ConnectionState != ConnectionStateType.Connected)
            {
                DataGridViewMain.Visible = false;
                return;
            }
            DataGridViewMain.Visible = true;
            mediaFields = VideoStreamer.MediaFields;
            // When the device has no fields yet, the grid stays visible with its previous values.
            if (mediaFields == null)
            {
                return;
            }
            showMediaFields(mediaFields);
            // The handler is attached again only after the grid holds the device's values.
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        }

        protected override void InitializeDataGridView()
        {
            const String MethodName = className + "::InitializeDataGridView";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            // A default MediaFieldsType gives every row an initial value before any device is set.
            mediaFields = new MediaFieldsType();
            SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).BeginInit();
            DataGridViewMain.ReadOnly = false;
            // Clearing first keeps row indexes equal to the enum values.
            DataGridViewMain.Rows.Clear();
            // Column 0 holds the field labels, so only column 1 can be edited.
            DataGridViewMain.Columns[0].ReadOnly = true;
            DataGridViewMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            foreach (VideoStreamerMediaFieldType field in Enum.GetValues(typeof(VideoStreamerMediaFieldType)))
            {
                // Each label is the member name with underscores turned to spaces, for example
                // H264_RTP_Delay becomes "H264 RTP Delay".
                DataGridViewMain.Rows.Add(new object[] { field.ToString().Replace('_', ' '), string.Empty });
            }
            foreach (VideoStreamerMediaFieldType field in new[] { VideoStreamerMediaFieldType.Auto_Start, VideoStreamerMediaFieldType.Synchronize_Using_RTCP, VideoStreamerMediaFieldType.Mute })
            {
                // These three boolean rows get check box cells in place of their text cells.
                DataGridViewMain.Rows[(int)field].Cells[1] = new DataGridViewCheckBoxCell();
            }
            // The combo items are the enum names, so any choice made here is a name that
            // Enum.Parse in the handler can read back.
            setComboBoxCell(VideoStreamerMediaFieldType.H264_Video_Decoding_Mode, typeof(H264VideoDecodingModeType));
            setComboBoxCell(VideoStreamerMediaFieldType.Media_Type, typeof(MediaTypeStringType));
            setComboBoxCell(VideoStreamerMediaFieldType.MPEG2_Video_Decoding_Mode, typeof(MPEG2VideoDecodingModeType));
            setComboBoxCell(VideoStreamerMediaFieldType.MPEG4_Video_Decoding_Mode, typeof(MPEG4VideoDecodingModeType));
            // What the player reports is shown, not edited.
            DataGridViewMain.Rows[(int)VideoStreamerMediaFieldType.Frames_Drawn].Cells[1].ReadOnly = true;
            DataGridViewMain.Rows[(int)VideoStreamerMediaFieldType.Frames_Per_Second].Cells[1].ReadOnly = true;
            // The three read-only rows are never read back by the change handler.
            DataGridViewMain.Rows[(int)VideoStreamerMediaFieldType.Media_URL].Cells[1].ReadOnly = true;
            // Runs before the handler is attached, so filling the grid sends nothing to a device.
            showMediaFields(mediaFields);

            AutoSizeDataGridViewHeight();
            // Built once and kept, so the detach and reattach calls elsewhere match this delegate.
            dataGridViewCellEventHandler = new DataGridViewCellEventHandler(dataGridViewMain_CellValueChanged);
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
            ((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).EndInit();
            ResumeLayout(false);
        }

        private void setComboBoxCell(VideoStreamerMediaFieldType field, Type enumType)
        {
            DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
            // showMediaFields writes value.ToString(), and for a defined enum value that is its
            // name, which matches one of these items.
            cell.Items.AddRange(Enum.GetNames(enumType));
            DataGridViewMain.Rows[(int)field].Cells[1] = cell;
        }

        private void setRow(VideoStreamerMediaFieldType field, object value)
        {
            // value.ToString() needs a non-null value, which is why showMediaFields replaces null
            // strings with string.Empty. Booleans become "True" or "False".
            SetDataGridViewRowValue((int)field, value.ToString());
        }

        /// <summary>
        /// Writes all 23 rows in enum order. Callers detach the change handler first or have not
        /// attached it yet.
        /// </summary>
        private void showMediaFields(MediaFieldsType fields)
        {
            setRow(VideoStreamerMediaFieldType.Audio_Only_RTP_Delay, fields.AudioOnlyRTPDelay);
            setRow(VideoStreamerMediaFieldType.Auto_Start, fields.AutoStart);
            // Positions are shown from the 64-bit properties and read back with
            // GetDataGridViewRowUInt64.
            setRow(VideoStreamerMediaFieldType.Current_Position, fields.CurrentPosition64);
            setRow(VideoStreamerMediaFieldType.Frames_Drawn, fields.FramesDrawn);
            setRow(VideoStreamerMediaFieldType.Frames_Per_Second, fields.FramesPerSecond);
            setRow(VideoStreamerMediaFieldType.H264_RTP_Delay, fields.H264RTPDelay);
            setRow(VideoStreamerMediaFieldType.H264_RTP_Delay_Audio, fields.H264RTPDelayAudio);
            setRow(VideoStreamerMediaFieldType.H264_Video_Decoding_Mode, fields.H264VideoDecodingMode);
            // A null string would fail in setRow's ToString call, so it is shown as empty text.
            setRow(VideoStreamerMediaFieldType.Media_File, fields.MediaFile ?? string.Empty);
            setRow(VideoStreamerMediaFieldType.Media_Password, fields.MediaPassword ?? string.Empty);
            setRow(VideoStreamerMediaFieldType.Media_Type, fields.MediaType);
            setRow(VideoStreamerMediaFieldType.Media_URL, fields.MediaURL ?? string.Empty);
            setRow(VideoStreamerMediaFieldType.Media_Username, fields.MediaUsername ?? string.Empty);
            setRow(VideoStreamerMediaFieldType.MPEG4_RTP_Delay, fields.MPEG4RTPDelay);
            setRow(VideoStreamerMediaFieldType.MPEG4_RTP_Delay_Audio, fields.MPEG4RTPDelayAudio);
            setRow(VideoStreamerMediaFieldType.MPEG2_Video_Decoding_Mode, fields.MPEG2VideoDecodingMode);
            setRow(VideoStreamerMediaFieldType.MPEG4_Video_Decoding_Mode, fields.MPEG4VideoDecodingMode);
            setRow(VideoStreamerMediaFieldType.Playback_Rate, fields.PlaybackRate);
            setRow(VideoStreamerMediaFieldType.Start_Position, fields.StartPosition64);
            setRow(VideoStreamerMediaFieldType.Stop_Position, fields.StopPosition64);
            setRow(VideoStreamerMediaFieldType.Synchronize_Using_RTCP, fields.SynchronizeUsingRTCP);
            setRow(VideoStreamerMediaFieldType.Mute, fields.Mute);
            setRow(VideoStreamerMediaFieldType.Volume, fields.Volume);
        }

        private void dataGridViewMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            const String MethodName = className + "::dataGridViewMain_CellValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Warning, 4, MethodName);

            // Without a device there is nothing to send, so an edit only changes the grid.
            if (VideoStreamer == null)
            {
                return;
            }
            // Starting from the device's current fields keeps every value not shown in the grid as
            // the device has it.
            mediaFields = VideoStreamer.MediaFields;
            if (mediaFields == null)
            {
                return;
            }
            // Detached while reading and sending, so any grid change made meanwhile does not
            // re-enter this handler.
            DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;
            // Every editable row is read on each change, not only e.RowIndex. Editing Volume, for
            // example, resends all 20 writable fields.
            mediaFields.AudioOnlyRTPDelay = GetDataGridViewRowInt((int)VideoStreamerMediaFieldType.Audio_Only_RTP_Delay);
            mediaFields.AutoStart = GetDataGridViewRowBoolean((int)VideoStreamerMediaFieldType.Auto_Start);
            mediaFields.CurrentPosition64 = GetDataGridViewRowUInt64((int)VideoStreamerMediaFieldType.Current_Position);
            mediaFields.H264RTPDelay = GetDataGridViewRowInt((int)VideoStreamerMediaFieldType.H264_RTP_Delay);
            mediaFields.H264RTPDelayAudio = GetDataGridViewRowInt((int)VideoStreamerMediaFieldType.H264_RTP_Delay_Audio);
            // Enum.Parse throws ArgumentException for text that is not a name of the enum. The
            // combo cells offer only names.
            mediaFields.H264VideoDecodingMode = (H264VideoDecodingModeType)Enum.Parse(typeof(H264VideoDecodingModeType), GetDataGridViewRowValue((int)VideoStreamerMediaFieldType.H264_Video_Decoding_Mode));
            mediaFields.MediaFile = GetDataGridViewRowValue((int)VideoStreamerMediaFieldType.Media_File);
            mediaFields.MediaPassword = GetDataGridViewRowValue((int)VideoStreamerMediaFieldType.Media_Password);
            mediaFields.MediaType = (MediaTypeStringType)Enum.Parse(typeof(MediaTypeStringType), GetDataGridViewRowValue((int)VideoStreamerMediaFieldType.Media_Type));
            mediaFields.MediaUsername = GetDataGridViewRowValue((int)VideoStreamerMediaFieldType.Media_Username);
            mediaFields.MPEG4RTPDelay = GetDataGridViewRowInt((int)VideoStreamerMediaFieldType.MPEG4_RTP_Delay);
            mediaFields.MPEG4RTPDelayAudio = GetDataGridViewRowInt((int)VideoStreamerMediaFieldType.MPEG4_RTP_Delay_Audio);
            mediaFields.MPEG2VideoDecodingMode = (MPEG2VideoDecodingModeType)Enum.Parse(typeof(MPEG2VideoDecodingModeType), GetDataGridViewRowValue((int)VideoStreamerMediaFieldType.MPEG2_Video_Decoding_Mode));
            mediaFields.MPEG4VideoDecodingMode = (MPEG4VideoDecodingModeType)Enum.Parse(typeof(MPEG4VideoDecodingModeType), GetDataGridViewRowValue((int)VideoStreamerMediaFieldType.MPEG4_Video_Decoding_Mode));
            mediaFields.PlaybackRate = GetDataGridViewRowDouble((int)VideoStreamerMediaFieldType.Playback_Rate);
            mediaFields.StartPosition64 = GetDataGridViewRowUInt64((int)VideoStreamerMediaFieldType.Start_Position);
            mediaFields.StopPosition64 = GetDataGridViewRowUInt64((int)VideoStreamerMediaFieldType.Stop_Position);
            mediaFields.SynchronizeUsingRTCP = GetDataGridViewRowBoolean((int)VideoStreamerMediaFieldType.Synchronize_Using_RTCP);
            mediaFields.Mute = GetDataGridViewRowBoolean((int)VideoStreamerMediaFieldType.Mute);
            mediaFields.Volume = GetDataGridViewRowInt((int)VideoStreamerMediaFieldType.Volume);
            // The whole updated field set goes to the device in one call.
            VideoStreamer.SetMediaFields(mediaFields);
            // Attached again after the send, so the next user edit is handled.
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and it exists; the
            // base class is then left to dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Sets the fixed 424 by 400 layout of the grid, the panel and the control, between
        /// BeginInit and EndInit on the grid.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).BeginInit();
            PanelMain.SuspendLayout();
            SuspendLayout();
            DataGridViewMain.Size = new System.Drawing.Size(424, 400);
            PanelMain.Size = new System.Drawing.Size(424, 400);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Name = className;
            Size = new System.Drawing.Size(424, 400);
            ((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).EndInit();
            PanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}

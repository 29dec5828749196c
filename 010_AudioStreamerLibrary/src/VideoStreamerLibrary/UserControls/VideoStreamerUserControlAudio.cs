/*
 * Shows a video streamer's audio settings as five name/value rows in the inherited grid and writes
 * user edits back to the device. Each row's position is fixed by VideoStreamerAudioFieldType, so
 * the private-set properties read and write cells by that index. When the device reports a
 * property change, the grid is refilled from VideoStreamer.AudioFields. When a cell changes, the
 * grid values are copied into the device's AudioFields, the volume is range-checked, and the whole
 * set goes back through SetAudioFields. The edit handler is detached around both paths so the
 * control's own cell writes don't start another round.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using VideoStreamerLibrary.AxisProtocol;

namespace VideoStreamerLibrary.UserControls
{
    [ComVisible(false)]
    public class VideoStreamerUserControlAudio : NetworkDeviceUserControlDataGridView, IVideoStreamerUserControl
    {
        //- class name
        //--------------------------------------------------------------------
        private const string className = "VideoStreamerUserControlAudio";
        //--------------------------------------------------------------------

        #region VideoStreamerAudioFieldType enumeration
        //--------------------------------------------------------------------
        #region VideoStreamerAudioFieldType enumeration
        /// <summary>
        /// defines all possible audio field types for the Video Streamer;
        /// tied to the position of the rows in the data grid view;
        /// therefore, cannot be arbitrarily changed
        /// </summary>
        private enum VideoStreamerAudioFieldType
        {
            /// <summary>
            /// Values double as row indices because InitializeDataGridView adds rows in this exact
            /// order; swapping Mute and Transmit URL here, for instance, would put the checkbox on
            /// the URL row and make both properties read the wrong cell.
            /// </summary>
            Audio_Config_URL = 0,
            Audio_Receive_URL = 1,
            Audio_Transmit_Mute = 2,
            Audio_Transmit_URL = 3,
            Audio_Transmit_Volume = 4
        };
        #endregion
        //--------------------------------------------------------------------
        #endregion

        #region Private Members
        //--------------------------------------------------------------------
        #region audioFields
        /// <summary>
        /// 
        /// </summary>
        private AudioFieldsType audioFields = null;
        #endregion
        //--------------------------------------------------------------------
        #region dataGridViewCellEventHandler
        /// <summary>
        /// 
        /// </summary>
        private DataGridViewCellEventHandler dataGridViewCellEventHandler = null;
        #endregion
        //--------------------------------------------------------------------
        #endregion

        #region Public Properties
        //--------------------------------------------------------------------
        #region VideoStreamer
        /// <summary>
        /// 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Devices.IVideoStreamerDevice VideoStreamer
        {
            get
            {
                // The as-cast yields null when the assigned device is not an IVideoStreamerDevice,
                // so such a device counts as absent in every null check in this class.
                return (NetworkDevice as Devices.IVideoStreamerDevice);
            }
            set
            {
                // Any NetworkDevice is stored; the getter filters out devices of other types.
                NetworkDevice = value;
            }
        }
        #endregion
        //--------------------------------------------------------------------
        #region AudioConfigURL
        /// <summary>
        /// 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String AudioConfigURL
        {
            get
            {
                // Casting the enum gives the row index, here 0, whose value cell is read as text.
                return GetDataGridViewRowValue((Int32)VideoStreamerAudioFieldType.Audio_Config_URL);
            }
            private set
            {
                SetDataGridViewRowValue((Int32)VideoStreamerAudioFieldType.Audio_Config_URL, value);
            }
        }
        #endregion
        //--------------------------------------------------------------------
        #region AudioReceiveURL
        /// <summary>
        /// 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String AudioReceiveURL
        {
            get
            {
                return GetDataGridViewRowValue((Int32)VideoStreamerAudioFieldType.Audio_Receive_URL);
            }
            private set
            {
                SetDataGridViewRowValue((Int32)VideoStreamerAudioFieldType.Audio_Receive_URL, value);
            }
        }
        #endregion
        //--------------------------------------------------------------------
        #region AudioTransmitURL
        /// <summary>
        /// 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String AudioTransmitURL
        {
            get
            {
                return GetDataGridViewRowValue((Int32)VideoStreamerAudioFieldType.Audio_Transmit_URL);
            }
            private set
            {
                SetDataGridViewRowValue((Int32)VideoStreamerAudioFieldType.Audio_Transmit_URL, value);
            }
        }
        #endregion
        //--------------------------------------------------------------------
        #region AudioTransmitMute
        /// <summary>
        /// 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Boolean AudioTransmitMute
        {
            get
            {
                return GetDataGridViewRowBoolean((Int32)VideoStreamerAudioFieldType.Audio_Transmit_Mute);
            }
            private set
            {
                // Stores Boolean.ToString, "True" or "False", into the checkbox cell created in
                // InitializeDataGridView.
                SetDataGridViewRowValue((Int32)VideoStreamerAudioFieldType.Audio_Transmit_Mute, value.ToString());
            }
        }
        #endregion
        //--------------------------------------------------------------------
        #region AudioTransmitVolume
        /// <summary>
        /// 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Int32 AudioTransmitVolume
        {
            get
            {
                // The cell holds text typed by the user, so GetDataGridViewRowInt turns it back
                // into a number, and the range check in dataGridViewMain_CellValueChanged works on
                // that parsed value.
                return GetDataGridViewRowInt((Int32)VideoStreamerAudioFieldType.Audio_Transmit_Volume);
            }
            private set
            {
                SetDataGridViewRowValue((Int32)VideoStreamerAudioFieldType.Audio_Transmit_Volume, value.ToString());
            }
        }
        #endregion
        //--------------------------------------------------------------------
        #endregion

        #region Public Constructors
        //--------------------------------------------------------------------
        #region VideoStreamerUserControlAudio
        /// <summary>
        /// 
        /// </summary>
        public VideoStreamerUserControlAudio() : base()
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(VideoStreamerUserControlAudio);
            // Rows are built in the constructor, so the grid shows the defaults of a new
            // AudioFieldsType before any device is attached.
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.EventLogging.VerboseMessage,
                className + objectName);
            //----------------------------------------------------------------

            InitializeDataGridView();
        }
        #endregion
        //--------------------------------------------------------------------
        #endregion

        #region Protected Methods
        //--------------------------------------------------------------------
        #region OnNetworkDevicePropertyChanged
        /// <summary>
        /// 
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(OnNetworkDevicePropertyChanged);
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.EventLogging.VerboseMessage,
                className + objectName);
            //----------------------------------------------------------------

            DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;

            // The handler is detached before the base update and the refill, so writing the
            // device's values into the cells doesn't send them straight back to the device.
            base.OnNetworkDevicePropertyChanged();

            // Any of these conditions ends the refresh with the grid unchanged and the handler
            // still detached, so edits made now reach no device until a later refresh passes every
            // check; the Parent checks skip the work while the parent is hidden.
            if ((VideoStreamer == null) ||
                (this.Parent == null) ||
                (this.Parent.Visible == false) ||
                (VideoStreamer.ConnectionState != ConnectionStateType.Connected))
            {
                //- device was disconnected
                //------------------------------------------------------------
                return;
                //------------------------------------------------------------
            }

            // Replaces the defaults object created in InitializeDataGridView; from here on
            // audioFields refers to whatever the device returned.
            audioFields = VideoStreamer.AudioFields;
            if (audioFields == null)
            {
                return;
            }

            AudioConfigURL = audioFields.AudioConfigURL;
            AudioReceiveURL = audioFields.AudioReceiveURL;
            AudioTransmitMute = audioFields.AudioTransmitMute;
            AudioTransmitURL = audioFields.AudioTransmitURL;
            AudioTransmitVolume = audioFields.AudioTransmitVolume;

            // Reattached only on this path, after all five rows have been written.
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        }
        #endregion
        //--------------------------------------------------------------------
        #region InitializeDataGridView
        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeDataGridView()
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(InitializeDataGridView);
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.EventLogging.VerboseMessage,
                className + objectName);
            //----------------------------------------------------------------

            audioFields = new AudioFieldsType();

            // Layout and grid initialization are suspended while rows and cells are rebuilt, then
            // resumed at the end in reverse order.
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).BeginInit();

            DataGridViewMain.ReadOnly = false;
            // Clearing first keeps the row count at five if this method runs again.
            DataGridViewMain.Rows.Clear();
            // Column 0 holds the field names and stays read-only; only column 1, the values, can
            // be edited.
            DataGridViewMain.Columns[0].ReadOnly = true;
            DataGridViewMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Row labels come from the enum names with underscores turned into spaces, e.g.
            // Audio_Config_URL shows as "Audio Config URL"; the values come from the new
            // AudioFieldsType.
            DataGridViewMain.Rows.Add(new Object[] {
                VideoStreamerAudioFieldType.Audio_Config_URL.ToString().Replace('_',' '),
                audioFields.AudioConfigURL.ToString() });

            DataGridViewMain.Rows.Add(new Object[] {
                VideoStreamerAudioFieldType.Audio_Receive_URL.ToString().Replace('_',' '),
                audioFields.AudioReceiveURL.ToString() });

            DataGridViewMain.Rows.Add(new Object[] {
                VideoStreamerAudioFieldType.Audio_Transmit_Mute.ToString().Replace('_',' '),
                audioFields.AudioTransmitMute.ToString()});

            DataGridViewMain.Rows.Add(new Object[] {
                VideoStreamerAudioFieldType.Audio_Transmit_URL.ToString().Replace('_',' '),
                audioFields.AudioTransmitURL.ToString()});

            DataGridViewMain.Rows.Add(new Object[] {
                VideoStreamerAudioFieldType.Audio_Transmit_Volume.ToString().Replace('_',' '),
                audioFields.AudioTransmitVolume.ToString() });

            // Swaps the Mute value cell for a checkbox after its text row exists, then sets it
            // through the property, which stores "False". The handler isn't attached yet, so this
            // write reaches no device.
            DataGridViewMain.Rows[(Int32)VideoStreamerAudioFieldType.Audio_Transmit_Mute].Cells[1] = new DataGridViewCheckBoxCell();
            AudioTransmitMute = false;

            // Sized after all five rows exist so the grid height fits them.
            AutoSizeDataGridViewHeight();

            // Attached only after the rows and the mute default are in place, so setup writes
            // cause no device update; this stored delegate is the one both
            // OnNetworkDevicePropertyChanged and dataGridViewMain_CellValueChanged detach and
            // reattach.
            dataGridViewCellEventHandler = new DataGridViewCellEventHandler(dataGridViewMain_CellValueChanged);
            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;

            ((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        //--------------------------------------------------------------------
        #endregion

        #region Private Methods
        //--------------------------------------------------------------------
        #region dataGridViewMain_CellValueChanged
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //- trace execution
            //----------------------------------------------------------------
            String objectName = "::" + nameof(dataGridViewMain_CellValueChanged);
            Debugging.TRACE_EVENT(TraceEventType.Warning,
                Debugging.EventLogging.WarningTrace,
                className + objectName);
            //----------------------------------------------------------------

            if (VideoStreamer == null)
            {
                // Both early returns happen before the handler is detached, so it stays attached
                // and the edit remains only in the grid.
                return;
            }

            // Fetched fresh on each edit rather than reusing the object from the last refresh.
            audioFields = VideoStreamer.AudioFields;
            if (audioFields == null)
            {
                return;
            }

            // Detached because resetting the volume cell below is itself a cell change and would
            // re-enter this handler.
            DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;

            // All grid values are copied, not just the edited cell, so the device always receives
            // the full set.
            audioFields.AudioConfigURL = AudioConfigURL;
            audioFields.AudioReceiveURL = AudioReceiveURL;
            audioFields.AudioTransmitMute = AudioTransmitMute;
            audioFields.AudioTransmitURL = AudioTransmitURL;

            // Accepted volume range is -1 to 100 inclusive: 150 or -5 is rejected and the cell is
            // reset to the device's current volume, while -1, 0 and 100 are stored.
            if ((AudioTransmitVolume < -1) ||
                (AudioTransmitVolume > 100))
            {
                AudioTransmitVolume = audioFields.AudioTransmitVolume;
            }
            else
            {
                audioFields.AudioTransmitVolume = AudioTransmitVolume;
            }

            // Sent even when the volume was rejected, so the other edited fields still reach the
            // device along with its unchanged volume.
            VideoStreamer.SetAudioFields(audioFields);

            DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
        }
        #endregion
        //--------------------------------------------------------------------
        #endregion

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
            // Releases this control's designer container before the base dispose; on a finalizer
            // call only the base dispose runs.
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
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.Dock = DockStyle.Fill;
            this.DataGridViewMain.Size = new System.Drawing.Size(424, 40);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(424, 40);
            // 
            // VideoStreamerUserControlAudio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(424, 40);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

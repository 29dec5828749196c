/*
 * Shows the audio configuration of a streaming client controller as a read-only grid of
 * label/value pairs. On each device property change, OnNetworkDevicePropertyChanged updates the
 * grid state. It then rebuilds the rows from Config.Audio, but only while the control's parent is
 * visible and the controller is connected. The web page link and connect button are hidden, so the
 * control only displays data.
 */
namespace AudioStreamerLibrary.UserControls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.Devices;
    using CommonLibrary.UserControls;
    using AudioStreamerLibrary;
    using AudioStreamerLibrary.Devices;
    using AudioStreamerLibrary.UserControls;
    using AudioStreamerLibrary.IxleniaProtocol;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxleniaUserControlConfigAudio : NetworkDeviceUserControlStatus, IIxleniaStreamingClientControllerUserControl
    {
        const string className = "IxleniaUserControlConfigAudio";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These read-only text columns are added to DataGridViewMain; the rows built in
        /// OnNetworkDevicePropertyChanged each hold four values, two label/value pairs.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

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
        } // method

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelNotConnected
            // 
            this.LabelNotConnected.Location = new System.Drawing.Point(221, 129);
            // 
            // LinkLabelWebPage
            // 
            this.LinkLabelWebPage.Location = new System.Drawing.Point(3, 250);
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Location = new System.Drawing.Point(442, 245);
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
            this.DataGridViewMain.Size = new System.Drawing.Size(520, 214);
            // 
            // PanelMain
            // 
            this.PanelMain.Enabled = true;
            this.PanelMain.Size = new System.Drawing.Size(520, 271);
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;

            // 
            // This
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = className;
            this.Size = new System.Drawing.Size(520, 271);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        } // method

        #endregion

        #region Component Properties

        /// <summary>
        /// Gets the "device" associated with this IXLENIA Audio Streamer.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public IIxleniaStreamingClientController AudioController
        {
            get
            {
                // Null when no device is set or when the device does not implement
                // IIxleniaStreamingClientController.
                return NetworkDevice as IIxleniaStreamingClientController;
            }

            set
            {
                NetworkDevice = value;
            } // end set
        } // property

        #endregion

        #region Constructors

        public IxleniaUserControlConfigAudio() :
            base()
        {
            const string methodName = "::" + "IxleniaUserControlConfigAudio";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            InitializeComponent();

            // Turning off the web page link and hiding the connect button leaves the control with
            // no connection action of its own.
            WebPageEnabled = false;
            SetControlVisibleState(LinkLabelWebPage, false);
            SetControlVisibleState(ButtonConnect, false);
        } // constructor

        #endregion

        #region Protected Methods

        protected override void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::" + "OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            // Runs ahead of the early return, so the grid state is updated even when the rows are
            // not rebuilt.
            UpdateDataGridViewState();

            // When this returns early, the rows from the last successful rebuild stay in the grid.
            if ((AudioController == null) ||
                (this.Parent == null) ||
                (this.Parent.Visible == false) ||
                (AudioController.ConnectionState != ConnectionStateType.Connected))
            {
                // the user control is NOT visible
                // the device is NOT connected
                return;
            } // end if



            AudioType audio;

            // A missing config or audio section is shown with the values of a new default
            // AudioType instead of leaving the grid empty.
            if ((AudioController.Config == null) || (AudioController.Config.Audio == null))
            {
                audio = new AudioType();
            } // end if
            else
            {
                audio = AudioController.Config.Audio;
            }

            // Clearing first keeps repeated notifications from stacking duplicate rows.
            DataGridViewMain.Rows.Clear();

            // Each row is label, value, label, value; the last row pads its second pair with empty
            // strings.
            DataGridViewMain.Rows.Add(new object[] { "Balance", audio.Balance, "Bass", audio.Bass, });
            DataGridViewMain.Rows.Add(new object[] { "LineInGain", audio.LineInGain, "MaxVolume", audio.MaxVolume, });
            DataGridViewMain.Rows.Add(new object[] { "MinVolume", audio.MinVolume, "Shuffle", audio.Shuffle, });
            DataGridViewMain.Rows.Add(new object[] { "Treble", audio.Treble, "UsbAutoPlay", audio.UsbAutoPlay, });
            DataGridViewMain.Rows.Add(new object[] { "UsbBackup", audio.UsbBackup, "Volume", audio.Volume, });
            DataGridViewMain.Rows.Add(new object[] { "VolumeOffset", audio.VolumeOffset, "Bass", audio.Bass, });
            DataGridViewMain.Rows.Add(new object[] { "Balance", audio.Balance, string.Empty, string.Empty, });
            // Resizes the grid once the row count is final, here seven rows.
            AutoSizeDataGridViewHeight();
        } // method

        protected override void InitializeDataGridView()
        {
            const string methodName = "::" + "InitializeDataGridView";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            // Only clears the rows; they are rebuilt on the next property change while the control
            // is connected and visible.
            DataGridViewMain.Rows.Clear();
        } // method

        #endregion
    } // class
} // namespace

/*
 * Shows a streaming client controller's device information (firmware, hardware, network settings,
 * versions and time) as a read-only grid of label/value pairs, with a refresh button. On each
 * device property change, OnNetworkDevicePropertyChanged hides and disables the refresh button
 * unless the parent is visible and the controller is connected. Otherwise it shows the button and
 * rebuilds the grid from DeviceInfo. Clicking refresh asks the controller to query device info
 * again and empties the grid, leaving it for the next property change to refill.
 */
namespace AudioStreamerLibrary.UserControls
{
    using System;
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
    public class IxleniaUserControlDeviceInfo : NetworkDeviceUserControlStatus, IIxleniaStreamingClientControllerUserControl
    {
        const string className = "IxleniaUserControlDeviceInfo";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        /// <summary>
        /// Sits at the same position as ButtonConnect; the constructor hides ButtonConnect, so only
        /// this button shows there.
        /// </summary>
        private Button buttonRefresh;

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
            this.buttonRefresh = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelNotConnected
            // 
            this.LabelNotConnected.Location = new System.Drawing.Point(228, 145);
            // 
            // LinkLabelWebPage
            // 
            this.LinkLabelWebPage.Location = new System.Drawing.Point(3, 282);
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Location = new System.Drawing.Point(456, 277);
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
            this.DataGridViewMain.Size = new System.Drawing.Size(534, 214);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonRefresh);
            this.PanelMain.Enabled = true;
            this.PanelMain.Size = new System.Drawing.Size(534, 303);
            this.PanelMain.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonConnect, 0);
            this.PanelMain.Controls.SetChildIndex(this.DataGridViewMain, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelNotConnected, 0);
            this.PanelMain.Controls.SetChildIndex(this.LinkLabelWebPage, 0);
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

            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.Location = new System.Drawing.Point(456, 277);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 35;
            this.buttonRefresh.Text = CommonLibrary.Properties.Resources.StringSearch;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // This
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = className;
            this.Size = new System.Drawing.Size(534, 303);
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

        public IxleniaUserControlDeviceInfo() :
            base()
        {
            const string methodName = "::" + "IxleniaUserControlDeviceInfo";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            InitializeComponent();

            // Hides the web link and connect button; the refresh button takes the connect button's
            // place.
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

            // Runs before the visibility and connection checks, so it applies in every case.
            UpdateDataGridViewState();

            if ((AudioController == null) ||
                (this.Parent == null) ||
                (this.Parent.Visible == false) ||
                (AudioController.ConnectionState != ConnectionStateType.Connected))
            {
                // the user control is NOT visible
                // the device is NOT connected
                SetControlVisibleState(buttonRefresh, false);
                // The button is both hidden and disabled, so a refresh cannot be requested unless
                // the control is connected and visible.
                SetControlEnableState(buttonRefresh, false);
                return;
            } // end if


            // Shown and enabled again each time the control is found visible and connected.
            SetControlVisibleState(buttonRefresh, true);
            SetControlEnableState(buttonRefresh, true);

            DeviceInfoType device = AudioController.DeviceInfo;

            if (device == null)
            {
                // A null DeviceInfo is displayed with the values of a new default DeviceInfoType.
                device = new DeviceInfoType();
            }

            // Clearing first prevents rows from piling up across notifications.
            DataGridViewMain.Rows.Clear();

            // Builds eight rows of two label/value pairs; the last row pads its second pair with
            // empty strings.
            DataGridViewMain.Rows.Add(new object[] { "Firmware", device.FirmwareType, "BootloaderVersion", device.BootloaderVersion, });
            DataGridViewMain.Rows.Add(new object[] { "FsVersion", device.FsVersion, "FwVersion", device.FirmwareVersion, });
            DataGridViewMain.Rows.Add(new object[] { "HwType", device.HardwareType, "Name", device.DeviceName, });
            DataGridViewMain.Rows.Add(new object[] { "Mac", device.MacAddress, "Ip", device.IpAddress, });
            DataGridViewMain.Rows.Add(new object[] { "Netmask", device.Netmask, "Gateway", device.Gateway, });
            DataGridViewMain.Rows.Add(new object[] { "Dns1", device.Dns1, "SetupVersion", device.SetupVersion, });
            DataGridViewMain.Rows.Add(new object[] { "SgVersion", device.SgVersion, "Time", device.Time, });
            DataGridViewMain.Rows.Add(new object[] { "WebVersion", device.WebVersion, string.Empty, string.Empty, });
            // Fits the grid height after all rows are added.
            AutoSizeDataGridViewHeight();
        } // method

        protected override void InitializeDataGridView()
        {
            const string methodName = "::" + "InitializeDataGridView";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            // Only clears the rows; OnNetworkDevicePropertyChanged refills them.
            DataGridViewMain.Rows.Clear();
        } // method

        #endregion

        #region Button Event Handlers

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            const string methodName = "::" + "buttonRefresh_Click";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            // Without a controller, the click does nothing.
            if (AudioController != null)
            {
                AudioController.QueryDeviceInfo();
                // Empties the grid after the query is sent; the rows reappear only when
                // OnNetworkDevicePropertyChanged runs again.
                InitializeDataGridView();
            }
        } // event handler

        #endregion

    } // class
} // namespace

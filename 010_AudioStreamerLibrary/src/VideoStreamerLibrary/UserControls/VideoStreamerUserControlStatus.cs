using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using CommonLibrary;
using CommonLibrary.Forms;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using VideoStreamerLibrary.Devices;

namespace VideoStreamerLibrary.UserControls
{
    /// <summary>
    /// Video Streamer UserControl Status cass
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class VideoStreamerUserControlStatus : NetworkDeviceUserControlStatus, IVideoStreamerUserControl
    {
        #region Constants
        /// <summary>
        /// Class Name
        /// </summary>
        private const string className = "VideoStreamerUserControlStatus";
        #endregion

        #region Fields
        /// <summary>
        /// Components
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Control Panel Link Label
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelControlPanel;

        /// <summary>
        /// Details Button
        /// </summary>
        private System.Windows.Forms.Button buttonDetails;
        #endregion

        #region Enums
        /// <summary>
        /// Video Streamer Status Field Type enum
        /// </summary>
        enum VideoStreamerStatusFieldType
        {
            /// <summary>
            /// Connection State
            /// </summary>
            Connection_State,
            /// <summary>
            /// IP Address
            /// </summary>
            IP_Address,
            /// <summary>
            /// Port
            /// </summary>
            Port,
            /// <summary>
            /// Status
            /// </summary>
            Status,
            /// <summary>
            /// Frames Per Second
            /// </summary>
            Frames_Per_Second
        }
        #endregion

        #region Properties
        /// <summary>
        /// Video Streamer Device
        /// </summary>
        /// <value>
        /// Video Streamer Device
        /// </value>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IVideoStreamerDevice VideoStreamer
        {
            // The "as" cast gives null when the assigned network device does not implement
            // IVideoStreamerDevice, even though the setter accepted it; callers here test for
            // null.
            get { return (NetworkDevice as IVideoStreamerDevice); }
            set { NetworkDevice = value; }
        }

        /// <summary>
        /// Video Streamer Status
        /// </summary>
        /// <value>
        /// Video Streamer Status
        /// </value>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string VideoStreamerStatus
        {
            // Reads by row index, so it relies on InitializeDataGridView having created the rows
            // in enum order; after the default state clears the rows there is nothing at this
            // index.
            get { return GetDataGridViewRowValue((int)VideoStreamerStatusFieldType.Status); }
            private set { SetDataGridViewRowValue((int)VideoStreamerStatusFieldType.Status, value); }
        }

        /// <summary>
        /// Video Streamer Frames Per Second
        /// </summary>
        /// <value>
        /// Video Streamer Frames Per Second
        /// </value>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int VideoStreamerFramesPerSecond
        {
            // The value is stored as text in the grid, so this reads it back and converts it to an
            // int; the setter below writes value.ToString().
            get { return GetDataGridViewRowInt((int)VideoStreamerStatusFieldType.Frames_Per_Second); }
            private set { SetDataGridViewRowValue((int)VideoStreamerStatusFieldType.Frames_Per_Second, value.ToString()); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// VideoStreamerUserControlStatus constructor
        /// </summary>
        public VideoStreamerUserControlStatus()
        {
            // The name is used only to tag the trace message with this class and method.
            const string functionName = "::" + "VideoStreamerUserControlStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.DebugIDs.USER_CONTROLS, className + functionName);

            // The designer-created controls must exist before the properties set below are
            // applied.
            InitializeComponent();

            // Turns on the configuration web page link that the base class provides and sets the
            // port it uses.
            this.WebPageEnabled = true;
            this.WebPagePort = 8061;
        }
        #endregion

        #region Methods
        /// <summary>
        /// On NetworkDeviceProperty Changed
        /// </summary> 
        protected override void OnNetworkDevicePropertyChanged()
        {
            const string functionName = "::" + "OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.DebugIDs.USER_CONTROLS, className + functionName);

            base.OnNetworkDevicePropertyChanged();

            // make sure the control is visible
            if ((Parent == null) || (!Parent.Visible))
            {
                // When the control has no parent or the parent is hidden, nothing below runs, so
                // the link label visibility and the status and frame rate rows keep their previous
                // contents.
                return;
            }

            // The control panel link is shown whenever the parent is visible, before the device
            // and connection checks, so it stays available even when there is no device or it is
            // not connected.
            SetControlVisibleState(linkLabelControlPanel, true);

            // get a link to the video streamer device
            IVideoStreamerDevice videoStreamer = this.VideoStreamer;

            // make sure the video streamer device is valid
            if (videoStreamer == null)
            {
                return;
            }

            // make sure the device is connected
            if (videoStreamer.ConnectionState != ConnectionStateType.Connected)
            {
                // While the device is not connected, the status and frame rate rows are left at
                // their last values rather than cleared.
                return;
            }

            // update the status
            this.VideoStreamerStatus = videoStreamer.Status;

            // get the media fields
            AxisProtocol.MediaFieldsType mediaFields = videoStreamer.MediaFields;

            // make sure the media fields is valid
            if (mediaFields != null)
            {
                // update the frame rate
                this.VideoStreamerFramesPerSecond = mediaFields.FramesPerSecond;
            }

            // get the display fields
            AxisProtocol.DisplayFieldsType displayFields = videoStreamer.DisplayFields;
        }

        /// <summary>
        /// Initialize DataGridView Method
        /// </summary>
        protected override void InitializeDataGridView()
        {
            const string functionName = "::" + "InitializeDataGridView";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.DebugIDs.USER_CONTROLS, className + functionName);

            // Layout is suspended while the rows are replaced, so the grid is not laid out again
            // for each added row.
            this.SuspendLayout();

            // pause the graph layout
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();

            // remove any existing items
            this.DataGridViewMain.Rows.Clear();

            // initialize from the VideoStreamerStatusFieldType enum
            string[] enumNames = Enum.GetNames(typeof(VideoStreamerStatusFieldType));

            // enumerate all the enum names
            for (int i = 0; i < enumNames.Length; i++)
            {
                // Each row's position matches its enum value's declaration order, and the
                // properties use that cast value as the row index, so reordering the enum moves
                // both the label and the stored value together. Underscores become spaces for
                // display, e.g. "Frames_Per_Second" shows as "Frames Per Second". The value column
                // starts empty.
                this.DataGridViewMain.Rows.Add(new object[] { enumNames[i].Replace('_', ' '), string.Empty });
            }

            // autosize the height of rows
            AutoSizeDataGridViewHeight();

            // resume the graph layout
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();

            // Passing false resumes layout without forcing an immediate layout pass.
            this.ResumeLayout(false);
        }

        /// <summary>
        /// On DataGridViewState Changed Method
        /// </summary> 
        protected override void OnDataGridViewStateChanged()
        {
            const string functionName = "::" + "OnDataGridViewStateChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.DebugIDs.USER_CONTROLS, className + functionName);

            switch (this.DataGridViewState)
            {
                // we are connected
                case DataGridViewStateType.Connected:
                    {
                        // set the text for the connect button
                        SetControlText(ButtonConnect, "Disconnect");

                        // enable the connect button
                        SetControlEnableState(ButtonConnect, true);

                        // populate the DataGridView
                        InitializeDataGridView();
                        // Rebuilding the rows resets every value cell to empty, so the status and
                        // frame rate stay blank until the next device property change refills
                        // them.

                        // show the details button now that there are rows to view
                        SetControlVisibleState(buttonDetails, true);
                        break;
                    }
                // we are not connected
                case DataGridViewStateType.Not_Connected:
                    {
                        // test the connection state
                        if (this.NetworkDevice.ConnectionState == ConnectionStateType.Connecting)
                        {
                            // set the text for the connect button
                            SetControlText(ButtonConnect, "Disconnect");
                        }
                        else
                        {
                            // set the text for the connect button
                            SetControlText(ButtonConnect, "Connect");
                        }

                        // enable the connect button
                        SetControlEnableState(ButtonConnect, true);

                        // hide the details button while there are no rows to view
                        SetControlVisibleState(buttonDetails, false);

                        // populate DataGridView with initial settings (slower to populate control)
                        base.InitializeDataGridView();
                        // This calls the base class grid setup, not the enum-based override above,
                        // so the rows here are whatever the base class defines for the
                        // not-connected view.
                        break;
                    }
                // Every state other than Connected and Not_Connected disables the connect button
                // and empties the grid.
                default:
                    {
                        // disable the connect button
                        SetControlEnableState(ButtonConnect, false);

                        // hide the details button while there are no rows to view
                        SetControlVisibleState(buttonDetails, false);

                        // remove any existing items
                        DataGridViewMain.Rows.Clear();
                        // The height is recomputed after clearing so the grid shrinks to match
                        // zero rows.
                        AutoSizeDataGridViewHeight();
                        break;
                    }
            }
        }

        /// <summary>
        /// LinkLabel Control Panel Link Clicked Method
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Link Label Link Clicked Event Arguments</param>
        private void linkLabelControlPanel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            const string functionName = "::" + "linkLabelControlPanel_LinkClicked";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.DebugIDs.USER_CONTROLS, className + functionName);

            bool display_error = false;

            // The launch is attempted once, and again only each time the user answers Yes in the
            // failure dialog. A successful start leaves display_error false and ends the loop.
            do
            {
                // Any exception from Process.Start, such as a missing launcher file, is caught and
                // reported with its full text instead of escaping the click handler.
                try
                {
                    // start the AXIS Control Panel program any time we didn't start one
                    Process.Start(new ProcessStartInfo
                    {
                        // AxisControlPanelLauncher pickup the AxisControlPanel.exe from the specified CLSID
                        FileName = "C:\\Program Files (x86)\\AXIS Communications\\Components\\AxisControlPanelLauncher.exe",
                        Arguments = "{745395C8-D0E1-4227-8586-624CA9A10A8D} Control Panel Launcher"
                    });
                }
                catch (System.Exception ex)
                {
                    // configure the message dialog title
                    string messageDialogTitle = "Process Failed";

                    // configure the message dialog icon
                    MessageBoxIcon messageDialogIcon = MessageBoxIcon.Hand;

                    // configure the message dialog buttons
                    MessageBoxButtons messageDialogButtons = MessageBoxButtons.YesNo;

                    // configure the message dialog message
                    string messageDialogMessage = "The process failed to start. Would you like to try it again?" + System.Environment.NewLine + ex.ToString();

                    // create a dialog message to show MessageDialogMessage
                    MessageDialog messageDialog = new MessageDialog(messageDialogMessage, messageDialogTitle, messageDialogButtons, messageDialogIcon);

                    // configure the message dialog parent
                    messageDialog.Owner = this.FindForm();

                    // configure the message dialog location
                    messageDialog.StartPosition = FormStartPosition.Manual;
                    // The dialog is placed manually so it appears centered on the form that
                    // contains this control.
                    messageDialog.Location = this.GetChildFormCenterLocation(messageDialog.Owner, messageDialog.Size);

                    // show the  message dialog
                    DialogResult messageDialogResult = messageDialog.ShowDialog();

                    // test the results
                    if (messageDialogResult == DialogResult.Yes)
                    {
                        // keep trying to start the AXIS Control Panel
                        display_error = true;
                    }
                    else
                    {
                        // there is no error
                        display_error = false;
                    }
                }

                // keep trying until the process is started or the user gives up
            } while (display_error);
        }

        /// <summary>
        /// Button Details Click Method
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void buttonDetails_Click(object sender, EventArgs e)
        {
            const string functionName = "::" + "buttonDetails_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.DebugIDs.USER_CONTROLS, className + functionName);

            // create the video streamer device dialog status details window
            Forms.VideoStreamerDeviceDialogStatusDetails dialog = new Forms.VideoStreamerDeviceDialogStatusDetails();

            // configure the video streamer device
            dialog.VideoStreamer = this.VideoStreamer;

            // show the dialog
            dialog.ShowDialog();

            // release the dialog
            dialog.Dispose();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly once the user dismisses it.
            dialog = null;
        }

        /// <summary>
        /// Dispose Method
        /// </summary>
        /// <param name="disposing">Disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed last, after this control's own components are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize Component Method
        /// </summary>
        private void InitializeComponent()
        {
            this.linkLabelControlPanel = new System.Windows.Forms.LinkLabel();
            this.buttonDetails = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelNotConnected
            // 
            this.LabelNotConnected.Location = new System.Drawing.Point(173, 200);
            // 
            // LinkLabelWebPage
            // 
            this.LinkLabelWebPage.Size = new System.Drawing.Size(174, 13);
            this.LinkLabelWebPage.Text = "Open Axis Configuration Web Page";
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.RowTemplate.Height = 24;
            this.DataGridViewMain.Size = new System.Drawing.Size(424, 214);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonDetails);
            this.PanelMain.Controls.Add(this.linkLabelControlPanel);
            this.PanelMain.Controls.SetChildIndex(this.ButtonConnect, 0);
            this.PanelMain.Controls.SetChildIndex(this.linkLabelControlPanel, 0);
            this.PanelMain.Controls.SetChildIndex(this.buttonDetails, 0);
            this.PanelMain.Controls.SetChildIndex(this.LinkLabelWebPage, 0);
            this.PanelMain.Controls.SetChildIndex(this.DataGridViewMain, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelNotConnected, 0);
            // 
            // linkLabelControlPanel
            // 
            this.linkLabelControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelControlPanel.AutoSize = true;
            this.linkLabelControlPanel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelControlPanel.Location = new System.Drawing.Point(3, 366);
            this.linkLabelControlPanel.Name = "linkLabelControlPanel";
            this.linkLabelControlPanel.Size = new System.Drawing.Size(121, 13);
            this.linkLabelControlPanel.TabIndex = 34;
            this.linkLabelControlPanel.TabStop = true;
            this.linkLabelControlPanel.Text = "Open Axis Control Panel";
            this.linkLabelControlPanel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelControlPanel_LinkClicked);
            // 
            // buttonDetails
            // 
            this.buttonDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDetails.Location = new System.Drawing.Point(265, 386);
            this.buttonDetails.Name = "buttonDetails";
            this.buttonDetails.Size = new System.Drawing.Size(75, 23);
            this.buttonDetails.TabIndex = 31;
            this.buttonDetails.Text = "Details";
            this.buttonDetails.UseVisualStyleBackColor = true;
            this.buttonDetails.Visible = false;
            this.buttonDetails.Click += new System.EventHandler(this.buttonDetails_Click);
            // 
            // VideoStreamerUserControlStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

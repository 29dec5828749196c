/*
 * Dialog that configures an IxleniaStreamingDevice through an IxleniaUserControlConfigure with OK
 * and Cancel buttons. OnLoad records the device's control protocol and port, and closes the dialog
 * at once if there is no such device or its firmware is Unsupported. OnShown stops any running
 * stream after the user confirms, switches the device to TCP on the default control port, and
 * retries the connection for as long as the user asks. OnClosing applies the edits when OK was
 * pressed, and keeps the dialog open if applying fails. It then closes the connection, restores
 * the recorded protocol and port, and reconnects if the device was connected before and nothing
 * was applied. OnClosed reports firmware that cannot be configured.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.Properties;
using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.Properties;
using AudioStreamerLibrary.UserControls.Network;

namespace AudioStreamerLibrary.Forms
{
    [ComVisible(false)]
    public class AudioStreamerDeviceDialogConfigure : AudioStreamerDeviceDialog
    {
        private const string className = "AudioStreamerDeviceDialog";
        /// <summary>
        /// Set only in OnShown, when the device is connected as the dialog appears. OnClosing reads
        /// it to decide whether to reconnect, and OnClosed reads it to decide whether to close the
        /// connection.
        /// </summary>
        private bool wasConnected;
        /// <summary>
        /// The protocol and port below start with constructor defaults, are overwritten in OnLoad,
        /// and are put back on the device in OnClosing.
        /// </summary>
        private NetworkProtocolType initialControlNetworkProtocol;
        private int initialControlPort;
        private IContainer components;
        private IxleniaUserControlConfigure ixleniaUserControlConfigure;
        private Button buttonOk;
        private Button buttonCancel;

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false),        
        Category("Values"),
        EditorBrowsable(EditorBrowsableState.Advanced),
        Description("Indicates whether the user has applied changes from this control to the network device")
        ]
        public bool ChangesApplied
        {
            get
            {
                // Reads straight from the hosted configure control, so the value is only
                // meaningful once that control has done its work.
                return ixleniaUserControlConfigure.ChangesApplied;
            }
        }

        [
        Browsable(false),
        Category("Values"),
        Description("Indicates whether this network control device has been modified in such a way that it will have to be removed from the network device manager's network device list and that the list should be refreshed."),
        EditorBrowsable(EditorBrowsableState.Advanced),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ] 
        public bool RemoveSelectedNetworkDeviceFromList
        {
            get
            {
                return ixleniaUserControlConfigure.RemoveSelectedNetworkDeviceFromList;
            }
        }
        
        public AudioStreamerDeviceDialogConfigure()
        {
            string methodName = "::AudioStreamerDeviceDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            InitializeComponent();
            wasConnected = false;
            initialControlNetworkProtocol = NetworkProtocolType.TCP;
            initialControlPort = IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT;
        }      

        /// <summary>
        /// Unlike the base class, this also disables the dialog until the form has been created. A
        /// device that is not an IxleniaStreamingDevice is logged and left without re-enabling the
        /// dialog. Unsupported firmware closes the dialog.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            if ((AudioStreamer == null) || (!Created))
            {
                Disable();
                return;
            }

            if (!(AudioStreamer is IxleniaStreamingDevice))
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, EventIdentifier.API_USAGE_ERROR, className + methodName + ": (AudioStreamer is Devices.IAudioStreamerDevice) == false");
                return;
            }

            IxleniaStreamingDevice ixleniaStreamingDevice = AudioStreamer as IxleniaStreamingDevice;

            //close if it is a known firmware type that does not support the configure interface
            if (ixleniaStreamingDevice.ExstreamerFirmware == ExstreamerFirmwareType.Unsupported)
            {
                Close();
                return;
            }

            Enable();               //may have been disabled after the the errorless state

            //reset the cursor if it is still in Cursors.WaitCursor
            if (!ixleniaStreamingDevice.NotConnected && (Cursor == Cursors.WaitCursor))
                Cursor = Cursors.Default;
        }

        /// <summary>
        /// base.OnLoad runs only at the end, so the Load event is not raised when the dialog closes
        /// early.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            string methodName = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            if (AudioStreamer == null)
            {
                string errorMessage = "There was an error initializing the AudioStreamer. This dialog must close. AudioStreamer == null.";
                ShowErrorDialog(errorMessage);
                Close();
                return;
            }

            //get the initial settings
            IxleniaStreamingDevice ixleniaStreamingDevice = AudioStreamer as IxleniaStreamingDevice;
            if (ixleniaStreamingDevice == null)
            {
                Close();
                return;
            }
            // Captured before OnShown replaces them with TCP and the default port, so OnClosing
            // can restore them.
            initialControlNetworkProtocol = ixleniaStreamingDevice.ControlNetworkProtocol;
            initialControlPort = ixleniaStreamingDevice.ControlPort;

            //close if it is a known firmware type that does not support the configure interface
            if (ixleniaStreamingDevice.ExstreamerFirmware == ExstreamerFirmwareType.Unsupported)
            {
                Close();
                return;
            }           
            
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            string methodName = "::OnShown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            base.OnShown(e);

            //disconnect --- the configure interface requires that the TCP connection be closed
            IxleniaStreamingDevice ixleniaStreamingDevice = AudioStreamer as IxleniaStreamingDevice;
            if ((ixleniaStreamingDevice != null) && !ixleniaStreamingDevice.NotConnected)
            {
                // Stays true even if the user declines to stop the stream and the dialog closes.
                wasConnected = true;
                if (ixleniaStreamingDevice.AudioStreamState != AudioStateType.Stopped)
                {
                    string yesNoMessage = "The current audio stream must be stopped before the " + ixleniaStreamingDevice.DeviceDescription + " can be configured. Do wish to continue?";
                    DialogResult dialogResult = ShowWarningDialog(yesNoMessage);
                    if (dialogResult != DialogResult.OK)
                    {
                        Cursor = Cursors.Default;
                        Close();
                        return;
                    }

                    //stop the device
                    ixleniaStreamingDevice.Stop();
                }

                // An existing TCP connection on port 12302 is kept as it is, and the connect loop
                // below is skipped.
                if ((ixleniaStreamingDevice.ControlNetworkProtocol == NetworkProtocolType.TCP) && (ixleniaStreamingDevice.ControlPort == IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT))
                    return;

                // A connection over another protocol or port must be closed before it can be
                // reopened over TCP on port 12302.
                ixleniaStreamingDevice.Close("Change network protocol");
            }

            // Reached when the device was not connected, or after a connection using another
            // protocol or port was closed.
            ixleniaStreamingDevice.ControlNetworkProtocol = NetworkProtocolType.TCP;
            ixleniaStreamingDevice.ControlPort = IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT;

            //attempt to connect
            DialogResult result = DialogResult.Retry;
            // Retry repeats the attempt, Cancel ends it, and a Connect that returns without
            // throwing ends it with OK. For example, two failures each answered with Retry,
            // followed by a success, make three Connect calls and leave result as OK.
            while (result == DialogResult.Retry)
            {
                try
                {
                    // The cursor is not reset after a successful Connect;
                    // OnNetworkDevicePropertyChanged resets it instead.
                    Cursor = Cursors.WaitCursor;
                    ixleniaStreamingDevice.Connect();

                    result = DialogResult.OK;
                }
                catch (Exception exception)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventIdentifier.API_FAILURE, className + methodName + ": Exception: " + exception.ToString());
                    string errorMessage = exception.Message + Environment.NewLine + "Would you like to retry?";
                    MessageDialog messageDialog = new MessageDialog(errorMessage, "Audio Streamer Connection Failed", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error)
                    {
                        Owner = this,
                        StartPosition = FormStartPosition.CenterParent
                    };
                    result = messageDialog.ShowDialog();
                }
            }

            //if we could not connect then close the dialog
            if (result == DialogResult.Cancel)
            {
                // The connection is closed before the dialog closes, so OnClosing's later Close
                // and restore act on a device that is already closed.
                Cursor = Cursors.Default;
                ixleniaStreamingDevice.Close(className + methodName + ": failed to connect.");
                Close();
            }
        }
      
        /// <summary>
        /// Unknown firmware triggers the error here as well as Unsupported, although only
        /// Unsupported closes the dialog earlier.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            string methodName = "::OnClosed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            base.OnClosed(e);

            IxleniaStreamingDevice ixleniaStreamingDevice = AudioStreamer as IxleniaStreamingDevice;
            if (ixleniaStreamingDevice == null)
                return;

            //close if it is a known firmware type that does not support the configure interface
            if ((ixleniaStreamingDevice.ExstreamerFirmware == ExstreamerFirmwareType.Unsupported)
            || (ixleniaStreamingDevice.ExstreamerFirmware == ExstreamerFirmwareType.Unknown))
            {
                ShowErrorDialog("Configure is not supported by this type of Ixlenia firmware.");

                //if originally online and we are supposed to be closing due to an invalid ExstreamerFirmwareVersion
                //then disconnect, otherwise leave the settings unchanged
                if (!wasConnected)
                    ixleniaStreamingDevice.Close(className + methodName + ": configure complete.");
            }
        }       

        /// <summary>
        /// base.OnClosing runs first and raises the Closing event. buttonOk sets DialogResult to
        /// OK, and only then, with modified edits, are the changes applied. A false result from
        /// ApplyChanges cancels the close, which leaves the device on TCP at the default port.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            string methodName = "::OnClosing";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            base.OnClosing(e);

            IxleniaStreamingDevice ixleniaStreamingDevice = AudioStreamer as IxleniaStreamingDevice;
            if (ixleniaStreamingDevice == null)
                return;

            //if the user clicked on 'Ok'
            if ((DialogResult == DialogResult.OK) && (ixleniaUserControlConfigure != null) && ixleniaUserControlConfigure.ControlModified)
                e.Cancel = !ixleniaUserControlConfigure.ApplyChanges();

            if (!e.Cancel)
            {
                // The reconnect below uses the restored protocol and port, so a device first
                // connected over another protocol reconnects over that protocol.
                ixleniaStreamingDevice.Close(className + methodName + ": configure complete.");

                //restore the initial network protocol and port
                ixleniaStreamingDevice.ControlNetworkProtocol = initialControlNetworkProtocol;
                ixleniaStreamingDevice.ControlPort = initialControlPort;

                //if not changes were applied then reconnect
                if (wasConnected && !ixleniaUserControlConfigure.ChangesApplied)
                    ixleniaStreamingDevice.Connect();
            }
        }

        /// <summary>
        /// Fits the configure control above the buttons. With the designer values, the cancel
        /// button's Y of 288, its default top margin of 3 and the control's bottom margin of 1 give
        /// 288 − (3 + 1) = 284, the height the designer sets.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            string methodName = "::OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            base.OnLayout(levent);
            if (ixleniaUserControlConfigure != null)
                ixleniaUserControlConfigure.Height = buttonCancel.Location.Y - (buttonCancel.Margin.Top + ixleniaUserControlConfigure.Margin.Bottom);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons carry DialogResult values and are set as AcceptButton and CancelButton, so
        /// Enter and Escape close the dialog through OnClosing with OK or Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.ixleniaUserControlConfigure = new AudioStreamerLibrary.UserControls.Network.IxleniaUserControlConfigure();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonOk);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.PanelMain.Controls.Add(this.ixleniaUserControlConfigure);
            this.PanelMain.Size = new System.Drawing.Size(254, 323);
            // 
            // ixleniaUserControlConfigure
            // 
            this.ixleniaUserControlConfigure.BackColor = System.Drawing.Color.Transparent;
            this.ixleniaUserControlConfigure.Dock = System.Windows.Forms.DockStyle.Top;
            this.ixleniaUserControlConfigure.Location = new System.Drawing.Point(0, 0);
            this.ixleniaUserControlConfigure.Margin = new System.Windows.Forms.Padding(1);
            this.ixleniaUserControlConfigure.Name = "ixleniaUserControlConfigure";
            this.ixleniaUserControlConfigure.Size = new System.Drawing.Size(254, 284);
            this.ixleniaUserControlConfigure.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(86, 288);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = CommonLibrary.Properties.Resources.StringOK;
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(167, 288);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = CommonLibrary.Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // AudioStreamerDeviceDialogConfigure
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(254, 323);
            this.Name = "AudioStreamerDeviceDialogConfigure";
            this.Text = CommonLibrary.Properties.Resources.StringConfigureAudioStreamer;
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

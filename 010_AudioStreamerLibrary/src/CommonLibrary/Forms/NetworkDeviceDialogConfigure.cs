/*
 * Runs a modal dialog that connects to a network device, lets an embedded configuration control
 * edit it, and applies or discards the edits on close. The steps follow the form lifecycle: OnLoad
 * checks that a device was supplied, OnShown connects with a retry-or-cancel prompt, and OnClosing
 * applies changes on OK before disconnecting. The embedded control receives the device whenever it
 * changes. It reports back whether changes were applied and whether the device must be dropped
 * from the device list. Without that control, the connect, apply and close steps do nothing and
 * both reporting properties read false.
 */
#define TRACE

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace CommonLibrary.Forms
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceDialogConfigure : NetworkDeviceDialog
    {
        #region Constants

        private const string className = "NetworkDeviceDialogConfigure";
        private const string HELP_MESSAGE = "Name: The name of the TELVOTEC device.\r\n     Address Type: The address type (DHCP or static) of the TELVOTEC device.\r\n     IP Address: The IP address of the TELVOTEC device.\r\n     Subnet Mask: The subnet mask of the TELVOTEC device.\r\n     Gateway: The gateway address of the TELVOTEC device.\r\n     MAC Address: The MAC address of the TELVOTEC device (read only).";

        #endregion

        #region Variables

        /// <summary>
        /// Cleared by the constructor and after each successful Connect. CloseNetworkDevice reads
        /// it, together with ChangesApplied, to decide whether to close the device.
        /// </summary>
        protected bool WasConnected;

        #endregion

        #region Properties

        [Description("Indicates whether the user has applied changes from this control to the network device")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [Category("Values")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool ChangesApplied
        {
            get
            {
                // Reads false when no configuration control is attached rather than failing, so
                // callers can query the dialog at any time.
                if (this.ConfigureUserControl == null)
                {
                    return false;
                }
                return this.ConfigureUserControl.ChangesApplied;
            }
        }

        /// <summary>
        /// No member of this class assigns it. While it is null, the device is not passed to it,
        /// layout skips it, and OnClosing neither applies changes nor closes the device.
        /// </summary>
        [Description("The NetworkDeviceUserControlConfigure control for this dialog")]
        [RefreshProperties(RefreshProperties.Repaint)]
        protected UserControls.NetworkDeviceUserControlConfigure ConfigureUserControl
        {
            get;
            set;
        }

        [Browsable(false)]
        [Description("Indicates whether this network control device has been modified in such a way that it will have to be removed from the network device manager's network device list and that the list should be refreshed.")]
        [Category("Values")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool RemoveSelectedNetworkDeviceFromList
        {
            get
            {
                if (this.ConfigureUserControl == null)
                {
                    return false;
                }
                return this.ConfigureUserControl.RemoveSelectedNetworkDeviceFromList;
            }
        }

        #endregion

        #region Designer Code
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;

        // NOTE: Do not modify the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelMain.Size = new System.Drawing.Size(251, 202);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(88, 208);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = global::CommonLibrary.Properties.Resources.StringOK;
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(169, 208);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = global::CommonLibrary.Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // NetworkDeviceDialogConfigure
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(251, 243);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Name = className;
            this.Text = global::CommonLibrary.Properties.Resources.StringConfigureNetworkDevice;

            this.Controls.SetChildIndex(this.PanelMain, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructors

        public NetworkDeviceDialogConfigure()
        {
            string mn = "::NetworkDeviceDialogConfigure";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            this.InitializeComponent();

            this.WasConnected = false;

            this.HelpMessage = NetworkDeviceDialogConfigure.HELP_MESSAGE;
        }

        #endregion

        #region Virtual Methods

        protected override void OnNetworkDeviceChanged()
        {
            string mn = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            if (this.ConfigureUserControl != null)
            {
                // The new device is passed down first so the control shows it before the enabled
                // state and cursor are re-evaluated.
                this.ConfigureUserControl.NetworkDevice = this.NetworkDevice;
            }

            this.OnNetworkDevicePropertyChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string mn = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            // Created is false until the window handle exists, so changes reported before the
            // dialog is shown leave it disabled.
            if (this.NetworkDevice == null || this.Created == false)
            {
                this.Disable();
                return;
            }
            this.Enable();

            // Clears the wait cursor set by ConfigureNetworkDevice once the device reports a
            // connection; in every other case the cursor is left alone.
            if (this.NetworkDevice.NotConnected == false && this.Cursor == Cursors.WaitCursor)
            {
                this.Cursor = Cursors.Default;
            }
        }

        protected virtual void AssertNetworkDevice()
        {
            string mn = "::AssertNetworkDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            // Assert that the NetworkDevice is not null.
            if (this.NetworkDevice == null)
            {
                // Runs from OnLoad outside design mode; a missing device is reported to the user
                // and the dialog is asked to close.
                String msg = "There was an error initializing the network device. This dialog must close. NetworkDevice == null";
                this.ShowErrorDialog(msg);
                Close();
            }
        }

        protected virtual void ConfigureNetworkDevice()
        {
            string mn = "::ConfigureNetworkDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            // Sanity check.
            if (this.ConfigureUserControl == null || this.NetworkDevice == null)
            {
                // Close is requested first and the warning is logged afterwards. No connect
                // attempt is made unless both the control and a device exist.
                Close();
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + mn + ": ConfigureUserControl == null || this.NetworkDevice == null");
                return;
            }

            // Starting at Retry enters the loop once. The loop repeats only while the user picks
            // Retry after a failure, and it ends with OK after a successful Connect or with Cancel
            // from the prompt.
            DialogResult diagres = DialogResult.Retry;
            while (diagres == DialogResult.Retry)
            {
                try
                {
                    // The wait cursor stays set after a successful Connect;
                    // OnNetworkDevicePropertyChanged restores it once the device reports it is
                    // connected.
                    this.Cursor = Cursors.WaitCursor;
                    this.NetworkDevice.Connect();
                    this.WasConnected = false;
                    diagres = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + mn + ": Exception: " + ex.ToString());

                    // Display a message box that informs the user that initialization
                    // failed, giving them the option of retrying or canceling.
                    String message = ex.Message + Environment.NewLine + "Would you like to retry?";
                    String title = "Audio Streamer Connection Failed";
                    MessageBoxIcon icon = MessageBoxIcon.Hand;
                    MessageBoxButtons buttons = MessageBoxButtons.RetryCancel;
                    // The prompt is owned by this dialog and centred on it, so it appears over the
                    // configuration window; its result controls the loop.
                    MessageDialog diag = new MessageDialog(message, title, buttons, icon);
                    diag.Owner = this;
                    diag.StartPosition = FormStartPosition.CenterParent;
                    diagres = diag.ShowDialog();
                }
            }
            // Only the Cancel path reaches this block. The cursor is reset, the device is closed
            // with a reason string naming this method, and the dialog is closed.
            if (diagres == DialogResult.Cancel)
            {
                // Close this dialog.
                this.Cursor = Cursors.Default;
                this.NetworkDevice.Close(className + mn + ": failed to connect.");
                Close();
            }
        }

        protected virtual void CloseNetworkDevice()
        {
            string mn = "::CloseNetworkDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            if (this.NetworkDevice == null || this.ConfigureUserControl == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + mn + ": NetworkDevice == null || ConfigureUserControl == null");
                return;
            }

            // If not previously connected or changes were applied, close the network device.
            if (this.WasConnected == false || this.ConfigureUserControl.ChangesApplied == true)
            {
                this.NetworkDevice.Close(className + mn + ": configure complete.");
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            string mn = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            base.OnLoad(e);

            if (this.IsInDesignMode() == false)
            {
                // Assert the NetworkDevice.
                this.AssertNetworkDevice();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            string mn = "::OnShown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            base.OnShown(e);

            // Connecting from OnShown means the dialog is already visible, and can own any failure
            // prompt, while Connect runs.
            if (this.IsInDesignMode() == false)
            {
                // Attempt to connect to the network device.
                this.ConfigureNetworkDevice();
            }
        }

        /// <summary>
        /// When OK is pressed and the control is modified, a false result from ApplyChanges cancels
        /// the close so the user can correct the input, and the device stays connected. Otherwise
        /// the device is closed, whether or not anything was applied.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            string mn = "::OnClosing";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            base.OnClosing(e);

            // Sanity check.
            if (this.ConfigureUserControl == null)
            {
                return;
            }

            // Apply new settings if OK is pressed and there have been changes.
            if (this.DialogResult == DialogResult.OK && this.ConfigureUserControl.ControlModified == true)
            {
                // Attempt to apply the changes.
                // If the apply doesn't succeed then there must be invalid input.
                e.Cancel = !this.ConfigureUserControl.ApplyChanges();
            }
            // This is the last stop for when cancel is pressed, or apply succeeded.
            if (e.Cancel == false)
            {
                // Disconnect from the network device.
                this.CloseNetworkDevice();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            string mn = "::OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            base.OnLayout(levent);

            if (this.ConfigureUserControl != null)
            {
                // Stretches the control down to just above the Cancel button. With the button at Y
                // 208 and 3-pixel margins on both controls, 208 - (3 + 3) = 202, the designed
                // panel height.
                this.ConfigureUserControl.Height = buttonCancel.Location.Y - (this.buttonCancel.Margin.Top + this.ConfigureUserControl.Margin.Bottom);
            }
        }

        #endregion

        #region Form Events

        protected override void Dispose(bool disposing)
        {
            // Dispose this dialog's components.
            if (disposing == true && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}

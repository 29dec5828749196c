/*
 * Edit control for a MikroTik router that mirrors the device's address, port and name into the
 * base edit fields and runs a reboot wait. Clicking reboot connects if needed, starts a timer and
 * blocks on a progress dialog. Each timer tick checks for reconnection and closes the dialog once
 * connected; every 21 failed ticks, it asks whether to keep waiting. Cancelling there disposes and
 * clears the device, after which the click handler closes the control.
 */
namespace RouterLibrary.UserControls
{
	#region Using Directives
	using System;
	using System.Diagnostics;
	using System.Resources;
    using System.Windows.Forms;
	#endregion // Using Directives

	/// <summary>
	/// General configuration UserControl.
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class RouterUserControlEdit : CommonLibrary.UserControls.NetworkDeviceUserControlEdit
	{
		#region Constructors and Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		public RouterUserControlEdit()
		{
			string methodName = "::" + className;
			CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
			int osMajor = Environment.OSVersion.Version.Major;

			InitializeComponent();
		}
		#endregion Constructors and Destructors

		#region Event Handlers

        protected override void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::OnNetworkDevicePropertyChanged";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnNetworkDevicePropertyChanged();
            updateProperties();
        }
        /// <summary>
        /// The timer must be started before the modal ShowDialog, because that call does not return
        /// until a tick closes the progress form.
        /// </summary>
        protected override void ButtonRebootDevice_Click(object sender, System.EventArgs e)
        {
            const string methodName = "::ButtonRebootDevice_Click";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (this.MikroTik.NotConnected)
            {
                this.MikroTik.Connect();
            }

            // The counter is reset so each reboot starts a fresh count of ticks before the first
            // prompt.
            this.rebootWaitCounter = 0;
            this.timerReboot.Enabled = true;
            this.timerReboot.Start();

            this.formProgress = new CommonLibrary.Forms.FormProgress("Waiting For Ixlenia to Reset...",
                false, true);
            this.formProgress.ShowDialog();

            // MikroTik is null here after the user cancelled in timerReboot_Tick, which disposed
            // the device.
            if (this.MikroTik == null)
            {
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName
                    + ": Ixlenia is null");
                this.Close();
            }
        }

        /// <summary>
		/// Update displayed properties
		/// </summary>
		private void updateProperties()
		{
			const string methodName = "::updateProperties";
			CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// Each field is assigned only when it differs from the device value, so unchanged
			// values are not rewritten.
			if (this.IpAddress != this.MikroTik.RemoteIpAddress)
			{
				this.IpAddress = this.MikroTik.RemoteIpAddress;
			}

			if (this.ControlPort !=	this.MikroTik.RemotePort)
			{
				this.ControlPort = this.MikroTik.RemotePort;
			}

			if (this.DeviceName !=	this.MikroTik.DeviceName)
			{
				this.DeviceName = this.MikroTik.DeviceName;
			}
		}

        private void timerReboot_Tick(object sender, System.EventArgs e)
        {
            const string methodName = "::timerReboot_Tick";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A null device or a restored connection ends the wait: the timer stops, and closing
            // the progress form lets ButtonRebootDevice_Click continue past ShowDialog.
            if (this.MikroTik == null ||
                this.MikroTik.NotConnected == false)
            {
                this.timerReboot.Stop();
                this.formProgress.Close();
                return;
            }

            this.rebootWaitCounter++;
            // The prompt appears on the 21st tick without a connection. The count then restarts at
            // 0, so choosing OK waits another 21 ticks before asking again.
            if (this.rebootWaitCounter > 20)
            {
                this.rebootWaitCounter = 0;

                string messageText = "Failed to connect to Ixlenia Exstreamer. "
                    + "Press OK to continue waiting, or Cancel to abort.";
                string messageCaption = "Ixlenia Exstreamer Not Responding";
                MessageBoxIcon messageIcon = MessageBoxIcon.Stop;
                MessageBoxButtons messageButtons = MessageBoxButtons.OKCancel;
                CommonLibrary.Forms.MessageDialog messageDialog = new CommonLibrary.Forms.MessageDialog(messageText, messageCaption,
                    messageButtons, messageIcon);

                messageDialog.Owner = this.FindForm();
                messageDialog.StartPosition = FormStartPosition.Manual;
                messageDialog.Location = GetChildFormCenterLocation(messageDialog.Owner, messageDialog.Size);

                DialogResult result = messageDialog.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    // Cancel disposes the device and clears the property before stopping the wait;
                    // the click handler then sees the device as null.
                    this.MikroTik.Dispose();
                    this.MikroTik = null;
                    this.timerReboot.Stop();
                    this.formProgress.Close();
                }

            }
        }

        #endregion // Event Handlers

        #region Dispose
        /// <summary>
        /// Release resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}

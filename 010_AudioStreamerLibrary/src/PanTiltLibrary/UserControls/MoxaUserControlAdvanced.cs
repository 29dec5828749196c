/*
 * A Windows Forms panel for a pan-tilt controller. It shows the controller's serial number and
 * firmware revision and offers firmware update, config-file deletion, a serial-number change and a
 * telnet session to the device. OnNetworkDevicePropertyChanged sets the enable state and text
 * fields from PanTiltController, and the button handlers pass the work to that controller together
 * with the containing form. At most one telnet process is tracked in telnetProcess: a second
 * Telnet click brings it forward, and it is disposed when it exits, when starting it fails, or on
 * Close.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Forms;

using PanTiltLibrary.Forms;

#endregion

namespace PanTiltLibrary.UserControls
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class MoxaUserControlAdvanced : PanTiltUserControl
	{

		#region Constants

		/// <summary>
		/// Prefixed to every trace message this class writes.
		/// </summary>
		private const string className = "MoxaUserControlVersion";

		#endregion

		#region Components

		private System.ComponentModel.IContainer components;
		private GroupBox groupBoxFirmware;
		private Button buttonUpdate;
		private TextBox textBoxVersion;
		private Label labelSerialNumber;
		private TextBox textBoxSerialNumber;
		private Label labelVersion;
		private Button buttonTelnet;
		private Button buttonDeleteConfigFile;
		#endregion

		#region Variables

		/// <summary>
		/// The telnet client started by this control, or null when none is tracked;
		/// disposeTelnetProcess is the only place it goes back to null after a start.
		/// </summary>
		System.Diagnostics.Process telnetProcess;
		#endregion

		#region DLL Imports

        /// <summary>
        /// Used to bring an already running telnet window to the front instead of starting a second
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

		#endregion

		#region Constructors and Destructors

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// buttonDeleteConfigFile starts disabled here and is enabled only in
		/// OnNetworkDevicePropertyChanged once the controller reports Connected.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxFirmware = new System.Windows.Forms.GroupBox();
            this.buttonDeleteConfigFile = new System.Windows.Forms.Button();
            this.buttonTelnet = new System.Windows.Forms.Button();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.textBoxVersion = new System.Windows.Forms.TextBox();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            this.groupBoxFirmware.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.groupBoxFirmware);
            this.PanelMain.Size = new System.Drawing.Size(246, 108);
            // 
            // groupBoxFirmware
            // 
            this.groupBoxFirmware.Controls.Add(this.buttonDeleteConfigFile);
            this.groupBoxFirmware.Controls.Add(this.buttonTelnet);
            this.groupBoxFirmware.Controls.Add(this.textBoxSerialNumber);
            this.groupBoxFirmware.Controls.Add(this.labelVersion);
            this.groupBoxFirmware.Controls.Add(this.buttonUpdate);
            this.groupBoxFirmware.Controls.Add(this.textBoxVersion);
            this.groupBoxFirmware.Controls.Add(this.labelSerialNumber);
            this.groupBoxFirmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFirmware.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFirmware.Name = "groupBoxFirmware";
            this.groupBoxFirmware.Size = new System.Drawing.Size(246, 108);
            this.groupBoxFirmware.TabIndex = 0;
            this.groupBoxFirmware.TabStop = false;
            this.groupBoxFirmware.Text = "Firmware";
            // 
            // buttonDeleteConfigFile
            // 
            this.buttonDeleteConfigFile.Enabled = false;
            this.buttonDeleteConfigFile.Location = new System.Drawing.Point(82, 75);
            this.buttonDeleteConfigFile.Name = "buttonDeleteConfigFile";
            this.buttonDeleteConfigFile.Size = new System.Drawing.Size(80, 23);
            this.buttonDeleteConfigFile.TabIndex = 6;
            this.buttonDeleteConfigFile.Text = "Delete Config File";
            this.buttonDeleteConfigFile.UseVisualStyleBackColor = true;
            this.buttonDeleteConfigFile.Click += new System.EventHandler(this.buttonDeleteConfigFile_Click);
            // 
            // buttonTelnet
            // 
            this.buttonTelnet.Location = new System.Drawing.Point(9, 75);
            this.buttonTelnet.Name = "buttonTelnet";
            this.buttonTelnet.Size = new System.Drawing.Size(67, 23);
            this.buttonTelnet.TabIndex = 5;
            this.buttonTelnet.Text = "Telnet";
            this.buttonTelnet.UseVisualStyleBackColor = true;
            this.buttonTelnet.Click += new System.EventHandler(this.buttonTelnet_Click);
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.Location = new System.Drawing.Point(107, 17);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            this.textBoxSerialNumber.Size = new System.Drawing.Size(128, 20);
            this.textBoxSerialNumber.TabIndex = 4;
            this.textBoxSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSerialNumber.DoubleClick += new System.EventHandler(this.textBoxSerialNumber_DoubleClick);
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(6, 46);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(45, 13);
            this.labelVersion.TabIndex = 3;
            this.labelVersion.Text = "Version:";
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(168, 75);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(67, 23);
            this.buttonUpdate.TabIndex = 2;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // textBoxVersion
            // 
            this.textBoxVersion.Location = new System.Drawing.Point(107, 43);
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.ReadOnly = true;
            this.textBoxVersion.Size = new System.Drawing.Size(128, 20);
            this.textBoxVersion.TabIndex = 1;
            this.textBoxVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(6, 20);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(76, 13);
            this.labelSerialNumber.TabIndex = 0;
            this.labelSerialNumber.Text = "Serial Number:";
            // 
            // MoxaUserControlAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MoxaUserControlAdvanced";
            this.Size = new System.Drawing.Size(246, 108);
            this.PanelMain.ResumeLayout(false);
            this.groupBoxFirmware.ResumeLayout(false);
            this.groupBoxFirmware.PerformLayout();
            this.ResumeLayout(false);

		}

		public MoxaUserControlAdvanced()
            : base()
		{
			
			string methodName = "::" + "MoxaUserControlVersion";
			
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
				Debugging.TRACE_ID_METHOD,
				className + methodName);
							
            InitializeComponent();
			
			telnetProcess = null;

        }

		#endregion

		#region Public Methods

		public override void Close()
		{
			string methodName = "::" + "Close";
			
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
				Debugging.TRACE_ID_METHOD,
				className + methodName);

			base.Close();
			// Disposing the Process releases this control's handle to it; it does not end the
			// external telnet window.
			disposeTelnetProcess();
		}
		#endregion

		#region Methods

		protected override void OnNetworkDevicePropertyChanged()
		{
			
			string methodName = "::" + "OnNetworkDevicePropertyChanged";
			
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
				Debugging.TRACE_ID_METHOD,
				className + methodName);
			
			// Without a controller the whole panel is disabled and the fields are left as they
			// were.
			if(PanTiltController == null)
			{
				Disable();
				return;
			}

			Enable();
			// Telnet is enabled whenever a controller exists, whatever its connection state.
			// Delete-config and the two text boxes change only when it is Connected, so after a
			// disconnect they keep their last state.
			SetControlEnableState(buttonTelnet, true);

			if (PanTiltController.ConnectionState == ConnectionStateType.Connected)
			{
				SetControlEnableState(buttonDeleteConfigFile, true);
				textBoxSerialNumber.Text = PanTiltController.SerialNumber;
				textBoxVersion.Text = PanTiltController.FirmwareRevision;
			}
		}

		private void disposeTelnetProcess()
		{
			
			string methodName = "::" + "disposeTelnetProcess";
			
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
				Debugging.TRACE_ID_METHOD,
				className + methodName);
			
			// The null check lets Exited, Close and the start-failure path all call this in any
			// order without disposing twice.
			if(telnetProcess != null)
			{
				telnetProcess.Dispose();
				telnetProcess = null;
				
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Stop,
					512,
					className + methodName + ": telnet stopped");
			}
		}

		#endregion

		#region Button Handlers

		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			string methodName = "::" + "buttonUpdate_Click";
			
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
				Debugging.TRACE_ID_METHOD,
				className + methodName);
				

			if (PanTiltController == null)
			{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
					Debugging.TRACE_ID_WARNING,
					className + methodName + ": " + "PanTiltController == null");
				
				return;
			}

			PanTiltController.UpdateFirmware(this.FindForm());
		}

		private void buttonTelnet_Click(object sender, EventArgs e)
		{
			string methodName = "::" + "buttonTelnet_Click";
			
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
				Debugging.TRACE_ID_METHOD,
				className + methodName);

			if (PanTiltController == null)
			{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
					Debugging.TRACE_ID_WARNING,
					className + methodName + ": " + "PanTiltController == null");
				
				return;
			}
			
			// Both checks must pass before anything is launched; the session itself connects to
			// TelnetPort.
			if (!CommonUtilities.IsValidIpVersion4Address(PanTiltController.RemoteIpAddress))
			{
				ShowWarningDialog("Invalid pan-tilt IP address: " + PanTiltController.RemoteIpAddress);
				return;
			}

			if (!CommonUtilities.IsValidPort(PanTiltController.RemotePort))
			{
				ShowWarningDialog("Invalid pan-tilt port: " + PanTiltController.RemotePort.ToString() );
				return;
			}
			
			// While a tracked process exists, a click only raises its main window.
			if(telnetProcess != null)
			{
				SetForegroundWindow(telnetProcess.MainWindowHandle) ; 
				return;
			}
			
			// From a 32-bit process on 64-bit Windows, System32 is redirected, and sysnative
			// reaches the real system folder. Otherwise the bare name is resolved through the
			// normal executable search.
			string telnetPath = "C:\\windows\\sysnative\\telnet.exe";
			
			if(!System.IO.File.Exists(telnetPath))
			{
				telnetPath = "telnet.exe";
			}
			
			try
			{
	    		System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
		   	 	// For example, address A and TelnetPort 23 give the arguments "A 23".
		   	 	startInfo.Arguments = PanTiltController.RemoteIpAddress + " " + PanTiltController.TelnetPort.ToString();
		    	startInfo.FileName = telnetPath;
		    	telnetProcess = new System.Diagnostics.Process( );
		    	
		    	// Without this, Exited would never be raised and telnetProcess would never be
		    	// cleared.
		    	telnetProcess.EnableRaisingEvents = true;
				telnetProcess.StartInfo = startInfo;
				// Process raises Exited on a thread-pool thread unless a SynchronizingObject is
				// set, so the cleanup can run off the UI thread.
				telnetProcess.Exited += new EventHandler(telnetProcess_Exited);
				telnetProcess.Start();

				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Start,
					Debugging.TRACE_ID_START,
					className + methodName + ": telnet started");
			}
    		catch(Exception e2)
    		{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
					Debugging.TRACE_ID_EXCEPTION,
					className + methodName + ": " + e2.ToString());
				// Clears the process built for the failed start so the next click tries again.
				disposeTelnetProcess();
    		}
		}
		
		private void telnetProcess_Exited(Object sender, EventArgs e)
		{
			
			string methodName = "::" + "telnetProcess_Exited";
			
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
				Debugging.TRACE_ID_METHOD,
				className + methodName);
			
			disposeTelnetProcess();
		}		

		private void textBoxSerialNumber_DoubleClick(object sender, EventArgs e)
		{
			string methodName = "::" + "textBoxSerialNumber_DoubleClick";
			
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
				Debugging.TRACE_ID_METHOD,
				className + methodName);
			
			// A serial number can only be changed on a connected controller.
			if (PanTiltController == null || PanTiltController.ConnectionState != ConnectionStateType.Connected)
			{
				return;
			}

			PanTiltFormSerialNumberChange form = new PanTiltFormSerialNumberChange();
			form.PanTiltController = PanTiltController;
			form.StartPosition = FormStartPosition.CenterParent;

			DialogResult result = form.ShowDialog(this.FindForm());

			// Cancelling the entry dialog ends here, before any confirmation is shown.
			if (result != DialogResult.OK)
			{
				return;
			}

			string caption = "Serial Number Modification";
			MessageBoxIcon icon = MessageBoxIcon.Warning;
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;

			// The confirmation names the current value from the controller and the value typed in
			// the entry dialog.
			string messageText = "You are about to change the serial number from " + PanTiltController.SerialNumber + " to " + form.SerialNumber + "." + Environment.NewLine +
				"Do you wish to proceed?";

			MessageDialog messageDialog = new MessageDialog(messageText, caption, buttons, icon, false);
			messageDialog.Owner = this.FindForm();
			messageDialog.StartPosition = FormStartPosition.Manual;
			// Placed manually at the point GetChildFormCenterLocation works out from the owner
			// form and the dialog's size.
			messageDialog.Location = GetChildFormCenterLocation(messageDialog.Owner, messageDialog.Size);
			result = messageDialog.ShowDialog();

			if (result != DialogResult.Yes)
			{
				return;
			}

			// The text box is not updated here; it shows the controller's value again on the next
			// OnNetworkDevicePropertyChanged.
			PanTiltController.SetMachineSerialNumber(form.SerialNumber);
			
			form.Dispose();
		}

		private void buttonDeleteConfigFile_Click(object sender, EventArgs e)
		{
			string methodName = "::" + "buttonDeleteConfigFile_Click";
								
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
				Debugging.TRACE_ID_METHOD,
				className + methodName);

			if (PanTiltController == null)
			{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
					Debugging.TRACE_ID_WARNING,
					className + methodName + ": " + "PanTiltController == null");

				return;
			}

			// The controller receives the containing form, as in the firmware update handler.
			PanTiltController.DeleteConfigFile(this.FindForm());
		}

		#endregion
	}
}

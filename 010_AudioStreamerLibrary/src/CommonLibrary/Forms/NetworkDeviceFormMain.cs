/*
 * Base form for applications that drive networked devices: it keeps a selected device, an optional
 * device-manager control and an optional multicast stream manager, and mirrors their state on a
 * bottom status strip. The three object setters unsubscribe the handlers held in delegate fields
 * from the old object, store the new one, and subscribe the same delegate instances to it. Device
 * and manager events may arrive off the UI thread, so each handler checks InvokeRequired and
 * re-posts itself with BeginInvoke before doing any work. A selected-device change is pushed
 * recursively into child controls that accept a device. On load the form either starts the manager
 * or, when no manager is set, connects straight to the selected device with a retry prompt.
 * Closing saves settings and then tears everything down in a fixed order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonLibrary.Forms
{
	/// <summary>
	/// Derived forms supply the concrete pieces by assigning NetworkDeviceManager,
	/// MulticastStreamManager, SelectedNetworkDevice and SystemToolStrip; the virtual Handle,
	/// Update and Show methods are the points they override.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class NetworkDeviceFormMain : BaseForm
	{
		/// <summary>
		/// Prefix for every trace message in this class; each method appends its own "::Method"
		/// string to it, so a trace reads like "NetworkDeviceFormMain::OnLoad".
		/// </summary>
		private const string className = "NetworkDeviceFormMain";

		#region Windows Form Designer generated fields.

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Shows NetworkDeviceManagerState as text with underscores turned into spaces, and gains a
		/// trailing colon when a device name is shown beside it.
		/// </summary>
		protected System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelStatus;
		/// <summary>
		/// Hidden until progress arrives or a busy state is entered; its designer size is kept in
		/// toolStripProgressBarSize so it can be restored each time it is shown again.
		/// </summary>
		protected System.Windows.Forms.ToolStripProgressBar ToolStripProgressBarFormMain;
		/// <summary>
		/// Spring label that fills the spare width of the strip; it holds free text through
		/// SpringLabelText and is cleared when discovery completes or the strip is reset.
		/// </summary>
		protected System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelSpring;
		protected System.Windows.Forms.StatusStrip StatusStripFormMain;
		/// <summary>
		/// Holds the selected device's name; SelectedNetworkDeviceName reads and writes this
		/// label's Text, so the label is the only store of that name.
		/// </summary>
		protected System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelDeviceName;

		#endregion

		/// <summary>
		/// Starts hidden and is shown only through ShowErrorStatus together with its text.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelErrorStatus;
		/// <summary>
		/// Starts hidden and is shown only through ShowWarningStatus together with its text.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelWarningLabel;

		/// <summary>
		/// Backing field for MulticastStreamManager; while it is null MulticastStreamerMode reports
		/// Unicast and the multicast load, save and dispose steps are skipped.
		/// </summary>
		private CommonLibrary.UserControls.MulticastStreamManagerUserControl multicastStreamManager;

		/// <summary>
		/// Created once in initializeProperties and kept in a field so that the same delegate
		/// instance is added in the subscribe helper and removed in the unsubscribe helper; a fresh
		/// delegate would not match on removal.
		/// </summary>
		private System.EventHandler eventHandlerMulticastStreamerModeChanged;
		/// <summary>
		/// Attached to the manager's ChangeMulticastGroupSubscriptionEvent and removed again in
		/// OnUnsubscribeDeviceManagerEvents.
		/// </summary>
		private System.EventHandler eventHandlerChangeMulticastGroupSubscription;
		/// <summary>
		/// Attached to the manager's ManageDeviceListEvent; its target shows the manage-device-list
		/// dialog on the UI thread.
		/// </summary>
		private System.EventHandler eventHandlerManageDeviceList;

		/// <summary>
		/// Copy of the progress bar's designer size (100 by 20) taken in initializeProperties and
		/// reapplied by ShowToolStripProgressBarFormMain when the bar is made visible.
		/// </summary>
		private System.Drawing.Size toolStripProgressBarSize;

		/// <summary>
		/// When null the form works in direct mode: OnLoad connects to selectedNetworkDevice
		/// itself, the device's own timeout event is subscribed, and connection state is derived
		/// from the device.
		/// </summary>
		private CommonLibrary.UserControls.NetworkDeviceManagerUserControl networkDeviceManager;
		/// <summary>
		/// Cached manager state; the property setter calls OnNetworkDeviceManagerStateChanged only
		/// when the value differs from this field.
		/// </summary>
		private CommonLibrary.UserControls.NetworkDeviceManagerStateType networkDeviceManagerState;

		/// <summary>
		/// Non-null while a change-log viewer process started from the menu is tracked; it is
		/// cleared when that process exits or the form closes, so a later click starts a new one.
		/// </summary>
		private System.Diagnostics.Process notepadProcess;

		/// <summary>
		/// Protected delegate fields created in initializeProperties; the subscribe and unsubscribe
		/// helpers depend on these exact instances, so replacing one after subscribing leaves the
		/// old instance attached.
		/// </summary>
		protected System.ComponentModel.ProgressChangedEventHandler ProgressChangedEventHandler;
		protected System.ComponentModel.RunWorkerCompletedEventHandler RunWorkerCompletedEventHandler;
		/// <summary>
		/// Target reads the manager's SelectedNetworkDevice and assigns it to this form's
		/// SelectedNetworkDevice.
		/// </summary>
		protected System.EventHandler DeviceManagerSelectedNetworkDeviceChangedEventHandler;
		/// <summary>
		/// Attached to the selected device's DevicePropertyChangedEvent; its target refreshes the
		/// device name and connection state on the strip.
		/// </summary>
		protected CommonLibrary.Devices.DevicePropertyChangedHandler SelectedDevicePropertyChangedEventHandler;
		protected System.EventHandler SelectedNetworkDeviceConnectToggleEventHandler;
		protected System.EventHandler SelectedNetworkDeviceConfigureEventHandler;
		/// <summary>
		/// Attached either to the manager's timeout event or, in direct mode, to the selected
		/// device's own timeout event.
		/// </summary>
		protected System.EventHandler NetworkControlDeviceCommunicationTimeoutEventHandler;

		/// <summary>
		/// Backing field for SelectedNetworkDevice; assign through the property or
		/// setSelectedNetworkDevice so subscriptions follow the change, while ShowConnectDialog
		/// writes the address and port into this object directly.
		/// </summary>
		protected CommonLibrary.Devices.INetworkDevice selectedNetworkDevice;

		/// <summary>
		/// Timeout dialogs that are currently open; entries are added after Show, removed by the
		/// FormClosed handler, and the list is set to null once the form closes.
		/// </summary>
		protected System.Collections.Generic.List<NetworkDeviceDialogCommunicationTimeout> NetworkControlDeviceCommunicationTimeoutDialogList;
		/// <summary>
		/// Attached to each timeout dialog's FormClosed event so the dialog is removed from the
		/// list and disposed when the user closes it.
		/// </summary>
		protected System.Windows.Forms.FormClosedEventHandler NetworkDeviceDialogCommunicationTimeoutFormClosedEventHandler;

		#region Properties

		/// <summary>
		/// The multicast stream manager property.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CommonLibrary.UserControls.MulticastStreamManagerUserControl MulticastStreamManager
		{
			// Acts only on a different reference, so assigning the same manager again does not
			// unsubscribe and resubscribe its handler.
			set
			{
				if (multicastStreamManager != value)
				{
					setMulticastStreamManager(value);
				}
			}

			get
			{
				return multicastStreamManager;
			}
		}

		/// <summary>
		/// Specifies the current streamer mode.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CommonLibrary.UserControls.MulticastStreamerModeType MulticastStreamerMode
		{
			get
			{
				// With no stream manager attached the mode falls back to Unicast instead of
				// failing on a null reference.
				if (multicastStreamManager == null)
					return CommonLibrary.UserControls.MulticastStreamerModeType.Unicast;

				else
					return multicastStreamManager.MulticastStreamerMode;
			}
		}

		/// <summary>
		/// The device manager property.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		protected CommonLibrary.UserControls.NetworkDeviceManagerUserControl NetworkDeviceManager
		{
			// Reading never triggers work; only the setter swaps subscriptions.
			get
			{
				return networkDeviceManager;
			}

			set
			{
				// Assigning null is allowed and detaches the handlers from the old manager, which
				// switches the form into direct mode for later calls.
				if (networkDeviceManager != value)
				{
					setNetworkDeviceManager(value);
				}
			}
		}

		/// <summary>
		/// The device manager state property.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		protected CommonLibrary.UserControls.NetworkDeviceManagerStateType NetworkDeviceManagerState
		{
			get
			{
				// Returns the cached value, which may lag the manager until a progress, completion
				// or property event copies NetworkDeviceManager.State into it.
				return networkDeviceManagerState;
			}

			set
			{
				// Same-value writes are ignored, so the status text and its appended colon are
				// rebuilt only on a real state change.
				if (networkDeviceManagerState != value)
				{
					setNetworkDeviceManagerState(value);
				}
			}
		}

		/// <summary>
		/// The SelectedNetworkDevice property.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CommonLibrary.Devices.INetworkDevice SelectedNetworkDevice
		{
			get
			{
				// Returns the backing field; in manager mode it follows the manager's selection
				// through onDeviceManagerSelectedNetworkDeviceChanged.
				return selectedNetworkDevice;
			}

			set
			{
				// A new reference moves the device subscriptions and also pushes the device into
				// every child control that accepts one.
				if (selectedNetworkDevice != value)
				{
					setSelectedNetworkDevice(value);
				}
			}
		}

		/// <summary>
		/// The SelectedNetworkDeviceName property.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		protected string SelectedNetworkDeviceName
		{
			// The displayed label text is the stored value, so an empty label means no name;
			// OnNetworkDeviceManagerStateChanged tests exactly that.
			get { return ToolStripStatusLabelDeviceName.Text; }
			// Writes go through the base form's SetControlText rather than assigning Text
			// directly.
			set { SetControlText(ToolStripStatusLabelDeviceName, value); }
		}

		/// <summary>
		/// The SpringLabelText property.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		protected string SpringLabelText
		{
			// Text in the spring label; string.Empty clears it.
			get { return ToolStripStatusLabelSpring.Text; }
			// Writes go through SetControlText like the other status labels.
			set { SetControlText(ToolStripStatusLabelSpring, value); }
		}

		/// <summary>
		/// Contains a reference to ToolStrip shown at the top of the form.
		/// </summary>
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ReferenceConverter))]
		public System.Windows.Forms.ToolStrip SystemToolStrip { get; set; }

		#endregion

		/// <summary>
		/// Designer controls must exist before initializeProperties runs, because that method reads
		/// the progress bar's size and hides the status labels.
		/// </summary>
		public NetworkDeviceFormMain()
		{
			string nameSpace = "::NetworkDeviceFormMain";

			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Builds the status strip and its items.
			InitializeComponent();

			// Creates the handler delegates, sets an empty selected device and hides the error and
			// warning labels.
			initializeProperties();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only during an explicit Dispose, not from the finalizer
			// path, following the standard designer pattern.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Always runs so the base form releases its own resources even when components is
			// null.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.StatusStripFormMain = new System.Windows.Forms.StatusStrip();
			this.ToolStripProgressBarFormMain = new System.Windows.Forms.ToolStripProgressBar();
			this.ToolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabelDeviceName = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabelSpring = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelErrorStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelWarningLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusStripFormMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Location = new System.Drawing.Point(198, 172);
			this.PanelMain.Margin = new System.Windows.Forms.Padding(4);
			// 
			// StatusStripFormMain
			// 
			this.StatusStripFormMain.AutoSize = false;
			this.StatusStripFormMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripProgressBarFormMain,
				this.ToolStripStatusLabelStatus,
				this.ToolStripStatusLabelDeviceName,
				this.ToolStripStatusLabelSpring,
				this.toolStripStatusLabelErrorStatus,
				this.toolStripStatusLabelWarningLabel});
			this.StatusStripFormMain.Location = new System.Drawing.Point(0, 426);
			this.StatusStripFormMain.Name = "StatusStripFormMain";
			this.StatusStripFormMain.Size = new System.Drawing.Size(459, 26);
			this.StatusStripFormMain.TabIndex = 2;
			this.StatusStripFormMain.Text = "StatusStripFormMain";
			// 
			// ToolStripProgressBarFormMain
			// 
			this.ToolStripProgressBarFormMain.AutoSize = false;
			this.ToolStripProgressBarFormMain.Name = "ToolStripProgressBarFormMain";
			this.ToolStripProgressBarFormMain.Size = new System.Drawing.Size(100, 20);
			this.ToolStripProgressBarFormMain.Visible = false;
			// 
			// ToolStripStatusLabelStatus
			// 
			this.ToolStripStatusLabelStatus.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.ToolStripStatusLabelStatus.Name = "ToolStripStatusLabelStatus";
			this.ToolStripStatusLabelStatus.Size = new System.Drawing.Size(61, 20);
			this.ToolStripStatusLabelStatus.Text = "No Device";
			this.ToolStripStatusLabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ToolStripStatusLabelDeviceName
			// 
			this.ToolStripStatusLabelDeviceName.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.ToolStripStatusLabelDeviceName.Name = "ToolStripStatusLabelDeviceName";
			this.ToolStripStatusLabelDeviceName.Size = new System.Drawing.Size(77, 20);
			this.ToolStripStatusLabelDeviceName.Text = "Device Name";
			this.ToolStripStatusLabelDeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolStripStatusLabelDeviceName.Visible = false;
			// 
			// ToolStripStatusLabelSpring
			// 
			this.ToolStripStatusLabelSpring.Name = "ToolStripStatusLabelSpring";
			this.ToolStripStatusLabelSpring.Size = new System.Drawing.Size(14, 21);
			this.ToolStripStatusLabelSpring.Spring = true;
			// 
			// toolStripStatusLabelErrorStatus
			// 
			this.toolStripStatusLabelErrorStatus.Image = global::CommonLibrary.Properties.Resources.ledRed;
			this.toolStripStatusLabelErrorStatus.Name = "toolStripStatusLabelErrorStatus";
			this.toolStripStatusLabelErrorStatus.Size = new System.Drawing.Size(83, 21);
			this.toolStripStatusLabelErrorStatus.Text = "Error Status";
			this.toolStripStatusLabelErrorStatus.Visible = false;
			// 
			// toolStripStatusLabelWarningLabel
			// 
			this.toolStripStatusLabelWarningLabel.Image = global::CommonLibrary.Properties.Resources.ledYellow;
			this.toolStripStatusLabelWarningLabel.Name = "toolStripStatusLabelWarningLabel";
			this.toolStripStatusLabelWarningLabel.Size = new System.Drawing.Size(103, 21);
			this.toolStripStatusLabelWarningLabel.Text = "Warning Status";
			this.toolStripStatusLabelWarningLabel.Visible = false;
			// 
			// NetworkDeviceFormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(459, 452);
			this.Controls.Add(this.StatusStripFormMain);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "NetworkDeviceFormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Network Device Form";
			this.Controls.SetChildIndex(this.PanelMain, 0);
			this.Controls.SetChildIndex(this.StatusStripFormMain, 0);
			this.StatusStripFormMain.ResumeLayout(false);
			this.StatusStripFormMain.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Makes the progress bar visible and restores its saved size; nothing happens if it is
		/// already visible, so repeated calls keep the current size and value.
		/// </summary>
		protected void ShowToolStripProgressBarFormMain()
		{
			string nameSpace = "::ShowToolStripProgressBarFormMain";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Size is reapplied only on the hidden-to-visible transition, restoring the 100 by 20
			// captured at start.
			if (ToolStripProgressBarFormMain.Visible == false)
			{
				ToolStripProgressBarFormMain.Visible = true;
				ToolStripProgressBarFormMain.Size = toolStripProgressBarSize;
			}
		}

		/// <summary>
		/// UI-thread work after the manager's discovery finishes: it hides the bar, clears the
		/// spring text, copies the manager's state, refreshes the selected device across child
		/// controls, and resets the bar to 0 only on success.
		/// </summary>
		protected virtual void UpdateRunWorkerCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			string nameSpace = "::UpdateRunWorkerCompleted";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			try
			{
				// Bar is hidden whatever the outcome, including cancellation or error.
				SetControlVisibleState(ToolStripProgressBarFormMain, false);

				SpringLabelText = string.Empty;

				// Runs before the device refresh below, which may set the state again from the
				// manager or the selected device.
				NetworkDeviceManagerState = NetworkDeviceManager.State;

				HandleSelectedNetworkDeviceChangedEvent();

				// Cancelled and failed runs return after logging and leave the bar's last value in
				// place; the next UpdateProgress resets it to 0 before showing the bar.
				if (e.Cancelled == true)
				{
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)Debugging.TraceEventIds.Exception, className + nameSpace + ": Background worker cancelled by user.");
					return;
				}
				else if (e.Error != null)
				{
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + ": An error occurred in the background worker.");
					return;
				}
				else
				{
					// Successful completion clears the bar so the next run starts at 0.
					ToolStripProgressBarFormMain.Value = 0;
				}
			}

			catch (System.Exception ex)
			{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + ": " + ex.ToString());
			}
		}

		/// <summary>
		/// UI-thread progress handler: shows the bar if needed, sets its value from the report and
		/// copies the manager's current state.
		/// </summary>
		protected virtual void UpdateProgress(System.ComponentModel.ProgressChangedEventArgs e)
		{
			string nameSpace = "::UpdateProgress";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (ToolStripProgressBarFormMain == null)
				return;

			try
			{
				// First report after the bar was hidden starts from 0 before showing it, so a
				// stale value from an earlier run is not displayed.
				if (ToolStripProgressBarFormMain.Visible == false)
				{
					ToolStripProgressBarFormMain.Value = 0;
					ShowToolStripProgressBarFormMain();
				}

				int percentage = e.ProgressPercentage;

				// Percentages above 100 are capped; a report of 130 sets the bar to 100.
				if (percentage > 100)
				{
					percentage = 100;
				}

				ToolStripProgressBarFormMain.Value = percentage;

				// State is refreshed on every report, so the status label follows the manager
				// while work is running.
				NetworkDeviceManagerState = NetworkDeviceManager.State;
			}
			catch (System.NullReferenceException ex)
			{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + ": " + ex.ToString());
				return;
			}
		}

		/// <summary>
		/// Walks the form's own top-level controls and hands the current selected device to each
		/// branch, then refreshes the device name and state on the strip.
		/// </summary>
		protected virtual void HandleSelectedNetworkDeviceChangedEvent()
		{
			string nameSpace = "::HandleSelectedNetworkDeviceChangedEvent";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			foreach (System.Windows.Forms.Control control in this.Controls)
			{
				// Recursion into containers happens inside selectedNetworkDeviceChanged; this loop
				// covers only direct children such as PanelMain and the status strip.
				selectedNetworkDeviceChanged(control, SelectedNetworkDevice);
			}

			// Runs after the child controls are updated, so the strip reflects the same device
			// they now show.
			HandleSelectedNetworkDevicePropertyChangedEvent();
		}

		/// <summary>
		/// Sets the device-name label and the cached state from the selected device, using the
		/// manager's state when a manager exists and the device's own connection state otherwise.
		/// </summary>
		protected virtual void HandleSelectedNetworkDevicePropertyChangedEvent()
		{
			string nameSpace = "::HandleSelectedNetworkDevicePropertyChangedEvent";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// No device clears the name and forces Not_Connected.
			if (SelectedNetworkDevice == null)
			{
				SelectedNetworkDeviceName = string.Empty;
				NetworkDeviceManagerState = CommonLibrary.UserControls.NetworkDeviceManagerStateType.Not_Connected;
			}
			else
			{
				// Empty or null device names fall back to the remote IP address so the label is
				// never left blank for a selected device.
				if (string.IsNullOrEmpty(SelectedNetworkDevice.DeviceName) == true)
				{
					SelectedNetworkDeviceName = SelectedNetworkDevice.RemoteIpAddress;
				}

				else
				{
					SelectedNetworkDeviceName = SelectedNetworkDevice.DeviceName;
				}

				if (NetworkDeviceManager == null)
				{
					// Direct-mode mapping: Connected and Connecting carry over, and every other
					// connection state is shown as Not_Connected.
					switch (SelectedNetworkDevice.ConnectionState)
					{
						case CommonLibrary.Devices.ConnectionStateType.Connected:
							NetworkDeviceManagerState = CommonLibrary.UserControls.NetworkDeviceManagerStateType.Connected;
							break;

						case CommonLibrary.Devices.ConnectionStateType.Connecting:
							NetworkDeviceManagerState = CommonLibrary.UserControls.NetworkDeviceManagerStateType.Connecting;
							break;

						default:
							NetworkDeviceManagerState = CommonLibrary.UserControls.NetworkDeviceManagerStateType.Not_Connected;
							break;
					}
				}

				else
				{
					// With a manager present its state wins over the device's own connection
					// state.
					NetworkDeviceManagerState = NetworkDeviceManager.State;
				}
			}
		}

		/// <summary>
		/// Connects a disconnected device or disconnects a connected one; the whole toggle runs
		/// under lock(this), including any dialog it shows.
		/// </summary>
		protected virtual void HandleSelectedNetworkDeviceConnectToggle(CommonLibrary.Devices.INetworkDevice value)
		{
			string nameSpace = "::HandleSelectedNetworkDeviceConnectToggle";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			lock (this)
			{
				// Null devices are logged and ignored.
				if (value == null)
				{
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)Debugging.TraceEventIds.Warning, className + nameSpace + ": value == null");
					return;
				}

				// Only in direct mode is the user asked for an address before connecting; in
				// manager mode the device is connected with the address it already has.
				if (networkDeviceManager == null && value.NotConnected == true)
				{
					// Prompt the user for the address information for the device.
					bool success = ShowConnectDialog();

					// Cancelling the address dialog stops the toggle, leaving the device not
					// connected.
					if (success == false)
					{
						return;
					}

					// ShowConnectDialog writes the entered address and port into
					// selectedNetworkDevice, so the toggle continues with that object.
					value = selectedNetworkDevice;
				}

				// Connected devices take the disconnect path; NotConnected devices take the
				// connect path.
				if (value.NotConnected == false)
				{
					// User setting that decides whether disconnecting needs confirmation.
					bool showWarning = CommonLibrary.Properties.Settings.Default.SettingShowWarningWhenDisconnecting;

					if (showWarning == true)
					{
						string msg = "You are about to disconnect from " + value.DeviceName + ".\nDo you wish to continue?";
						string title = "Disconnect Warning";
						MessageBoxIcon icon = MessageBoxIcon.Warning;
						MessageBoxButtons buttons = MessageBoxButtons.YesNo;

						// The trailing true makes the dialog expose ShowThisDialog, which is read
						// back after it closes.
						MessageDialog dialog = new MessageDialog(msg, title, buttons, icon, true);
						dialog.Owner = this.FindForm();
						dialog.StartPosition = FormStartPosition.Manual;
						// Dialog is positioned manually at the centre point returned by
						// GetChildFormCenterLocation for its size.
						dialog.Location = GetChildFormCenterLocation(dialog.Size);
						System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();

						// Any answer other than Yes leaves the device connected and the setting
						// unchanged.
						if (dialogResult == DialogResult.Yes)
						{
							value.Close("Closing because " + value.DeviceDescription + " failed to respond and the user has elected not to reconnect.");

							// Settings are written only when the user changed the show-again
							// choice, avoiding a save on every disconnect.
							if (showWarning != dialog.ShowThisDialog)
							{
								CommonLibrary.Properties.Settings.Default.SettingShowWarningWhenDisconnecting = dialog.ShowThisDialog;
								CommonLibrary.Properties.Settings.Default.Save();
							}
						}
					}
					else
					{
						// With the warning turned off the device is closed without asking.
						value.Close("Closing because " + value.DeviceDescription + " is not connected.");
					}
				}

				else
				{
					try
					{
						// Connection timeouts are only traced; callers such as OnLoad check
						// NotConnected afterwards to see whether it worked.
						value.Connect();
					}

					catch (System.TimeoutException ex)
					{
						Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)Debugging.TraceEventIds.Warning, className + nameSpace + ": " + ex.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Reacts to a device that stopped responding: it closes the device if still connected and
		/// opens a modeless timeout dialog that is tracked until it closes.
		/// </summary>
		protected virtual void HandleNetworkControlDeviceCommunicationTimeout(object sender)
		{
			string nameSpace = "::HandleNetworkControlDeviceCommunicationTimeout";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			lock (this)
			{
				// Sender must be the device itself; anything else is logged and ignored.
				if ((sender is CommonLibrary.Devices.INetworkDevice) == false)
				{
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + ": (sender is CommonLibrary.Devices.INetworkDevice) == false");
					return;
				}

				CommonLibrary.Devices.INetworkDevice device = sender as CommonLibrary.Devices.INetworkDevice;

				// Device is closed before the dialog appears, so the dialog always shows a
				// disconnected device.
				if (device.NotConnected == false)
				{
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)Debugging.TraceEventIds.Warning, className + nameSpace + ": device.NotConnected == false");
					device.Close(className + nameSpace);
				}

				NetworkDeviceDialogCommunicationTimeout dialog = new NetworkDeviceDialogCommunicationTimeout(device);
				dialog.Owner = this.FindForm();
				dialog.StartPosition = FormStartPosition.Manual;
				dialog.Location = GetChildFormCenterLocation(dialog.Size);
				// Closed handler removes the dialog from the tracking list and disposes it.
				dialog.FormClosed += NetworkDeviceDialogCommunicationTimeoutFormClosedEventHandler;

				// Shown modeless so the form stays usable and several devices can each have a
				// timeout dialog open at once.
				dialog.Show();
				NetworkControlDeviceCommunicationTimeoutDialogList.Add(dialog);
			}
		}

		/// <summary>
		/// Called on the UI thread when the multicast streamer mode changes; here it only traces,
		/// and derived forms override it to react.
		/// </summary>
		protected virtual void UpdateStreamerDevice()
		{
			string nameSpace = "::UpdateStreamerDevice";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);
		}

		/// <summary>
		/// Loads base settings first, then lets a NetworkDeviceToolStripSystem system tool strip
		/// load its own; errors in the tool strip step are traced, not thrown.
		/// </summary>
		protected override void LoadSettings()
		{
			string nameSpace = "::LoadSettings: ";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			base.LoadSettings();

			try
			{
				// Other ToolStrip types are left alone; only this class has LoadSettings here.
				if (SystemToolStrip != null && SystemToolStrip is CommonLibrary.ToolStrips.NetworkDeviceToolStripSystem)
				{
					CommonLibrary.ToolStrips.NetworkDeviceToolStripSystem systemToolStrip = SystemToolStrip as CommonLibrary.ToolStrips.NetworkDeviceToolStripSystem;
					systemToolStrip.LoadSettings();
				}
			}

			catch (System.Exception ex)
			{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + ": Error loading settings: " + ex.ToString());
			}
		}

		/// <summary>
		/// Saves base settings, then the manager's device list, the multicast list and the system
		/// tool strip's settings, each only when present.
		/// </summary>
		protected override void SaveSettings()
		{
			string nameSpace = "::SaveSettings: ";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			base.SaveSettings();

			// One try block covers the three saves, so a failure in an earlier one skips the later
			// ones.
			try
			{
				if (networkDeviceManager != null)
				{
					networkDeviceManager.SaveNetworkDeviceList();
				}

				if (multicastStreamManager != null)
				{
					multicastStreamManager.SaveMulticastList();
				}

				if (SystemToolStrip != null && SystemToolStrip is CommonLibrary.ToolStrips.NetworkDeviceToolStripSystem)
				{
					CommonLibrary.ToolStrips.NetworkDeviceToolStripSystem systemToolStrip = SystemToolStrip as CommonLibrary.ToolStrips.NetworkDeviceToolStripSystem;
					systemToolStrip.SaveSettings();
				}
			}

			catch (System.Exception ex)
			{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + ": Error saving settings: " + ex.ToString());
			}
		}

		/// <summary>
		/// Updates the status strip to reflect the device manager state.
		/// </summary>
		protected virtual void OnNetworkDeviceManagerStateChanged()
		{
			// Rebuilds the status label from the cached state; for example Not_Connected becomes
			// "Not Connected", and becomes "Not Connected:" when a device name is present so the
			// name label reads after it.
			string nameSpace = "::OnNetworkDeviceManagerStateChanged: ";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			SetControlText(ToolStripStatusLabelStatus, NetworkDeviceManagerState.ToString().Replace('_', ' '));

			// States not listed below only update the text and leave the label and bar visibility
			// as they were.
			switch (NetworkDeviceManagerState)
			{
				// Waiting and searching hide the device name and show the progress bar.
				case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Waiting_For_Port:
					ToolStripStatusLabelDeviceName.Visible = false;
					SetControlVisibleState(ToolStripProgressBarFormMain, true);
					break;

				case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Searching:
					ToolStripStatusLabelDeviceName.Visible = false;
					SetControlVisibleState(ToolStripProgressBarFormMain, true);
					break;

				// Device name is made visible only when one is set; it is never hidden in this
				// branch, so it keeps whatever visibility it had before.
				case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Not_Connected:
					if (SelectedNetworkDeviceName != string.Empty)
					{
						ToolStripStatusLabelDeviceName.Visible = true;
						// Text is appended directly after SetControlText set it above; the colon
						// separates the state from the name label.
						ToolStripStatusLabelStatus.Text += ":";
					}

					SetControlVisibleState(ToolStripProgressBarFormMain, false);
					break;

				case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Connecting:
					if (SelectedNetworkDeviceName != string.Empty)
					{
						ToolStripStatusLabelDeviceName.Visible = true;
						ToolStripStatusLabelStatus.Text += ":";
					}

					// Connecting is the only device-linked state that shows the progress bar.
					SetControlVisibleState(ToolStripProgressBarFormMain, true);
					break;

				case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Connected:
					if (SelectedNetworkDeviceName != string.Empty)
					{
						ToolStripStatusLabelDeviceName.Visible = true;
						ToolStripStatusLabelStatus.Text += ":";
					}

					SetControlVisibleState(ToolStripProgressBarFormMain, false);
					break;

				case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Power_Off:
					if (SelectedNetworkDeviceName != string.Empty)
					{
						ToolStripStatusLabelDeviceName.Visible = true;
						ToolStripStatusLabelStatus.Text += ":";
					}

					SetControlVisibleState(ToolStripProgressBarFormMain, false);
					break;
			}
		}

		/// <summary>
		/// Attaches eight handler delegates to the manager; OnUnsubscribeDeviceManagerEvents
		/// removes the same eight, so the two lists must stay in step.
		/// </summary>
		protected virtual void OnSubscribeDeviceManagerEvents(CommonLibrary.UserControls.NetworkDeviceManagerUserControl value)
		{
			string nameSpace = "::OnSubscribeDeviceManagerEvents";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Null is accepted so setNetworkDeviceManager can pass an empty old or new manager
			// without checking.
			if (value != null)
			{
				value.SelectedNetworkDeviceChanged += DeviceManagerSelectedNetworkDeviceChangedEventHandler;
				value.ProgressChangedEvent += ProgressChangedEventHandler;
				value.DiscoveryCompletedEvent += RunWorkerCompletedEventHandler;
				value.SelectedNetworkDeviceConnectToggleEvent += SelectedNetworkDeviceConnectToggleEventHandler;
				value.SelectedNetworkDeviceConfigureEvent += SelectedNetworkDeviceConfigureEventHandler;
				value.NetworkControlDeviceCommunicationTimeoutEvent += NetworkControlDeviceCommunicationTimeoutEventHandler;
				value.ChangeMulticastGroupSubscriptionEvent += eventHandlerChangeMulticastGroupSubscription;
				value.ManageDeviceListEvent += eventHandlerManageDeviceList;
			}
		}

		/// <summary>
		/// Mirror of OnSubscribeDeviceManagerEvents; removing a delegate that was never added has
		/// no effect.
		/// </summary>
		protected virtual void OnUnsubscribeDeviceManagerEvents(CommonLibrary.UserControls.NetworkDeviceManagerUserControl value)
		{
			string nameSpace = "::OnUnsubscribeDeviceManagerEvents";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (value != null)
			{
				value.SelectedNetworkDeviceChanged -= DeviceManagerSelectedNetworkDeviceChangedEventHandler;
				value.ProgressChangedEvent -= ProgressChangedEventHandler;
				value.DiscoveryCompletedEvent -= RunWorkerCompletedEventHandler;
				value.SelectedNetworkDeviceConnectToggleEvent -= SelectedNetworkDeviceConnectToggleEventHandler;
				value.SelectedNetworkDeviceConfigureEvent -= SelectedNetworkDeviceConfigureEventHandler;
				value.NetworkControlDeviceCommunicationTimeoutEvent -= NetworkControlDeviceCommunicationTimeoutEventHandler;
				value.ChangeMulticastGroupSubscriptionEvent -= eventHandlerChangeMulticastGroupSubscription;
				value.ManageDeviceListEvent -= eventHandlerManageDeviceList;
			}
		}

		/// <summary>
		/// Subscribes to the device's property changes and, in direct mode, to its own
		/// communication-timeout event when it is an INetworkControlDevice.
		/// </summary>
		protected virtual void OnSubscribeSelectedNetworkDeviceEvents(CommonLibrary.Devices.INetworkDevice value)
		{
			string nameSpace = "::OnSubscribeSelectedNetworkDeviceEvents";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (value != null)
			{
				value.DevicePropertyChangedEvent += SelectedDevicePropertyChangedEventHandler;

				// With a manager present the timeout arrives through the manager's event instead,
				// so subscribing here too would run the timeout handling twice.
				if (NetworkDeviceManager == null && value is CommonLibrary.Devices.INetworkControlDevice)
				{
					((CommonLibrary.Devices.INetworkControlDevice)value).NetworkControlDeviceCommunicationTimeoutEvent += NetworkControlDeviceCommunicationTimeoutEventHandler;
				}
			}
		}

		/// <summary>
		/// Removal uses the same NetworkDeviceManager null test as subscription, so it matches only
		/// when the manager has not changed since the device was subscribed.
		/// </summary>
		protected virtual void OnUnsubscribeSelectedNetworkDeviceEvents(CommonLibrary.Devices.INetworkDevice value)
		{
			string nameSpace = "::OnUnsubscribeSelectedNetworkDeviceEvents";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (value != null)
			{
				value.DevicePropertyChangedEvent -= SelectedDevicePropertyChangedEventHandler;

				if (NetworkDeviceManager == null && value is CommonLibrary.Devices.INetworkControlDevice)
				{
					((CommonLibrary.Devices.INetworkControlDevice)value).NetworkControlDeviceCommunicationTimeoutEvent -= NetworkControlDeviceCommunicationTimeoutEventHandler;
				}
			}
		}

		/// <summary>
		/// Attaches the streamer-mode handler to the stream manager; null is accepted.
		/// </summary>
		protected virtual void OnSubscribeMulticastStreamerDeviceEvents(CommonLibrary.UserControls.MulticastStreamManagerUserControl value)
		{
			string nameSpace = "::OnSubscribeMulticastStreamerDeviceEvents";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (value != null)
			{
				value.MulticastStreamerModeChanged += eventHandlerMulticastStreamerModeChanged;
			}
		}

		/// <summary>
		/// Detaches the streamer-mode handler; called with the old manager before a new one is
		/// stored.
		/// </summary>
		protected virtual void OnUnsubscribeMulticastStreamerEvents(CommonLibrary.UserControls.MulticastStreamManagerUserControl value)
		{
			string nameSpace = "::OnUnsubscribeMulticastStreamerEvents";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (value != null)
			{
				value.MulticastStreamerModeChanged -= eventHandlerMulticastStreamerModeChanged;
			}
		}

		/// <summary>
		/// Wires menu and tool strip clicks, loads settings and the multicast list, then either
		/// starts the manager or, in direct mode, connects to the selected device with an abort,
		/// retry or ignore prompt.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			string nameSpace = "::OnLoad";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Base load runs first so the base form is set up before this form adds its handlers
			// and loads settings.
			base.OnLoad(e);

			// Bind the main menu to this form.
			if (MainMenuStrip != null && MainMenuStrip is CommonLibrary.MenuStrips.NetworkDeviceMenuStripMain)
			{
				// Menu items are routed to this form's click handlers only when the menu strip is
				// the NetworkDeviceMenuStripMain type.
				CommonLibrary.MenuStrips.NetworkDeviceMenuStripMain menuStripMain = MainMenuStrip as CommonLibrary.MenuStrips.NetworkDeviceMenuStripMain;
				{
					menuStripMain.ToolStripItemAboutClick += this.toolStripMenuItemAboutClick;
					menuStripMain.ToolStripItemConfigureClick += this.toolStripMenuItemConfigureClick;
					menuStripMain.ToolStripItemConnectClick += this.toolStripMenuItemConnectClick;
					menuStripMain.ToolStripItemExitClick += this.toolStripMenuItemExitClick;
					menuStripMain.ToolStripItemManageDeviceListClick += this.toolStripMenuItemManageDeviceListClick;
					menuStripMain.ToolStripItemOptionsAndSettingsClick += this.toolStripMenuItemOptionsAndSettingsClick;
					menuStripMain.ToolStripItemStatusClick += this.toolStripMenuItemStatusClick;
					menuStripMain.ToolStripItemToolsClick += this.toolStripMenuItemToolsClick;
					menuStripMain.ToolStripItemViewChangeLogClick += this.toolStripMenuItemViewChangeLogClick;
				}
			}

			if (SystemToolStrip != null && SystemToolStrip is CommonLibrary.ToolStrips.NetworkDeviceToolStripSystem)
			{
				// System tool strip exposes a subset of the menu actions and shares the same
				// handlers.
				CommonLibrary.ToolStrips.NetworkDeviceToolStripSystem systemToolStrip = SystemToolStrip as CommonLibrary.ToolStrips.NetworkDeviceToolStripSystem;
				{
					systemToolStrip.ToolStripItemConfigureClick += this.toolStripMenuItemConfigureClick;
					systemToolStrip.ToolStripItemConnectClick += this.toolStripMenuItemConnectClick;
					systemToolStrip.ToolStripItemManageDeviceListClick += this.toolStripMenuItemManageDeviceListClick;
					systemToolStrip.ToolStripItemStatusClick += this.toolStripMenuItemStatusClick;
					systemToolStrip.ToolStripItemToolsClick += this.toolStripMenuItemToolsClick;
				}
			}

			// Settings load after the strips are wired, so the system tool strip can load its own
			// settings through LoadSettings.
			LoadSettings();

			if (MulticastStreamManager != null)
			{
				MulticastStreamManager.LoadMulticastList();
			}

			// If the deviceManager value is null then this must be a remote or quick control.
			if (NetworkDeviceManager == null)
			{
				// Direct mode without a device only logs a warning; the form stays open with
				// nothing connected.
				if (selectedNetworkDevice == null)
				{
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)Debugging.TraceEventIds.Warning, className + nameSpace + ": selectedNetworkDevice == null");
					return;
				}

				// Child controls and the strip are updated before the first connection attempt.
				HandleSelectedNetworkDeviceChangedEvent();
				bool wait = true;

				// Each pass tries one connect. If the device is still not connected the user
				// chooses: Abort closes the form and ends the loop, Retry sets wait so the loop
				// runs again (showing the address prompt again), and Ignore leaves the form open
				// with the device disconnected.
				while (wait)
				{
					wait = false;
					HandleSelectedNetworkDeviceConnectToggle(selectedNetworkDevice);

					if (selectedNetworkDevice.NotConnected == true)
					{
						string msg = "Connection attempt to " + selectedNetworkDevice.DeviceDescription + " failed.";
						string title = "Connection Failed";
						MessageBoxIcon icon = MessageBoxIcon.Warning;
						MessageBoxButtons buttons = MessageBoxButtons.AbortRetryIgnore;

						MessageDialog dialog = new MessageDialog(msg, title, buttons, icon);
						dialog.Owner = this.FindForm();
						dialog.StartPosition = FormStartPosition.Manual;
						dialog.Location = GetChildFormCenterLocation(dialog.Size);
						System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();

						// Close is requested while still inside OnLoad; wait stays false so the
						// loop ends right after.
						if (dialogResult == DialogResult.Abort)
						{
							this.Close();
						}

						if (dialogResult == DialogResult.Retry)
						{
							wait = true;
						}
					}
				}
			}
			else
			{
				// Manager mode hands discovery and connection to the manager, whose events then
				// drive the progress bar and state.
				NetworkDeviceManager.Startup();
			}
		}

		/// <summary>
		/// Lets the base form decide on cancellation first, then, only if closing goes ahead, saves
		/// settings and releases devices, child controls, the viewer process, the stream manager
		/// and timeout dialogs in that order.
		/// </summary>
		protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
		{
			string nameSpace = "::OnFormClosing";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			try
			{
				// Base handler runs first because it may set e.Cancel; nothing below runs for a
				// cancelled close.
				base.OnFormClosing(e);

				if (e.Cancel == false)
				{
					// Settings are saved while the manager and stream manager still exist, since
					// saving reads their lists.
					SaveSettings();

					if (SelectedNetworkDevice != null)
					{
						// Handlers are removed before the device is disposed so its events no
						// longer reach this form.
						OnUnsubscribeSelectedNetworkDeviceEvents(SelectedNetworkDevice);
					}

					// The manager is disposed when present; the selected device is disposed by the
					// form only in direct mode.
					if (NetworkDeviceManager != null)
					{
						NetworkDeviceManager.Dispose();
					}
					else if (SelectedNetworkDevice != null)
					{
						SelectedNetworkDevice.Dispose();
					}

					// Only controls inside PanelMain are closed; close() descends into their
					// children.
					foreach (Control control in this.PanelMain.Controls)
					{
						close(control);
					}

					disposeNotepadProcess();

					if (MulticastStreamManager != null)
					{
						MulticastStreamManager.Dispose();
					}

					if (NetworkControlDeviceCommunicationTimeoutDialogList != null)
					{
						// A copy is iterated because closing a dialog raises FormClosed, whose
						// handler removes it from this list during the loop.
						foreach (MessageDialog dialog in NetworkControlDeviceCommunicationTimeoutDialogList.ToArray())
						{
							dialog.Close();
							dialog.Dispose();
						}
						NetworkControlDeviceCommunicationTimeoutDialogList.Clear();
						// Null afterwards, so a second pass through closing skips this block.
						NetworkControlDeviceCommunicationTimeoutDialogList = null;
					}
				}
			}

			catch (System.Exception ex)
			{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + ": " + ex.ToString());
			}
		}

		/// <summary>
		/// Reached from the About menu item; this class only shows the base form's not-implemented
		/// dialog.
		/// </summary>
		protected virtual void ShowAboutBox()
		{
			string nameSpace = "::ShowAboutBox";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			ShowNotImplementedDialog();
			return;
		}

		/// <summary>
		/// Asks for the selected device's address and port, prefilled with its current values; on
		/// OK it writes both back into selectedNetworkDevice and returns true, otherwise false.
		/// selectedNetworkDevice must not be null here.
		/// </summary>
		protected virtual bool ShowConnectDialog()
		{
			string nameSpace = "::ShowConnectDialog";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			CommonLibrary.Forms.FormIpAddress dialog = new CommonLibrary.Forms.FormIpAddress(selectedNetworkDevice.RemoteIpAddress, selectedNetworkDevice.RemotePort);
			dialog.FormTitle = "Enter " + selectedNetworkDevice.DeviceDescription + " Address";
			dialog.Icon = this.Icon;
			dialog.Owner = this.FindForm();
			dialog.ShowIcon = true;
			dialog.ShowInTaskbar = false;
			dialog.StartPosition = FormStartPosition.CenterParent;

			// Modal, centred on this form as its owner.
			System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();
		
			bool result = false;

			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				selectedNetworkDevice.RemoteIpAddress = dialog.IpAddress;
				// Port text must parse as an integer; Int32.Parse throws otherwise, and that
				// exception leaves this method before the dialog is disposed.
				selectedNetworkDevice.RemotePort = Int32.Parse(dialog.ControlPort);
				result = true;
			}

			// Disposed on every path that reaches here, whether OK or cancelled.
			dialog.Dispose();
			dialog = null;

			return result;
		}

		/// <summary>
		/// Reached from the Configure menu item and from the manager's configure event; this class
		/// only shows the not-implemented dialog.
		/// </summary>
		protected virtual void ShowConfigureDialog()
		{
			string nameSpace = "::ShowConfigureDialog";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			ShowNotImplementedDialog();
			return;
		}

		/// <summary>
		/// Reached from the Manage Device List menu item and the manager's manage-list event; this
		/// class only shows the not-implemented dialog.
		/// </summary>
		protected virtual void ShowManageDeviceListDialog()
		{
			string nameSpace = "::ShowManageDeviceListDialog";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, CommonLibrary.Forms.NetworkDeviceFormMain.className + nameSpace);

			ShowNotImplementedDialog();
			return;
		}

		/// <summary>
		/// Opens the options dialog, refusing while devices are connected unless the user agrees to
		/// disconnect, and reloads option settings into the manager or device and the stream
		/// manager after OK.
		/// </summary>
		protected virtual void ShowOptionsAndSettingsDialog()
		{
			string nameSpace = "::ShowOptionsAndSettingsDialog";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// True means the user declined to disconnect, so the dialog is not shown.
			if (GetNetworkDeviceManagerConnectedStatus("view the options and settings") == true)
			{
				return;
			}

			CommonLibrary.Forms.FormOptions dialog = new CommonLibrary.Forms.FormOptions();
			dialog.Owner = this.FindForm();
			dialog.StartPosition = FormStartPosition.Manual;
			dialog.Location = GetChildFormCenterLocation(dialog.Size);
			System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();

			// Result is already held in dialogResult, so disposing before the check below is fine.
			dialog.Dispose();
			dialog = null;

			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				// Options are reloaded into the manager when present; the selected device gets
				// them directly only in direct mode.
				if (NetworkDeviceManager != null)
				{
					NetworkDeviceManager.LoadOptionSettings();
				}

				else if (SelectedNetworkDevice != null)
				{
					SelectedNetworkDevice.LoadOptionSettings();
				}

				if (MulticastStreamManager != null)
				{
					MulticastStreamManager.LoadOptionSettings();
				}
			}
		}

		/// <summary>
		/// Reached from the Status menu item; this class only shows the not-implemented dialog.
		/// </summary>
		protected virtual void ShowStatusDialog()
		{
			string nameSpace = "::ShowStatusDialog";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, CommonLibrary.Forms.NetworkDeviceFormMain.className + nameSpace);

			ShowNotImplementedDialog();
			return;
		}

		/// <summary>
		/// Reached from the Tools menu item; this class only shows the not-implemented dialog.
		/// </summary>
		protected virtual void ShowToolsDialog()
		{
			string nameSpace = "::ShowToolsDialog";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			ShowNotImplementedDialog();
			return;
		}

		/// <summary>
		/// Clears the spring text and hides the error and warning labels; the state and device-name
		/// labels are left as they are.
		/// </summary>
		protected void ResetStatusStripFormMain()
		{
			string nameSpace = "::ResetStatusStripFormMain";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			SpringLabelText = string.Empty;

			HideErrorStatus();
			HideWarningStatus();
		}

		/// <summary>
		/// Shows the red error label with the given text; it stays visible until HideErrorStatus or
		/// ResetStatusStripFormMain.
		/// </summary>
		protected void ShowErrorStatus(string errorText)
		{
			string nameSpace = "::ShowErrorStatus";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			SetControlVisibleState(toolStripStatusLabelErrorStatus, true);
			SetControlText(toolStripStatusLabelErrorStatus, errorText);
		}

		/// <summary>
		/// Hides the error label without clearing its text.
		/// </summary>
		protected void HideErrorStatus()
		{
			string nameSpace = "::HideErrorStatus";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			SetControlVisibleState(toolStripStatusLabelErrorStatus, false);
		}

		/// <summary>
		/// Shows the yellow warning label with the given text.
		/// </summary>
		protected void ShowWarningStatus(string warningText)
		{
			string nameSpace = "::ShowWarningStatus";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			SetControlVisibleState(toolStripStatusLabelWarningLabel, true);
			SetControlText(toolStripStatusLabelWarningLabel, warningText);
		}

		/// <summary>
		/// Hides the warning label without clearing its text.
		/// </summary>
		protected void HideWarningStatus()
		{
			string nameSpace = "::HideWarningStatus";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			SetControlVisibleState(toolStripStatusLabelWarningLabel, false);
		}

		/// <summary>
		/// Called on the UI thread from onChangeMulticastGroupSubscription; unless a derived form
		/// overrides it, it throws NotImplementedException there.
		/// </summary>
		protected virtual void ChangeMulticastGroupSubscription()
		{
			string nameSpace = "::ChangeMulticastGroupSubscription";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			throw new System.NotImplementedException(CommonLibrary.Forms.NetworkDeviceFormMain.className + nameSpace);
		}

		/// <summary>
		/// Returns true when the caller must stop: the manager has at least one connected device
		/// and the user did not answer Yes. With no manager or zero connected devices it returns
		/// false without asking; on Yes it closes the manager and returns false.
		/// </summary>
		protected bool GetNetworkDeviceManagerConnectedStatus(string action)
		{
			string nameSpace = "::GetNetworkDeviceManagerConnectedStatus";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (NetworkDeviceManager != null && NetworkDeviceManager.NumberOfNetworkDevicesConnected > 0)
			{
				#region Connection in progress warning dialog.
				// With action "view the options and settings" the prompt reads "All devices must
				// be disconnected in order to view the options and settings. Do you want to
				// disconnect?".
				string msg = "All devices must be disconnected in order to " + action + ". Do you want to disconnect?";
				string title = "Disconnect";
				MessageBoxIcon icon = MessageBoxIcon.Warning;
				MessageBoxButtons buttons = MessageBoxButtons.YesNo;

				MessageDialog dialog = new MessageDialog(msg, title, buttons, icon);
				dialog.Owner = this.FindForm();
				dialog.StartPosition = FormStartPosition.Manual;
				dialog.Location = GetChildFormCenterLocation(dialog.Size);
				System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();

				if (dialogResult != DialogResult.Yes)
				{
					return true;
				}
				else
				{
					// Closing the manager disconnects its devices before the caller continues with
					// its action.
					NetworkDeviceManager.Close();
				}
				#endregion
			}

			return false;
		}

		#region Initialize member variables.

		/// <summary>
		/// All handler delegates are created before setSelectedNetworkDevice(null), because that
		/// call runs the subscribe helpers and the child-control refresh that use them.
		/// </summary>
		private void initializeProperties()
		{
			string nameSpace = "::initializeProperties";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			NetworkDeviceDialogCommunicationTimeoutFormClosedEventHandler = new System.Windows.Forms.FormClosedEventHandler(networkDeviceDialogCommunicationTimeout_FormClosed);
			NetworkControlDeviceCommunicationTimeoutDialogList = new System.Collections.Generic.List<CommonLibrary.Forms.NetworkDeviceDialogCommunicationTimeout>();
			eventHandlerMulticastStreamerModeChanged = new System.EventHandler(onMulticastStreamerModeChanged);
			this.ProgressChangedEventHandler = new ProgressChangedEventHandler(onProgressChanged);
			this.RunWorkerCompletedEventHandler = new RunWorkerCompletedEventHandler(onRunWorkerCompleted);
			this.DeviceManagerSelectedNetworkDeviceChangedEventHandler = new EventHandler(onDeviceManagerSelectedNetworkDeviceChanged);
			this.SelectedDevicePropertyChangedEventHandler = new CommonLibrary.Devices.DevicePropertyChangedHandler(onSelectedNetworkDevicePropertyChanged);
			this.SelectedNetworkDeviceConnectToggleEventHandler = new EventHandler(onSelectedNetworkDeviceConnectToggleEvent);
			this.SelectedNetworkDeviceConfigureEventHandler = new EventHandler(onSelectedNetworkDeviceConfigureEvent);
			this.NetworkControlDeviceCommunicationTimeoutEventHandler = new EventHandler(onNetworkControlDeviceCommunicationTimeout);
			eventHandlerChangeMulticastGroupSubscription = new EventHandler(onChangeMulticastGroupSubscription);
			eventHandlerManageDeviceList = new System.EventHandler(onManageDeviceList);

			// Captures the designer size (100 by 20) so ShowToolStripProgressBarFormMain can
			// restore it later.
			toolStripProgressBarSize = new System.Drawing.Size(ToolStripProgressBarFormMain.Size.Width, ToolStripProgressBarFormMain.Size.Height);
			ToolStripProgressBarFormMain.Size = toolStripProgressBarSize;

			// Routed through the setter helper rather than assigning the field, so the name label
			// and state are initialised as for an empty selection.
			setSelectedNetworkDevice(null);

			// Moves the status strip to the back of the form's z-order.
			StatusStripFormMain.SendToBack();

			// Both labels start hidden whatever the designer set.
			HideErrorStatus();
			HideWarningStatus();
		}
		#endregion

		/// <summary>
		/// Sorts a progress userState by its type; only the List&lt;string&gt; form does any work,
		/// and state values and plain strings return at once. Null returns at once.
		/// </summary>
		private void updateStatusStripItems(object userState)
		{
			string nameSpace = "::updateStatusStripItems";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (userState == null)
				return;

			#region Source IP Address.
			if (userState is System.Collections.Generic.List<string>)
			{
				string sourceStatusLabel = string.Empty;
				System.Collections.Generic.List<string> list = (System.Collections.Generic.List<string>)userState;

				// The list is indexed at 0 and 1, so it needs at least two entries or an
				// ArgumentOutOfRangeException is thrown.
				string preLabelText = list[0];
				if (preLabelText != null)
				{
					// Example: entries "A" and "B" build "A: B"; a null first entry leaves just
					// "B".
					sourceStatusLabel = preLabelText + ": ";
				}

				string postLabelText = list[1];
				if (postLabelText != null)
				{
					sourceStatusLabel += postLabelText;
				}

				try
				{
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace);
					throw new System.Exception(className + nameSpace);
				}
				catch (System.Exception)
				{ }

				return;
			}
			#endregion

			#region Data logging status.
			// State values are accepted and ignored.
			if (userState is CommonLibrary.UserControls.NetworkDeviceManagerStateType)
			{
				return;
			}
			#endregion

			#region Log file name.
			// Plain strings are accepted and ignored.
			if (userState is string)
			{
				return;
			}
			#endregion
		}

		/// <summary>
		/// Recursively hands the device to controls that accept one. The first matching branch wins
		/// and its control is not descended further: thumbnails are skipped entirely,
		/// INetworkDeviceUserControl implementers receive the device, tab controls and
		/// ToolStripContainer panels are walked, and any other control is searched through its
		/// children.
		/// </summary>
		private void selectedNetworkDeviceChanged(System.Windows.Forms.Control control, CommonLibrary.Devices.INetworkDevice device)
		{
			string nameSpace = "::selectedNetworkDeviceChanged";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Thumbnails and everything inside them are left unchanged.
			if (control is CommonLibrary.UserControls.NetworkDeviceThumbnail)
			{
				// We don't what to change anything on device thumbnail user control because one of the 
				// user controls in the group might need to present this same information.
				return;
			}
			else if (control is CommonLibrary.UserControls.INetworkDeviceUserControl)
			{
				// Children of such a control are not visited.
				initializeNetworkDeviceUserControl(control as CommonLibrary.UserControls.INetworkDeviceUserControl, device);
			}
			else if (control is System.Windows.Forms.TabControl)
			{
				System.Windows.Forms.TabControl tabControl = control as System.Windows.Forms.TabControl;

				// Tab pages are walked explicitly so controls on every page are reached, not only
				// the selected one.
				foreach (System.Windows.Forms.TabPage tabPage in tabControl.TabPages)
				{
					foreach (System.Windows.Forms.Control c in tabPage.Controls)
					{
						selectedNetworkDeviceChanged(c, device);
					}
				}
			}
			else if (control is System.Windows.Forms.ToolStripContainer)
			{
				// Content panel and all four tool strip panels are walked, so tool strips docked
				// on any side receive the device.
				System.Windows.Forms.ToolStripContainer toolStripContainer = control as System.Windows.Forms.ToolStripContainer;

				foreach (System.Windows.Forms.Control c in toolStripContainer.ContentPanel.Controls)
				{
					selectedNetworkDeviceChanged(c, device);
				}

				foreach (System.Windows.Forms.Control c in toolStripContainer.BottomToolStripPanel.Controls)
				{
					selectedNetworkDeviceChanged(c, device);
				}

				foreach (System.Windows.Forms.Control c in toolStripContainer.LeftToolStripPanel.Controls)
				{
					selectedNetworkDeviceChanged(c, device);
				}

				foreach (System.Windows.Forms.Control c in toolStripContainer.RightToolStripPanel.Controls)
				{
					selectedNetworkDeviceChanged(c, device);
				}

				foreach (System.Windows.Forms.Control c in toolStripContainer.TopToolStripPanel.Controls)
				{
					selectedNetworkDeviceChanged(c, device);
				}
			}
			else
			{
				// Generic containers such as PanelMain and plain controls are searched through
				// their Controls collection; leaf controls end the recursion.
				foreach (System.Windows.Forms.Control c in control.Controls)
				{
					selectedNetworkDeviceChanged(c, device);
				}
			}
		}

		/// <summary>
		/// The NetworkDeviceUserControl implements INetworkDeviceUserControl interface.  It is raised 
		/// against all user controls that implement the interface.
		/// </summary>
		private void initializeNetworkDeviceUserControl(CommonLibrary.UserControls.INetworkDeviceUserControl control, CommonLibrary.Devices.INetworkDevice device)
		{
			// Sets the NetworkDevice property on the three concrete kinds this form knows about;
			// other implementers of the interface are only logged.
			string nameSpace = "::initializeNetworkDeviceUserControl";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (control is CommonLibrary.UserControls.NetworkDeviceUserControl)
			{
				// Setting the NetworkDevice property will call the event 'InitializeNetworkDeviceUserControl' 
				// which is implemented through the INetworkDeviceUserControl interface and configure
				// itself.
				CommonLibrary.Devices.INetworkDevice value = null;
				// Null stays null, so this assigns device unchanged, including clearing the
				// control when no device is selected.
				if (device != null)
				{
					value = device;
				}

				(control as CommonLibrary.UserControls.NetworkDeviceUserControl).NetworkDevice = value;
			}

			else if (control is CommonLibrary.ToolStrips.NetworkDeviceToolStrip)
			{
				(control as CommonLibrary.ToolStrips.NetworkDeviceToolStrip).NetworkDevice = device;
			}
			else if (control is CommonLibrary.MenuStrips.NetworkDeviceMenuStrip)
			{
				(control as CommonLibrary.MenuStrips.NetworkDeviceMenuStrip).NetworkDevice = device;
			}
			else
			{
				// Unknown implementers keep their previous device.
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, (int)Debugging.TraceEventIds.Warning, className + nameSpace + ": unknown INetworkDeviceUserControl");
				return;
			}
		}

		/// <summary>
		/// Recursively closes device-related controls, skipping status strips; the first matching
		/// branch wins and a closed control's children are not visited.
		/// </summary>
		private void close(Control control)
		{
			string nameSpace = "::close";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Status strips hold no device controls and are skipped.
			if (control is System.Windows.Forms.StatusStrip)
			{
				return;
			}
			else if (control is UserControls.INetworkDeviceUserControl)
			{
				(control as UserControls.INetworkDeviceUserControl).Close();
			}
			else if (control is UserControls.NetworkDeviceManagerUserControl)
			{
				(control as UserControls.NetworkDeviceManagerUserControl).Close();
			}
			else if (control is System.Windows.Forms.TabControl)
			{
				System.Windows.Forms.TabControl tabControl = control as System.Windows.Forms.TabControl;

				foreach (System.Windows.Forms.TabPage tabPage in tabControl.TabPages)
				{
					foreach (System.Windows.Forms.Control c in tabPage.Controls)
					{
						close(c);
					}
				}
			}
			else
			{
				// Other containers are searched through their children, mirroring
				// selectedNetworkDeviceChanged.
				foreach (Control c in control.Controls)
				{
					close(c);
				}
			}
		}

		/// <summary>
		/// Order matters: handlers come off the old manager before the field is replaced, then go
		/// onto the new one; either side may be null.
		/// </summary>
		private void setMulticastStreamManager(CommonLibrary.UserControls.MulticastStreamManagerUserControl value)
		{
			string nameSpace = "::setMulticastStreamManager";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			OnUnsubscribeMulticastStreamerEvents(multicastStreamManager);

			multicastStreamManager = value;

			OnSubscribeMulticastStreamerDeviceEvents(multicastStreamManager);
		}

		/// <summary>
		/// Same unsubscribe, assign, subscribe order as for the stream manager; the eight manager
		/// handlers move together.
		/// </summary>
		private void setNetworkDeviceManager(CommonLibrary.UserControls.NetworkDeviceManagerUserControl value)
		{
			string nameSpace = "::setNetworkDeviceManager";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			OnUnsubscribeDeviceManagerEvents(networkDeviceManager);

			networkDeviceManager = value;

			OnSubscribeDeviceManagerEvents(networkDeviceManager);
		}

		/// <summary>
		/// Stores the state and rebuilds the status label; the property setter has already filtered
		/// out equal values.
		/// </summary>
		private void setNetworkDeviceManagerState(CommonLibrary.UserControls.NetworkDeviceManagerStateType value)
		{
			string nameSpace = "::setNetworkDeviceManagerState";
			// Trace records both old and new states for each transition.
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace + ": old state=" + networkDeviceManagerState.ToString() + ", new state=" + value.ToString());

			networkDeviceManagerState = value;

			OnNetworkDeviceManagerStateChanged();
		}

		/// <summary>
		/// Unsubscribe, assign and subscribe, then push the device into child controls and the
		/// status strip; used for the initial null device too.
		/// </summary>
		private void setSelectedNetworkDevice(CommonLibrary.Devices.INetworkDevice value)
		{
			string nameSpace = "::setSelectedNetworkDevice";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			OnUnsubscribeSelectedNetworkDeviceEvents(selectedNetworkDevice);

			selectedNetworkDevice = value;

			OnSubscribeSelectedNetworkDeviceEvents(selectedNetworkDevice);

			HandleSelectedNetworkDeviceChangedEvent();
		}

		#region Event handling.

		/// <summary>
		/// Discovery-completed handler. Off the UI thread it posts the same delegate with
		/// BeginInvoke, so this method runs again on the UI thread and takes the else branch;
		/// BeginInvoke returns at once, so the worker does not wait for the UI update.
		/// </summary>
		private void onRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			string nameSpace = "::onRunWorkerCompleted";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					// Re-invokes through the field rather than calling UpdateRunWorkerCompleted
					// directly, so both paths share the one entry point.
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.RunWorkerCompletedEventHandler(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				UpdateRunWorkerCompleted(e);
			}
		}

		/// <summary>
		/// Progress handler marshalled to the UI thread in the same way; there it calls
		/// UpdateProgress.
		/// </summary>
		private void onProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			string nameSpace = "::onProgressChanged";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.ProgressChangedEventHandler(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				UpdateProgress(e);
			}
		}

		/// <summary>
		/// Manager selection handler marshalled to the UI thread; there it copies the manager's
		/// selection into this form.
		/// </summary>
		private void onDeviceManagerSelectedNetworkDeviceChanged(object sender, System.EventArgs e)
		{
			string nameSpace = "::onDeviceManagerSelectedNetworkDeviceChanged";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.DeviceManagerSelectedNetworkDeviceChangedEventHandler(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				if (sender is CommonLibrary.UserControls.NetworkDeviceManagerUserControl)
				{
					// Goes through the property, so reselecting the same device does nothing.
					SelectedNetworkDevice = (sender as CommonLibrary.UserControls.NetworkDeviceManagerUserControl).SelectedNetworkDevice;
					return;
				}
				else
				{
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + ": (sender is CommonLibrary.UserControls.NetworkDeviceManagerUserControl) == false");
					return;
				}
			}
		}

		/// <summary>
		/// Device property-change handler; on the UI thread it refreshes the device name and state
		/// without revisiting child controls.
		/// </summary>
		private void onSelectedNetworkDevicePropertyChanged(object sender, System.EventArgs e)
		{
			string nameSpace = "::onSelectedNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.SelectedDevicePropertyChangedEventHandler(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				HandleSelectedNetworkDevicePropertyChangedEvent();
			}
		}

		/// <summary>
		/// Connect-toggle handler; on the UI thread it works out which device to toggle from the
		/// kind of sender.
		/// </summary>
		private void onSelectedNetworkDeviceConnectToggleEvent(object sender, System.EventArgs e)
		{
			string nameSpace = "::onSelectedNetworkDeviceConnectToggleEvent";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.SelectedNetworkDeviceConnectToggleEventHandler(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				// Sender kinds are tried in order: a device user control gives its device, a
				// device gives itself, and the manager gives its current selection.
				if (sender is CommonLibrary.UserControls.INetworkDeviceUserControl)
				{
					HandleSelectedNetworkDeviceConnectToggle((sender as CommonLibrary.UserControls.INetworkDeviceUserControl).NetworkDevice);
				}
				else if (sender is CommonLibrary.Devices.INetworkDevice)
				{
					HandleSelectedNetworkDeviceConnectToggle(sender as CommonLibrary.Devices.INetworkDevice);
				}
				else if (sender is CommonLibrary.UserControls.NetworkDeviceManagerUserControl)
				{
					HandleSelectedNetworkDeviceConnectToggle((sender as CommonLibrary.UserControls.NetworkDeviceManagerUserControl).SelectedNetworkDevice);
				}
				else
				{
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + ": (sender is CommonLibrary.UserControls.INetworkDeviceUserControl) == false");
					return;
				}
			}
		}

		/// <summary>
		/// Configure handler; on the UI thread it opens ShowConfigureDialog.
		/// </summary>
		private void onSelectedNetworkDeviceConfigureEvent(object sender, System.EventArgs e)
		{
			string nameSpace = "::onSelectedNetworkDeviceConfigureEvent";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.SelectedNetworkDeviceConfigureEventHandler(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				ShowConfigureDialog();
			}
		}

		/// <summary>
		/// Timeout handler; on the UI thread it passes the original sender on, which must be the
		/// device for HandleNetworkControlDeviceCommunicationTimeout to act.
		/// </summary>
		private void onNetworkControlDeviceCommunicationTimeout(object sender, System.EventArgs e)
		{
			string nameSpace = "::onNetworkControlDeviceCommunicationTimeout";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.NetworkControlDeviceCommunicationTimeoutEventHandler(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				HandleNetworkControlDeviceCommunicationTimeout(sender);
			}
		}

		/// <summary>
		/// Streamer-mode handler; on the UI thread it calls the UpdateStreamerDevice hook.
		/// </summary>
		private void onMulticastStreamerModeChanged(object sender, System.EventArgs e)
		{
			string nameSpace = "::onMulticastStreamerModeChanged";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.eventHandlerMulticastStreamerModeChanged(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				UpdateStreamerDevice();
			}
		}

		/// <summary>
		/// Group-subscription handler; on the UI thread it calls ChangeMulticastGroupSubscription,
		/// which throws NotImplementedException unless overridden.
		/// </summary>
		private void onChangeMulticastGroupSubscription(object sender, System.EventArgs e)
		{
			string nameSpace = "::onChangeMulticastGroupSubscription";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.eventHandlerChangeMulticastGroupSubscription(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				ChangeMulticastGroupSubscription();
			}
		}

		/// <summary>
		/// Manage-list handler; on the UI thread it opens ShowManageDeviceListDialog.
		/// </summary>
		private void onManageDeviceList(object sender, System.EventArgs e)
		{
			string nameSpace = "::onManageDeviceList";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			// Do not raise within this event context because this event occurs on the 
			// worker thread that called it.  And allow any exceptions to be thrown up the
			// call chain.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker)delegate()
					{
						this.eventHandlerManageDeviceList(sender, e);
					});
				}
				catch (System.Exception ex)
				{
					string msg = ": BeginInvoke Exception: " + ex.ToString();
					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)Debugging.TraceEventIds.Error, className + nameSpace + msg);
					return;
				}
			}
			else
			{
				ShowManageDeviceListDialog();
			}
		}

		/// <summary>
		/// Removes a closed timeout dialog from the tracking list and disposes it; senders that are
		/// not MessageDialog instances are ignored.
		/// </summary>
		private void networkDeviceDialogCommunicationTimeout_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			string nameSpace = "::networkDeviceDialogCommunicationTimeout_FormClosed";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (sender is CommonLibrary.Forms.MessageDialog)
			{
				CommonLibrary.Forms.NetworkDeviceDialogCommunicationTimeout dialog = sender as CommonLibrary.Forms.NetworkDeviceDialogCommunicationTimeout;

				// Checked first, so a dialog already removed is not looked for twice.
				if (NetworkControlDeviceCommunicationTimeoutDialogList.Contains(dialog) == true)
				{
					NetworkControlDeviceCommunicationTimeoutDialogList.Remove(dialog);
				}

				dialog.Dispose();
			}
		}
		#endregion

		#region Event handling for toolstrip items.
		/// <summary>
		/// About menu click handler that forwards to ShowAboutBox.
		/// </summary>
		private void toolStripMenuItemAboutClick(object sender, System.EventArgs e)
		{
			string nameSpace = "::toolStripMenuItemAboutClick";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			ShowAboutBox();
		}

		/// <summary>
		/// Configure click from the menu or system tool strip.
		/// </summary>
		private void toolStripMenuItemConfigureClick(object sender, System.EventArgs e)
		{
			string nameSpace = "::toolStripMenuItemConfigureClick";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			ShowConfigureDialog();
		}

		/// <summary>
		/// Toggles the sender's device when the sender is a device user control, otherwise the
		/// form's selected device, which may be null and is then only logged.
		/// </summary>
		private void toolStripMenuItemConnectClick(object sender, System.EventArgs e)
		{
			string nameSpace = "::toolStripMenuItemConnectClick";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (sender is CommonLibrary.UserControls.INetworkDeviceUserControl)
			{
				HandleSelectedNetworkDeviceConnectToggle((sender as CommonLibrary.UserControls.INetworkDeviceUserControl).NetworkDevice);
			}
			else
			{
				HandleSelectedNetworkDeviceConnectToggle(SelectedNetworkDevice);
			}
		}

		/// <summary>
		/// Exit runs the normal close path, including OnFormClosing's saving and teardown.
		/// </summary>
		private void toolStripMenuItemExitClick(object sender, System.EventArgs e)
		{
			string nameSpace = "::toolStripMenuItemExitClick";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			Close();
		}

		/// <summary>
		/// Manage Device List click from the menu or system tool strip.
		/// </summary>
		private void toolStripMenuItemManageDeviceListClick(object sender, System.EventArgs e)
		{
			string nameSpace = "::toolStripMenuItemManageDeviceListClick";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			ShowManageDeviceListDialog();
		}

		/// <summary>
		/// Options and Settings click, wired only from the main menu.
		/// </summary>
		private void toolStripMenuItemOptionsAndSettingsClick(object sender, System.EventArgs e)
		{
			string nameSpace = "::toolStripMenuItemOptionsAndSettingsClick";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			ShowOptionsAndSettingsDialog();
		}

		/// <summary>
		/// Status click from the menu or system tool strip.
		/// </summary>
		private void toolStripMenuItemStatusClick(object sender, System.EventArgs e)
		{
			string nameSpace = "::toolStripMenuItemStatusClick";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			ShowStatusDialog();
		}

		/// <summary>
		/// Tools click from the menu or system tool strip.
		/// </summary>
		private void toolStripMenuItemToolsClick(object sender, System.EventArgs e)
		{
			string nameSpace = "::toolStripMenuItemToolsClick";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			ShowToolsDialog();
		}

		/// <summary>
		/// Starts one process for ChangeLog.txt in the application's startup folder; while that
		/// process is tracked, a further click brings its main window to the front instead of
		/// starting another.
		/// </summary>
		private void toolStripMenuItemViewChangeLogClick(object sender, System.EventArgs e)
		{
			string nameSpace = "::toolStripMenuItemViewChangeLogClick";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (notepadProcess == null)
			{
				try
				{
					System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
					startInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\ChangeLog.txt";

					// The StartInfo member of the Process class contains ProcessStartInfo object representing the information needed to start the process.
					// Using the Process components class.
					notepadProcess = new System.Diagnostics.Process();

					// Without EnableRaisingEvents the Process class does not raise Exited, and the
					// field would never be cleared when the viewer closes.
					notepadProcess.EnableRaisingEvents = true;

					notepadProcess.StartInfo = startInfo;
					notepadProcess.Exited += new System.EventHandler(notepadProcess_Exited);

					notepadProcess.Start();

					Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Start, (int)Debugging.TraceEventIds.Start, className + nameSpace + ": notepad started");
				}

				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("An error occurred while trying to run notepad." + System.Environment.NewLine + "Exception: " + ex.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
			}
			else
			{
				// A zero MainWindowHandle, as for a process with no window, makes the call return
				// false; the result is ignored.
				NetworkDeviceFormMain.SetForegroundWindow(notepadProcess.MainWindowHandle);
			}
		}

		/// <summary>
		/// Win32 call used only to bring the viewer window to the front.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);

		/// <summary>
		/// Releases the Process object and clears the field so the next change-log click starts a
		/// new process; disposing does not end the viewer itself.
		/// </summary>
		private void disposeNotepadProcess()
		{
			string nameSpace = "::disposeNotepadProcess";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			if (notepadProcess != null)
			{
				notepadProcess.Dispose();
				notepadProcess = null;

				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Stop, (int)Debugging.TraceEventIds.Stop, className + nameSpace + ": notepad stopped");
			}
		}

		/// <summary>
		/// With no SynchronizingObject set, Exited is raised on a thread-pool thread, so this
		/// cleanup runs off the UI thread.
		/// </summary>
		private void notepadProcess_Exited(object sender, System.EventArgs e)
		{
			string nameSpace = "::notepadProcess_Exited";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)Debugging.TraceEventIds.General, className + nameSpace);

			disposeNotepadProcess();
		}

		#endregion
	}
}

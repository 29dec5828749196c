/*
 * Shows and edits joystick options on an options page, using one shared device manager object. The
 * constructor subscribes to the manager's device-list and acquired-device events, and then fills
 * the combo box. Whenever the combo box selection changes, the page asks the manager to acquire
 * the device at that index. This works only because combo items are added in the same order as the
 * manager's DirectInputDeviceList. Load and Save copy the dead zone, poll rate and invert-tilt
 * values between the page controls and the manager, which stores them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

using Microsoft.DirectX.DirectInput;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.DirectInput;

namespace CommonLibrary.UserControls.Options
{
	/// <summary>
	/// Description of OptionDetailsGeneralDirectInputUserControl.
	/// </summary>
	[ComVisible(false)]
	public class OptionDetailsGeneralDirectInputUserControl : OptionDetailsUserControl
	{
		/// <summary>
		/// Used both in trace text and as the control's Name in InitializeComponent.
		/// </summary>
		const string className = "OptionDetailsGeneralDirectInputUserControl";
		
		public const string DEFAULT_TITLE = "Joystick";
		/// <summary>
		/// Placeholder item shown when no device can be listed or acquired;
		/// comboBoxDirectInputDeviceAcquiredClear checks for it to tell whether the placeholder is
		/// already shown.
		/// </summary>
		public const string DEFAULT_COMBOBOX_TEXT = "Please connect joystick";
		
		#region Constructors and Disposer
		
		public OptionDetailsGeneralDirectInputUserControl()
		{
			string methodName = "::" + className;
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.constructorMethod, className + methodName);
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Get DirectInput device manager
			directInputDeviceManager = DeviceChangeDummyForm.Instance.DirectInputDeviceManager;
			
			// A null manager leaves the page without device events; every later method checks for
			// null and then does nothing with devices.
			if (directInputDeviceManager != null)
			{
				// The delegates are kept in fields so that Dispose can remove the same instances
				// it added.
				directInputDeviceManagerDirectInputDeviceAcquiredChangedEventHandler = new EventHandler(directInputDeviceManager_DirectInputDeviceAcquiredChanged);
				directInputDeviceManagerDirectInputDeviceListChangedEventHandler = new EventHandler(directInputDeviceManager_DirectInputDeviceListChanged);
				
				directInputDeviceManager.DirectInputDeviceAcquiredChanged += directInputDeviceManagerDirectInputDeviceAcquiredChangedEventHandler;
				directInputDeviceManager.DirectInputDeviceListChanged += directInputDeviceManagerDirectInputDeviceListChangedEventHandler;
			}
			
			// Runs after the subscriptions, so the list reflects the devices present when the page
			// is built; selecting an entry here can already trigger an acquire.
			updateDirectInputDeviceList();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base class is disposed first; the manager's events are detached only afterwards.
			base.Dispose(disposing);
			
			// Remove all event handlers
			
			if (directInputDeviceManager != null)
			{
				if (directInputDeviceManagerDirectInputDeviceAcquiredChangedEventHandler != null)
				{
					directInputDeviceManager.DirectInputDeviceAcquiredChanged -= directInputDeviceManagerDirectInputDeviceAcquiredChangedEventHandler;
					directInputDeviceManagerDirectInputDeviceAcquiredChangedEventHandler = null;
				}
				if (directInputDeviceManagerDirectInputDeviceListChangedEventHandler != null)
				{
					directInputDeviceManager.DirectInputDeviceListChanged -= directInputDeviceManagerDirectInputDeviceListChangedEventHandler;
					directInputDeviceManagerDirectInputDeviceListChangedEventHandler = null;
				}
				
				// Dropping the reference makes later handler calls and Load/Save take their null
				// branches.
				directInputDeviceManager = null;
			}
		}
		
		#endregion
		
		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBoxDirectInputDeviceAcquired = new System.Windows.Forms.ComboBox();
			this.textBoxDeviceProperties = new System.Windows.Forms.TextBox();
			this.labelPollRate = new System.Windows.Forms.Label();
			this.labelDeadZone = new System.Windows.Forms.Label();
			this.textBoxNumericInputPollRate = new CommonLibrary.Components.TextBoxNumericInput();
			this.textBoxNumericInputDeadZone = new CommonLibrary.Components.TextBoxNumericInput();
			this.checkBoxInvertTiltAxis = new System.Windows.Forms.CheckBox();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.checkBoxInvertTiltAxis);
			this.PanelMain.Controls.Add(this.textBoxNumericInputDeadZone);
			this.PanelMain.Controls.Add(this.textBoxNumericInputPollRate);
			this.PanelMain.Controls.Add(this.labelDeadZone);
			this.PanelMain.Controls.Add(this.labelPollRate);
			this.PanelMain.Controls.Add(this.textBoxDeviceProperties);
			this.PanelMain.Controls.Add(this.comboBoxDirectInputDeviceAcquired);
			this.PanelMain.Size = new System.Drawing.Size(445, 348);
			this.PanelMain.Controls.SetChildIndex(this.comboBoxDirectInputDeviceAcquired, 0);
			this.PanelMain.Controls.SetChildIndex(this.textBoxDeviceProperties, 0);
			this.PanelMain.Controls.SetChildIndex(this.labelPollRate, 0);
			this.PanelMain.Controls.SetChildIndex(this.labelDeadZone, 0);
			this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputPollRate, 0);
			this.PanelMain.Controls.SetChildIndex(this.textBoxNumericInputDeadZone, 0);
			this.PanelMain.Controls.SetChildIndex(this.checkBoxInvertTiltAxis, 0);
			// 
			// comboBoxDirectInputDeviceAcquired
			// 
			this.comboBoxDirectInputDeviceAcquired.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDirectInputDeviceAcquired.FormattingEnabled = true;
			this.comboBoxDirectInputDeviceAcquired.Location = new System.Drawing.Point(11, 29);
			this.comboBoxDirectInputDeviceAcquired.Name = "comboBoxDirectInputDeviceAcquired";
			this.comboBoxDirectInputDeviceAcquired.Size = new System.Drawing.Size(426, 21);
			this.comboBoxDirectInputDeviceAcquired.TabIndex = 2;
			this.comboBoxDirectInputDeviceAcquired.SelectedIndexChanged += new System.EventHandler(this.comboBoxDirectInputDeviceAcquired_SelectedIndexChanged);
			// 
			// textBoxDeviceProperties
			// 
			this.textBoxDeviceProperties.Location = new System.Drawing.Point(11, 59);
			this.textBoxDeviceProperties.Multiline = true;
			this.textBoxDeviceProperties.Name = "textBoxDeviceProperties";
			this.textBoxDeviceProperties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxDeviceProperties.Size = new System.Drawing.Size(426, 255);
			this.textBoxDeviceProperties.TabIndex = 7;
			this.textBoxDeviceProperties.Visible = false;
			// 
			// labelPollRate
			// 
			this.labelPollRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelPollRate.AutoSize = true;
			this.labelPollRate.Location = new System.Drawing.Point(8, 323);
			this.labelPollRate.Name = "labelPollRate";
			this.labelPollRate.Size = new System.Drawing.Size(53, 13);
			this.labelPollRate.TabIndex = 8;
			this.labelPollRate.Text = "Poll Rate:";
			// 
			// labelDeadZone
			// 
			this.labelDeadZone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelDeadZone.AutoSize = true;
			this.labelDeadZone.Location = new System.Drawing.Point(138, 323);
			this.labelDeadZone.Name = "labelDeadZone";
			this.labelDeadZone.Size = new System.Drawing.Size(64, 13);
			this.labelDeadZone.TabIndex = 10;
			this.labelDeadZone.Text = "Dead Zone:";
			// 
			// textBoxNumericInputPollRate
			// 
			this.textBoxNumericInputPollRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxNumericInputPollRate.DecimalPlaces = 0;
			this.textBoxNumericInputPollRate.Location = new System.Drawing.Point(67, 320);
            this.textBoxNumericInputPollRate.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.textBoxNumericInputPollRate.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.textBoxNumericInputPollRate.Name = "textBoxNumericInputPollRate";
			this.textBoxNumericInputPollRate.Size = new System.Drawing.Size(63, 20);
			this.textBoxNumericInputPollRate.TabIndex = 11;
			this.textBoxNumericInputPollRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxNumericInputPollRate.Units = " msec";
			this.textBoxNumericInputPollRate.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
			// 
			// textBoxNumericInputDeadZone
			// 
			this.textBoxNumericInputDeadZone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxNumericInputDeadZone.DecimalPlaces = 0;
			this.textBoxNumericInputDeadZone.Location = new System.Drawing.Point(208, 320);
            this.textBoxNumericInputDeadZone.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textBoxNumericInputDeadZone.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.textBoxNumericInputDeadZone.Name = "textBoxNumericInputDeadZone";
			this.textBoxNumericInputDeadZone.Size = new System.Drawing.Size(36, 20);
			this.textBoxNumericInputDeadZone.TabIndex = 12;
			this.textBoxNumericInputDeadZone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxNumericInputDeadZone.Units = " %";
			this.textBoxNumericInputDeadZone.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// checkBoxInvertTiltAxis
			// 
			this.checkBoxInvertTiltAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBoxInvertTiltAxis.AutoSize = true;
			this.checkBoxInvertTiltAxis.Location = new System.Drawing.Point(253, 322);
			this.checkBoxInvertTiltAxis.Name = "checkBoxInvertTiltAxis";
			this.checkBoxInvertTiltAxis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxInvertTiltAxis.Size = new System.Drawing.Size(92, 17);
			this.checkBoxInvertTiltAxis.TabIndex = 13;
			this.checkBoxInvertTiltAxis.Text = "Invert Tilt Axis";
			this.checkBoxInvertTiltAxis.UseVisualStyleBackColor = true;
			// 
			// OptionDetailsGeneralDirectInputUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = OptionDetailsGeneralDirectInputUserControl.className;
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);

		}
		
		private IContainer components;
		private ComboBox comboBoxDirectInputDeviceAcquired;
		private TextBox textBoxDeviceProperties;
		private TextBoxNumericInput textBoxNumericInputDeadZone;
		private TextBoxNumericInput textBoxNumericInputPollRate;
		private Label labelDeadZone;
		private Label labelPollRate;
		private CheckBox checkBoxInvertTiltAxis;

		#endregion
        
		#region Public Overrides
		
		/// <summary>
		/// Builds the navigation node for this page, and sets its title to the same text.
		/// </summary>
		protected override void InitializeTreeNode()
		{
			string methodName = "::InitializeTreeNode";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);

			TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
			TreeNodeDetails.Name = "treeNodeGeneralDirectInputUserControl";
			TreeNodeDetails.Text = DEFAULT_TITLE;
			
			Title = DEFAULT_TITLE;
		}
		
		/// <summary>
		/// The manager reloads its stored settings first, so the controls show the persisted values
		/// rather than its in-memory ones.
		/// </summary>
		public override void LoadOptionSettings()
		{
			string methodName = "::LoadOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);

			if (directInputDeviceManager != null)
			{
				directInputDeviceManager.LoadOptionSettings();
				
				this.textBoxNumericInputDeadZone.Value     = directInputDeviceManager.DeadZone;
				// The manager holds PollRate as a double, while the input box works in decimal.
				this.textBoxNumericInputPollRate.Value     = (decimal) directInputDeviceManager.PollRate;
				this.checkBoxInvertTiltAxis.Checked        = directInputDeviceManager.InvertTiltAxis;
			}
		}
		
		/// <summary>
		/// Copies the controls' values into the manager before asking it to persist them; doing it
		/// in the other order would save the old values.
		/// </summary>
		public override void SaveOptionSettings()
		{
			string methodName = "::SaveOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);
			
			if (directInputDeviceManager != null)
			{
				// The cast to int drops any fraction; the box is set to zero decimal places.
				directInputDeviceManager.DeadZone     = (int) this.textBoxNumericInputDeadZone.Value;
				directInputDeviceManager.PollRate     = (double) this.textBoxNumericInputPollRate.Value;
				directInputDeviceManager.InvertTiltAxis = this.checkBoxInvertTiltAxis.Checked;

				directInputDeviceManager.SaveOptionSettings();
			}
		}
		
		/// <summary>
		/// Restores the joystick settings of this page, then reloads through the manager so the
		/// controls show the defaults.
		/// </summary>
		public override void RestoreDefaultOptionSettings()
		{
			string methodName = "::RestoreDefaultOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);
			
			try
			{
				CommonLibrary.Properties.Settings settings = CommonLibrary.Properties.Settings.Default;
				// Each default is read as its stored string from the settings metadata and
				// converted; the invariant culture keeps number parsing independent of the user's
				// locale.
				settings.SettingDirectInputDeviceInstanceGuid = new Guid((string)settings.Properties["SettingDirectInputDeviceInstanceGuid"].DefaultValue);
				settings.SettingDirectInputDevicePollRate = Convert.ToDouble(settings.Properties["SettingDirectInputDevicePollRate"].DefaultValue, System.Globalization.CultureInfo.InvariantCulture);
				settings.SettingDirectInputDeviceDeadZone = Convert.ToInt32(settings.Properties["SettingDirectInputDeviceDeadZone"].DefaultValue, System.Globalization.CultureInfo.InvariantCulture);
				settings.SettingDirectInputInvertTiltAxis = Convert.ToBoolean(settings.Properties["SettingDirectInputInvertTiltAxis"].DefaultValue);
				settings.Save();
				// Reloads through the manager, which pulls the values that were just saved into
				// the controls.
				LoadOptionSettings();
			}
			catch (Exception exception)
			{
				// Failures are only logged; if the error came before this reload, the controls
				// keep their old values.
				Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventId.exceptionError, className + methodName + ": Error restoring default option settings: " + exception.ToString());
			}
		}
		#endregion
		
		#region Private
		
		/// <summary>
		/// The early return matters: selecting the placeholder raises SelectedIndexChanged. With an
		/// empty device list that handler calls this method again, and it then stops here instead
		/// of looping.
		/// </summary>
		private void comboBoxDirectInputDeviceAcquiredClear()
		{
			string methodName = "::comboBoxDirectInputDeviceAcquiredClear";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);

			// Check if control is default title
			if (this.comboBoxDirectInputDeviceAcquired.Items.Contains(DEFAULT_COMBOBOX_TEXT))
			{
				// Already contains the default message
				return;
			}

			// Hide joystick device properties in textbox
			SetControlVisibleState(this.textBoxDeviceProperties,false);
			
			// Update acquired device combobox to default
			this.comboBoxDirectInputDeviceAcquired.Items.Clear();
			// After Clear the placeholder sits at index 0. If the manager's list is not empty at
			// that moment, the selection handler treats index 0 as the first device and acquires
			// it.
			this.comboBoxDirectInputDeviceAcquired.Items.Add(DEFAULT_COMBOBOX_TEXT);
			this.comboBoxDirectInputDeviceAcquired.SelectedItem = DEFAULT_COMBOBOX_TEXT;
		}
		
		/// <summary>
		/// Rebuilds the combo box from the manager's list and reselects the device that was
		/// acquired before. Selecting an item raises the selection handler, which acquires the
		/// device at that index.
		/// </summary>
		private void updateDirectInputDeviceList()
		{
			string methodName = "::UpdateDirectInputDeviceList";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);
			
			// Check device manager class
			if (this.directInputDeviceManager == null)
			{
				return;
			}

			// Get the current acquired device GUID
			Guid guidDeviceInstance = default(Guid);
			// The GUID is captured before the items are cleared, because clearing them can change
			// the acquired device through the selection handler.
			if (this.directInputDeviceManager.DirectInputDeviceAcquired != null)
			{
				DeviceInstance deviceInstance = this.directInputDeviceManager.DirectInputDeviceAcquired.DeviceInformation;
				guidDeviceInstance = deviceInstance.InstanceGuid;
			}
			
			// Clear text in device properties just in case
			this.textBoxDeviceProperties.Text = string.Empty;
			
			// Clear device combo box
			this.comboBoxDirectInputDeviceAcquired.Items.Clear();
			
			try
			{
				List<DeviceInstance> directInputDeviceList = directInputDeviceManager.DirectInputDeviceList;
				// The items were just cleared, so the placeholder check in
				// comboBoxDirectInputDeviceAcquiredClear fails and the placeholder is added.
				if (directInputDeviceList.Count <= 0)
				{
					Debugging.TRACE_EVENT(TraceEventType.Information, (int)TraceEventId.missingInformation, className + methodName + ": No items in device list.");
					
					// No items in list, set to default message
					
					comboBoxDirectInputDeviceAcquiredClear();

					// Return here
					return;
				}

				// Falls back to the first device when none matches. With devices [A, B, C] and B
				// acquired, the index becomes 1 and "B" is selected. With no match, "A" is
				// selected and then acquired.
				int deviceSelectIndex = 0;
				
				// Add devices to combo box
				for (int index = 0; index < directInputDeviceList.Count; index++)
				{
					// Item order must match list order, because the selection handler maps
					// SelectedIndex straight into DirectInputDeviceList.
					this.comboBoxDirectInputDeviceAcquired.Items.Add(directInputDeviceList[index].InstanceName);
					// If several entries carry the matching GUID, the last one wins.
					if (directInputDeviceList[index].InstanceGuid == guidDeviceInstance)
					{
						// Found the current acquired device GUID, save the index
						deviceSelectIndex = index;
					}
				}
				
				// Select current device in combobox
				this.comboBoxDirectInputDeviceAcquired.SelectedItem = directInputDeviceList[deviceSelectIndex].InstanceName;
			}
			catch (Exception exception)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventId.exceptionError, className + methodName + ": FAILED: " + exception.Message);
			}
		}
		
		#endregion
		
		#region Events
		
		/// <summary>
		/// These fields hold the exact delegates subscribed in the constructor.
		/// </summary>
		private EventHandler directInputDeviceManagerDirectInputDeviceAcquiredChangedEventHandler;
		private EventHandler directInputDeviceManagerDirectInputDeviceListChangedEventHandler;
		private DirectInputDeviceManager directInputDeviceManager = null;
		
		private void directInputDeviceManager_DirectInputDeviceListChanged(object sender, EventArgs e)
		{
			string methodName = "::directInputDeviceManager_DirectInputDeviceListChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);
			
			// The manager may raise this event off the UI thread; Invoke re-enters this same
			// method on the control's thread and blocks until it returns.
			if (InvokeRequired)
			{
				try
				{
					// If Invoke fails, for example once the control is gone, the exception is
					// logged and the list is not rebuilt.
					Invoke(new EventHandler(directInputDeviceManager_DirectInputDeviceListChanged), new object[] { sender, e });
				}
				catch (Exception exception)
				{
					string detail = ": Invoke Exception: " + exception.ToString();
					Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventId.invokeError, className + methodName + detail);
				}
			}
			else
			{
				updateDirectInputDeviceList();
			}
		}

		private void directInputDeviceManager_DirectInputDeviceAcquiredChanged(object sender, EventArgs e)
		{
			string methodName = "::directInputDeviceManager_DirectInputDeviceAcquiredChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);

			if (InvokeRequired)
			{
				try
				{
					Invoke(new EventHandler(directInputDeviceManager_DirectInputDeviceAcquiredChanged), new object[] { sender, e });
				}
				catch (Exception exception)
				{
					string detail = ": Invoke Exception: " + exception.ToString();
					Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventId.invokeError, className + methodName + detail);
				}
			}
			else
			{
				// No acquired device means showing the placeholder instead of a device name.
				if ((this.directInputDeviceManager == null) ||
				    (this.directInputDeviceManager.DirectInputDeviceAcquired == null))
				{
					comboBoxDirectInputDeviceAcquiredClear();
				}
				else
				{
					// Selection is made by display name, so with duplicate names the first
					// matching item is chosen. A changed index raises the selection handler, which
					// acquires the device at that index.
					this.comboBoxDirectInputDeviceAcquired.SelectedItem = this.directInputDeviceManager.DirectInputDeviceAcquired.DeviceInformation.InstanceName;
				}
			}
		}
		
		/// <summary>
		/// Maps the selected index to the manager's device list and acquires that device, or
		/// releases the current device when the index has no matching entry.
		/// </summary>
		private void comboBoxDirectInputDeviceAcquired_SelectedIndexChanged(object sender, EventArgs e)
		{
			string methodName = "::comboBoxDirectInputDeviceAcquired_SelectedIndexChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);
			
			this.textBoxDeviceProperties.Clear();
			
			if (this.directInputDeviceManager == null)
			{
				return;
			}
			
			// Index -1 after clearing, or the placeholder at 0 with an empty list, both land here.
			// Releasing the device keeps the manager from holding a device the page no longer
			// shows.
			if ((this.comboBoxDirectInputDeviceAcquired.SelectedIndex < 0) ||
			    (this.comboBoxDirectInputDeviceAcquired.SelectedIndex >= this.directInputDeviceManager.DirectInputDeviceList.Count))
			{
				// Invalid index
				// Force acquire to release
				this.directInputDeviceManager.ReleaseDirectInputDevice();
				
				comboBoxDirectInputDeviceAcquiredClear();
			}
			else
			{
				// Acquires by the GUID at the same position as the selected item, relying on the
				// order kept by updateDirectInputDeviceList.
				this.directInputDeviceManager.AcquireDirectInputDevice(this.directInputDeviceManager.DirectInputDeviceList[this.comboBoxDirectInputDeviceAcquired.SelectedIndex].InstanceGuid);
				
				// Acquisition can fail and leave no device; the properties box then stays cleared,
				// and is hidden too when it was already hidden.
				if (this.directInputDeviceManager.DirectInputDeviceAcquired != null)
				{
					// Update the text box with properties
					SetControlVisibleState(this.textBoxDeviceProperties,true);
					SetControlText(this.textBoxDeviceProperties, this.directInputDeviceManager.GetDirectInputDeviceDescription( this.directInputDeviceManager.DirectInputDeviceAcquired.DeviceInformation.InstanceGuid));
				}
			}
		}
		
		#endregion
	}
}

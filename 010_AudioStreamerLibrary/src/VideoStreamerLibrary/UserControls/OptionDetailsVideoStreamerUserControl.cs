/*
 * Provides an options page, built on OptionDetailsUserControl, for editing the video streamer's
 * persisted settings. Each public property reads or writes one control directly, so the controls
 * hold the edited values between calls. LoadOptionSettings copies Settings.Default into the
 * controls through these properties, SaveOptionSettings copies them back and persists them, and
 * RestoreDefaultOptionSettings resets the store and then reloads. The two combo boxes are filled
 * in the constructor from enum names shown with '-' in place of '_'. Load, save and restore trace
 * any exception instead of throwing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.UserControls.Options;
using VideoStreamerLibrary.AxisProtocol;
using VideoStreamerLibrary.Properties;

namespace VideoStreamerLibrary.UserControls
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class OptionDetailsVideoStreamerUserControl : OptionDetailsUserControl
	{
		/*
		 * Class constants
		 */
		private const string className = "OptionDetailsVideoStreamerUserControl";
		/// <summary>
		/// Used as the tree node text and as Title, both in InitializeTreeNode and
		/// InitializeComponent, so the page label and heading match.
		/// </summary>
		public const string DEFAULT_TITLE = "Video Streamer";
		
		
		/*
		 * Class fields
		 */
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each check box backs one bool property below, whose getter and setter use Checked
		/// directly; no separate field stores the value.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxEnableStatusUpdates;
		private System.Windows.Forms.CheckBox checkBoxMaintainAspectRatio;
		private System.Windows.Forms.CheckBox checkBoxEnableContextMenu;
		private System.Windows.Forms.CheckBox checkBoxStretchToFit;
		private System.Windows.Forms.CheckBox checkBoxShowDebugCoordinates;
		private System.Windows.Forms.CheckBox checkBoxRememberEachDeviceSettings;
		/// <summary>
		/// Holds the UiModeStringType names in display form, with '_' replaced by '-'.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxUiMode;
		private System.Windows.Forms.CheckBox checkBoxShowStatusBar;
		private System.Windows.Forms.CheckBox checkBoxShowToolbar;
		/// <summary>
		/// Holds the MediaTypeStringType names in the same hyphenated display form.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxMediaType;
		/// <summary>
		/// The labels and inputs for name, description and ports are protected, so derived pages
		/// can reach them.
		/// </summary>
		protected System.Windows.Forms.Label LabelDeviceDescription;
		protected System.Windows.Forms.TextBox TextBoxDeviceDescription;
		protected System.Windows.Forms.Label LabelDeviceName;
		protected System.Windows.Forms.TextBox TextBoxDeviceName;
		protected System.Windows.Forms.Label LabelWebPagePort;
		/// <summary>
		/// Both numeric inputs are limited to 0–65535 in InitializeComponent, and their Value is a
		/// decimal, so the port properties cast to and from int.
		/// </summary>
		protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputWebPagePort;
		protected System.Windows.Forms.Label LabelControlPort;
		protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputControlPort;
		
		
		/*
		 * Class properties
		 */
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public string DeviceName
		{
			get { return this.TextBoxDeviceName.Text; }
			set { this.TextBoxDeviceName.Text = value; }
		}
		/// <summary>
		/// Like every property in this class, it is hidden from the designer and the property grid
		/// and is not serialized into InitializeComponent, so values reach the controls only
		/// through LoadOptionSettings or a caller.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DeviceDescription
		{
			get { return this.TextBoxDeviceDescription.Text; }
			set { this.TextBoxDeviceDescription.Text = value; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public bool MaintainAspectRatio
		{
			get { return this.checkBoxMaintainAspectRatio.Checked; }
			set { this.checkBoxMaintainAspectRatio.Checked = value; }
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int RemotePort
		{
			// DecimalPlaces is 0, so the cast drops nothing; for example, a Value of 8080m returns
			// 8080.
			get { return (int)this.TextBoxNumericInputControlPort.Value; }
			set { this.TextBoxNumericInputControlPort.Value = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool StretchToFit
		{
			get { return this.checkBoxStretchToFit.Checked; }
			set { this.checkBoxStretchToFit.Checked = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool ShowStatusBar
		{
			get { return this.checkBoxShowStatusBar.Checked; }
			set { this.checkBoxShowStatusBar.Checked = value; }
		}
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowToolbar
		{
			get { return this.checkBoxShowToolbar.Checked; }
			set { this.checkBoxShowToolbar.Checked = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool ShowDebugCoordinates
		{
			get { return this.checkBoxShowDebugCoordinates.Checked; }
			set { this.checkBoxShowDebugCoordinates.Checked = value; }
		}
		[Browsable(false)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EnableContextMenu
		{
			get { return this.checkBoxEnableContextMenu.Checked; }
			set { this.checkBoxEnableContextMenu.Checked = value; }
		}
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool RememberEachDeviceSettings
		{
			get { return this.checkBoxRememberEachDeviceSettings.Checked; }
			set { this.checkBoxRememberEachDeviceSettings.Checked = value; }
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EnableStatusUpdates
		{
			get { return this.checkBoxEnableStatusUpdates.Checked; }
			set { this.checkBoxEnableStatusUpdates.Checked = value; }
		}
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int WebPagePort
		{
			get { return (int)this.TextBoxNumericInputWebPagePort.Value; }
			set { this.TextBoxNumericInputWebPagePort.Value = value; }
		}
		
		
		/// <summary>
		/// The base constructor runs first, then InitializeComponent creates the controls and the
		/// combo lists are built.
		/// </summary>
		public OptionDetailsVideoStreamerUserControl() : base()
		{
			const string MethodName = "::OptionDetailsVideoStreamerUserControl";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)EventID.GENERIC_MESSAGE, className + MethodName);
			
			// Must come before the combo code below, because the comboBox fields are only assigned
			// here.
			InitializeComponent();
			
			// Pupulate UI Mode strings
			string[] UiModes = System.Enum.GetNames(typeof (UiModeStringType));
			// Clearing drops any design-time items, so the list holds exactly the enum names, in
			// GetNames order.
			this.comboBoxUiMode.Items.Clear();
			// A name such as "X_Y" is added as "X-Y"; SaveOptionSettings reverses this for UI
			// mode.
			foreach (string UiMode in UiModes) { this.comboBoxUiMode.Items.Add(UiMode.Replace('_', '-')); }
			
			// Pupulate Media Type strings
			string[] MediaTypes = System.Enum.GetNames(typeof (MediaTypeStringType));
			this.comboBoxMediaType.Items.Clear();
			foreach (string Mediatype in MediaTypes) { this.comboBoxMediaType.Items.Add(Mediatype.Replace('_', '-')); }
		}
		
		
		/// <summary>
		/// Pushes every stored setting into its control through the matching property; nothing is
		/// written back to the store here.
		/// </summary>
		public override void LoadOptionSettings()
		{
			const string MethodName = "::LoadOptionSettings";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)EventID.GENERIC_MESSAGE, className + MethodName);
			
			// All assignments share one try block, so the first exception skips the ones after it.
			// For example, a null SettingUiMode fails at Replace, which leaves the media type
			// unset.
			try
			{
				// Load the persistent options for this control instance
				this.DeviceName = Settings.Default.SettingDefaultDeviceName;
				this.DeviceDescription = Settings.Default.SettingDefaultDeviceDescription;
				// The Control Port input is backed by SettingDefaultPort through RemotePort.
				this.RemotePort = Settings.Default.SettingDefaultPort;
				this.WebPagePort = Settings.Default.SettingDefaultWebPagePort;
				this.MaintainAspectRatio = Settings.Default.SettingMaintainAspectRatio;
				this.StretchToFit = Settings.Default.SettingStretchToFit;
				this.ShowStatusBar = Settings.Default.SettingShowStatusBar;
				this.ShowToolbar = Settings.Default.SettingShowToolbar;
				this.ShowDebugCoordinates = Settings.Default.SettingShowDebugCoordinates;
				this.EnableContextMenu = Settings.Default.SettingEnableContextMenu;
				this.RememberEachDeviceSettings = Settings.Default.SettingRememberEachDeviceSettings;
				this.EnableStatusUpdates = Settings.Default.SettingEnableStatusUpdates;
				
				// Update option Mode
				string Mode = Settings.Default.SettingUiMode;
				// Turns the stored enum-name form into the displayed form, for example "X_Y" into
				// "X-Y", so it matches an item added by the constructor.
				this.comboBoxUiMode.SelectedItem = Mode.Replace('_', '-');
				
				// Update option Media Type
				this.comboBoxMediaType.SelectedItem = Settings.Default.SettingMediaType;
			}
			// Exception occurred loading option settings
			catch (Exception Ex)
			{
				// The exception is traced and not rethrown, so controls set before the failure
				// keep their new values and the rest keep their old ones.
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)EventID.EXCEPTION_OCCURRED, className + MethodName + ": Error loading option settings: " + Ex.ToString());
			}
		}


		/// <summary>
		/// Mirrors LoadOptionSettings: copies each control value into Settings.Default, then
		/// persists everything with a single Save.
		/// </summary>
		public override void SaveOptionSettings()
		{			
			const string MethodName = "::SaveOptionSettings";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)EventID.GENERIC_MESSAGE, className + MethodName);
			
			try
			{
				// Store user options into persistent settings
				Settings.Default.SettingDefaultDeviceName = this.DeviceName;
				Settings.Default.SettingDefaultDeviceDescription = this.DeviceDescription;
				// RemotePort comes from the Control Port input and is stored as
				// SettingDefaultPort, the same key LoadOptionSettings reads.
				Settings.Default.SettingDefaultPort = this.RemotePort;
				Settings.Default.SettingDefaultWebPagePort = this.WebPagePort;
				Settings.Default.SettingMaintainAspectRatio = this.MaintainAspectRatio;
				Settings.Default.SettingStretchToFit = this.StretchToFit;
				Settings.Default.SettingShowStatusBar = this.ShowStatusBar;
				Settings.Default.SettingShowToolbar = this.ShowToolbar;
				Settings.Default.SettingShowDebugCoordinates = this.ShowDebugCoordinates;
				Settings.Default.SettingEnableContextMenu = this.EnableContextMenu;
				Settings.Default.SettingRememberEachDeviceSettings = this.RememberEachDeviceSettings;
				// Media type is stored as displayed, hyphens included, because LoadOptionSettings
				// assigns it to SelectedItem without conversion.
				Settings.Default.SettingEnableStatusUpdates = this.EnableStatusUpdates;
				
				// Convert the user's string option into the UI-Mode-enum format
				string DisplayModeString = (string)this.comboBoxUiMode.SelectedItem;
				// Converts back to the enum-name form that LoadOptionSettings expects. With no
				// item selected, SelectedItem is null and the stored mode is kept.
				if (DisplayModeString != null)
				{
					Settings.Default.SettingUiMode = DisplayModeString.Replace('-', '_');
				}
				
				// Store the user's Media Type option as shown
				Settings.Default.SettingMediaType = (string)this.comboBoxMediaType.SelectedItem;
				
				// Save writes all the values assigned above to the settings store; without it they
				// last only for this process.
				Settings.Default.Save();
			}
			catch (Exception Ex)
			{
				// Values already assigned to Settings.Default stay in memory even if Save is not
				// reached.
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)EventID.EXCEPTION_OCCURRED, className + MethodName + ": Error saving option settings: " + Ex.ToString());
			}
		}
		
		
		/// <summary>
		/// Returns both the store and the page to default values.
		/// </summary>
		public override void RestoreDefaultOptionSettings()
		{
			const string MethodName = "::RestoreDefaultOptionSettings";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)EventID.GENERIC_MESSAGE, className + MethodName);
			try
			{
				// Reset must come first so that LoadOptionSettings reads the defaults rather than
				// the previous user values.
				Settings.Default.Reset();
				// Without this reload the controls would keep showing the old values, and a later
				// SaveOptionSettings would write them back over the defaults.
				LoadOptionSettings();
			}
			catch (Exception Ex)
			{
				Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)EventID.EXCEPTION_OCCURRED, className + MethodName + ": Error restoring default option settings: " + Ex.ToString());
			}
		}


		/// <summary>
		/// Creates the node kept in TreeNodeDetails, with DEFAULT_TITLE as its text, and sets Title
		/// to the same string.
		/// </summary>
		protected override void InitializeTreeNode()
		{
			const string This = "::InitializeTreeNode";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)EventID.GENERIC_MESSAGE, className + This);

			TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
			// The node Name is the key that TreeNodeCollection key lookups match against.
			TreeNodeDetails.Name = "treeNodeStreamer";
			TreeNodeDetails.Text = DEFAULT_TITLE;
			
			Title = DEFAULT_TITLE;
		}
		
		
		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit Dispose, not from a finalizer,
			// and then lets the base class release its own resources.
			if(disposing && (components != null)) { components.Dispose(); }
			base.Dispose(disposing);
		}
		
		
		/*
		 * Auto-generated code: do not manually edit
		 */
		private void InitializeComponent()
		{
			this.checkBoxEnableStatusUpdates = new System.Windows.Forms.CheckBox();
			this.checkBoxMaintainAspectRatio = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableContextMenu = new System.Windows.Forms.CheckBox();
			this.checkBoxStretchToFit = new System.Windows.Forms.CheckBox();
			this.checkBoxShowDebugCoordinates = new System.Windows.Forms.CheckBox();
			this.checkBoxRememberEachDeviceSettings = new System.Windows.Forms.CheckBox();
			this.comboBoxUiMode = new System.Windows.Forms.ComboBox();
			this.checkBoxShowStatusBar = new System.Windows.Forms.CheckBox();
			this.checkBoxShowToolbar = new System.Windows.Forms.CheckBox();
			this.comboBoxMediaType = new System.Windows.Forms.ComboBox();
			this.LabelDeviceDescription = new System.Windows.Forms.Label();
			this.TextBoxDeviceDescription = new System.Windows.Forms.TextBox();
			this.LabelDeviceName = new System.Windows.Forms.Label();
			this.TextBoxDeviceName = new System.Windows.Forms.TextBox();
			this.LabelWebPagePort = new System.Windows.Forms.Label();
			this.TextBoxNumericInputWebPagePort = new CommonLibrary.Components.TextBoxNumericInput();
			this.LabelControlPort = new System.Windows.Forms.Label();
			this.TextBoxNumericInputControlPort = new CommonLibrary.Components.TextBoxNumericInput();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.LabelDeviceDescription);
			this.PanelMain.Controls.Add(this.TextBoxDeviceDescription);
			this.PanelMain.Controls.Add(this.LabelDeviceName);
			this.PanelMain.Controls.Add(this.TextBoxDeviceName);
			this.PanelMain.Controls.Add(this.LabelWebPagePort);
			this.PanelMain.Controls.Add(this.TextBoxNumericInputWebPagePort);
			this.PanelMain.Controls.Add(this.LabelControlPort);
			this.PanelMain.Controls.Add(this.TextBoxNumericInputControlPort);
			this.PanelMain.Controls.Add(this.checkBoxMaintainAspectRatio);
			this.PanelMain.Controls.Add(this.checkBoxStretchToFit);
			this.PanelMain.Controls.Add(this.checkBoxEnableStatusUpdates);
			this.PanelMain.Controls.Add(this.checkBoxShowStatusBar);
			this.PanelMain.Controls.Add(this.comboBoxMediaType);
			this.PanelMain.Controls.Add(this.checkBoxRememberEachDeviceSettings);
			this.PanelMain.Controls.Add(this.checkBoxShowDebugCoordinates);
			this.PanelMain.Controls.Add(this.checkBoxShowToolbar);
			this.PanelMain.Controls.Add(this.comboBoxUiMode);
			this.PanelMain.Controls.Add(this.checkBoxEnableContextMenu);
			this.PanelMain.Controls.SetChildIndex(this.checkBoxEnableContextMenu, 0);
			this.PanelMain.Controls.SetChildIndex(this.comboBoxUiMode, 0);
			this.PanelMain.Controls.SetChildIndex(this.checkBoxShowToolbar, 0);
			this.PanelMain.Controls.SetChildIndex(this.checkBoxShowDebugCoordinates, 0);
			this.PanelMain.Controls.SetChildIndex(this.checkBoxRememberEachDeviceSettings, 0);
			this.PanelMain.Controls.SetChildIndex(this.comboBoxMediaType, 0);
			this.PanelMain.Controls.SetChildIndex(this.checkBoxShowStatusBar, 0);
			this.PanelMain.Controls.SetChildIndex(this.checkBoxEnableStatusUpdates, 0);
			this.PanelMain.Controls.SetChildIndex(this.checkBoxStretchToFit, 0);
			this.PanelMain.Controls.SetChildIndex(this.checkBoxMaintainAspectRatio, 0);
			this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputControlPort, 0);
			this.PanelMain.Controls.SetChildIndex(this.LabelControlPort, 0);
			this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputWebPagePort, 0);
			this.PanelMain.Controls.SetChildIndex(this.LabelWebPagePort, 0);
			this.PanelMain.Controls.SetChildIndex(this.TextBoxDeviceName, 0);
			this.PanelMain.Controls.SetChildIndex(this.LabelDeviceName, 0);
			this.PanelMain.Controls.SetChildIndex(this.TextBoxDeviceDescription, 0);
			this.PanelMain.Controls.SetChildIndex(this.LabelDeviceDescription, 0);
			// 
			// checkBoxEnableStatusUpdates
			// 
			this.checkBoxEnableStatusUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxEnableStatusUpdates.AutoSize = true;
			this.checkBoxEnableStatusUpdates.Location = new System.Drawing.Point(304, 86);
			this.checkBoxEnableStatusUpdates.Name = "checkBoxEnableStatusUpdates";
			this.checkBoxEnableStatusUpdates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxEnableStatusUpdates.Size = new System.Drawing.Size(135, 17);
			this.checkBoxEnableStatusUpdates.TabIndex = 24;
			this.checkBoxEnableStatusUpdates.Text = "Enable Status Updates";
			this.checkBoxEnableStatusUpdates.UseVisualStyleBackColor = true;
			// 
			// checkBoxMaintainAspectRatio
			// 
			this.checkBoxMaintainAspectRatio.AutoSize = true;
			this.checkBoxMaintainAspectRatio.Location = new System.Drawing.Point(27, 86);
			this.checkBoxMaintainAspectRatio.Name = "checkBoxMaintainAspectRatio";
			this.checkBoxMaintainAspectRatio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxMaintainAspectRatio.Size = new System.Drawing.Size(130, 17);
			this.checkBoxMaintainAspectRatio.TabIndex = 14;
			this.checkBoxMaintainAspectRatio.Text = "Maintain Aspect Ratio";
			this.checkBoxMaintainAspectRatio.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableContextMenu
			// 
			this.checkBoxEnableContextMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxEnableContextMenu.AutoSize = true;
			this.checkBoxEnableContextMenu.Location = new System.Drawing.Point(311, 109);
			this.checkBoxEnableContextMenu.Name = "checkBoxEnableContextMenu";
			this.checkBoxEnableContextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxEnableContextMenu.Size = new System.Drawing.Size(128, 17);
			this.checkBoxEnableContextMenu.TabIndex = 22;
			this.checkBoxEnableContextMenu.Text = "Enable Context Menu";
			this.checkBoxEnableContextMenu.UseVisualStyleBackColor = true;
			// 
			// checkBoxStretchToFit
			// 
			this.checkBoxStretchToFit.AutoSize = true;
			this.checkBoxStretchToFit.Location = new System.Drawing.Point(67, 109);
			this.checkBoxStretchToFit.Name = "checkBoxStretchToFit";
			this.checkBoxStretchToFit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxStretchToFit.Size = new System.Drawing.Size(90, 17);
			this.checkBoxStretchToFit.TabIndex = 15;
			this.checkBoxStretchToFit.Text = "Stretch To Fit";
			this.checkBoxStretchToFit.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowDebugCoordinates
			// 
			this.checkBoxShowDebugCoordinates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxShowDebugCoordinates.AutoSize = true;
			this.checkBoxShowDebugCoordinates.Location = new System.Drawing.Point(292, 132);
			this.checkBoxShowDebugCoordinates.Name = "checkBoxShowDebugCoordinates";
			this.checkBoxShowDebugCoordinates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxShowDebugCoordinates.Size = new System.Drawing.Size(147, 17);
			this.checkBoxShowDebugCoordinates.TabIndex = 21;
			this.checkBoxShowDebugCoordinates.Text = "Show Debug Coordinates";
			this.checkBoxShowDebugCoordinates.UseVisualStyleBackColor = true;
			// 
			// checkBoxRememberEachDeviceSettings
			// 
			this.checkBoxRememberEachDeviceSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxRememberEachDeviceSettings.AutoSize = true;
			this.checkBoxRememberEachDeviceSettings.Location = new System.Drawing.Point(249, 155);
			this.checkBoxRememberEachDeviceSettings.Name = "checkBoxRememberEachDeviceSettings";
			this.checkBoxRememberEachDeviceSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxRememberEachDeviceSettings.Size = new System.Drawing.Size(190, 17);
			this.checkBoxRememberEachDeviceSettings.TabIndex = 23;
			this.checkBoxRememberEachDeviceSettings.Text = "Remember Each Device\'s Settings";
			this.checkBoxRememberEachDeviceSettings.UseVisualStyleBackColor = true;
			// 
			// comboBoxUiMode
			// 
			this.comboBoxUiMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxUiMode.FormattingEnabled = true;
			this.comboBoxUiMode.Location = new System.Drawing.Point(318, 178);
			this.comboBoxUiMode.Name = "comboBoxUiMode";
			this.comboBoxUiMode.Size = new System.Drawing.Size(121, 21);
			this.comboBoxUiMode.TabIndex = 19;
			this.comboBoxUiMode.Text = "UI Mode";
			// 
			// checkBoxShowStatusBar
			// 
			this.checkBoxShowStatusBar.AutoSize = true;
			this.checkBoxShowStatusBar.Location = new System.Drawing.Point(52, 132);
			this.checkBoxShowStatusBar.Name = "checkBoxShowStatusBar";
			this.checkBoxShowStatusBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxShowStatusBar.Size = new System.Drawing.Size(105, 17);
			this.checkBoxShowStatusBar.TabIndex = 16;
			this.checkBoxShowStatusBar.Text = "Show Status Bar";
			this.checkBoxShowStatusBar.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowToolbar
			// 
			this.checkBoxShowToolbar.AutoSize = true;
			this.checkBoxShowToolbar.Location = new System.Drawing.Point(65, 155);
			this.checkBoxShowToolbar.Name = "checkBoxShowToolbar";
			this.checkBoxShowToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxShowToolbar.Size = new System.Drawing.Size(92, 17);
			this.checkBoxShowToolbar.TabIndex = 17;
			this.checkBoxShowToolbar.Text = "Show Toolbar";
			this.checkBoxShowToolbar.UseVisualStyleBackColor = true;
			// 
			// comboBoxMediaType
			// 
			this.comboBoxMediaType.FormattingEnabled = true;
			this.comboBoxMediaType.Location = new System.Drawing.Point(50, 178);
			this.comboBoxMediaType.Name = "comboBoxMediaType";
			this.comboBoxMediaType.Size = new System.Drawing.Size(107, 21);
			this.comboBoxMediaType.TabIndex = 18;
			this.comboBoxMediaType.Text = "Media Type";
			// 
			// LabelDeviceDescription
			// 
			this.LabelDeviceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LabelDeviceDescription.AutoSize = true;
			this.LabelDeviceDescription.Location = new System.Drawing.Point(236, 63);
			this.LabelDeviceDescription.Name = "LabelDeviceDescription";
			this.LabelDeviceDescription.Size = new System.Drawing.Size(97, 13);
			this.LabelDeviceDescription.TabIndex = 50;
			this.LabelDeviceDescription.Text = "Device Description";
			// 
			// TextBoxDeviceDescription
			// 
			this.TextBoxDeviceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBoxDeviceDescription.Location = new System.Drawing.Point(339, 60);
			this.TextBoxDeviceDescription.Name = "TextBoxDeviceDescription";
			this.TextBoxDeviceDescription.Size = new System.Drawing.Size(100, 20);
			this.TextBoxDeviceDescription.TabIndex = 49;
			// 
			// LabelDeviceName
			// 
			this.LabelDeviceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LabelDeviceName.AutoSize = true;
			this.LabelDeviceName.Location = new System.Drawing.Point(261, 37);
			this.LabelDeviceName.Name = "LabelDeviceName";
			this.LabelDeviceName.Size = new System.Drawing.Size(72, 13);
			this.LabelDeviceName.TabIndex = 48;
			this.LabelDeviceName.Text = "Device Name";
			// 
			// TextBoxDeviceName
			// 
			this.TextBoxDeviceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBoxDeviceName.Location = new System.Drawing.Point(339, 34);
			this.TextBoxDeviceName.Name = "TextBoxDeviceName";
			this.TextBoxDeviceName.Size = new System.Drawing.Size(100, 20);
			this.TextBoxDeviceName.TabIndex = 47;
			// 
			// LabelWebPagePort
			// 
			this.LabelWebPagePort.AutoSize = true;
			this.LabelWebPagePort.Location = new System.Drawing.Point(26, 63);
			this.LabelWebPagePort.Name = "LabelWebPagePort";
			this.LabelWebPagePort.Size = new System.Drawing.Size(80, 13);
			this.LabelWebPagePort.TabIndex = 46;
			this.LabelWebPagePort.Text = "Web Page Port";
			// 
			// TextBoxNumericInputWebPagePort
			// 
			this.TextBoxNumericInputWebPagePort.DecimalPlaces = 0;
			this.TextBoxNumericInputWebPagePort.Location = new System.Drawing.Point(112, 60);
			this.TextBoxNumericInputWebPagePort.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.TextBoxNumericInputWebPagePort.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.TextBoxNumericInputWebPagePort.Name = "TextBoxNumericInputWebPagePort";
			this.TextBoxNumericInputWebPagePort.Size = new System.Drawing.Size(45, 20);
			this.TextBoxNumericInputWebPagePort.TabIndex = 45;
			this.TextBoxNumericInputWebPagePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBoxNumericInputWebPagePort.Units = "";
			this.TextBoxNumericInputWebPagePort.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// LabelControlPort
			// 
			this.LabelControlPort.AutoSize = true;
			this.LabelControlPort.Location = new System.Drawing.Point(44, 37);
			this.LabelControlPort.Name = "LabelControlPort";
			this.LabelControlPort.Size = new System.Drawing.Size(62, 13);
			this.LabelControlPort.TabIndex = 44;
			this.LabelControlPort.Text = "Control Port";
			// 
			// TextBoxNumericInputControlPort
			// 
			this.TextBoxNumericInputControlPort.DecimalPlaces = 0;
			this.TextBoxNumericInputControlPort.Location = new System.Drawing.Point(112, 34);
			this.TextBoxNumericInputControlPort.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.TextBoxNumericInputControlPort.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.TextBoxNumericInputControlPort.Name = "TextBoxNumericInputControlPort";
			this.TextBoxNumericInputControlPort.Size = new System.Drawing.Size(45, 20);
			this.TextBoxNumericInputControlPort.TabIndex = 43;
			this.TextBoxNumericInputControlPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBoxNumericInputControlPort.Units = "";
			this.TextBoxNumericInputControlPort.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// OptionDetailsVideoStreamerUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = className;
			this.Size = new System.Drawing.Size(447, 350);
			this.Title = DEFAULT_TITLE;
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}

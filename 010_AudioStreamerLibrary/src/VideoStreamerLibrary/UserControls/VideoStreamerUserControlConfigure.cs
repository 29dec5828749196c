/*
 * A WinForms panel that shows and edits the display settings of the VideoStreamer it gets from its
 * base control. When OnNetworkDevicePropertyChanged runs, it copies the streamer's connection,
 * playback and display-field state into the check boxes, combo boxes and play button, with the
 * change handlers detached while it does so. Each handler then sends one control's new value back
 * through a matching Set call on the streamer, and the play button switches between Play and Stop.
 * The constructor must run InitializeComponent before initializeProperties, which sizes icons from
 * the play button and fills the combo boxes that the designer code creates.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Properties;
using VideoStreamerLibrary.AxisProtocol;

namespace VideoStreamerLibrary.UserControls
// ----------------------------------------------------------------------------
{
	/// <summary>
	/// ComVisible(false) keeps this control out of COM type exposure even when the assembly as a
	/// whole is COM-visible.
	/// </summary>
	[ComVisible(false)]
public class VideoStreamerUserControlConfigure : VideoStreamerUserControl
//	----------------------------------------------------------------------------
	{
		/// <summary>
		/// Every trace message starts with this name, followed by the calling method's methodName
		/// constant.
		/// </summary>
		const string className = "VideoStreamerUserControlConfigure";
		//
		// Designer fields
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// These controls are created and placed by InitializeComponent, and the handlers below
		/// read their Checked or SelectedIndex values.
		/// </summary>
		private CheckBox checkBoxMaintainAspectRatio;
		private CheckBox checkBoxStretchToFit;
		private CheckBox checkBoxShowStatusBar;
		private CheckBox checkBoxShowToolbar;
		private ComboBox comboBoxMediaType;
		private ComboBox comboBoxUiMode;
		private Button buttonPlay;
		private CheckBox checkBoxShowDebugCoordinates;
		private CheckBox checkBoxEnableContextMenu;
		private CheckBox checkBoxRememberEachDeviceSettings;
		private CheckBox checkBoxEnableStatusUpdates;
		//	----------------------------------------------------------------------------
		// Other fields
		Image play;
		/// <summary>
		/// Play and stop icons are scaled in initializeProperties, and
		/// OnNetworkDevicePropertyChanged swaps them on buttonPlay so the icon shows what a click
		/// will do.
		/// </summary>
		Image stop;
		/// <summary>
		/// These hold the enum member names in Enum.GetNames order, and the combo boxes list them
		/// in the same order. The handlers cast SelectedIndex back to the enum, so the matching
		/// member is only found when the enum values run 0, 1, 2 and so on in that order.
		/// </summary>
		string[] uiModes;
		string[] mediaTypes;
		/// <summary>
		/// These delegates are built once in initializeProperties, and enableEvents and
		/// disableEvents attach and detach these same instances.
		/// </summary>
		private EventHandler maintainAspectRatioCheckedChanged;
		private EventHandler stretchToFitCheckedChanged;
		private EventHandler showStatusBarCheckedChanged;
		private EventHandler showToolbarCheckedChanged;
		private EventHandler mediaTypeSelectedIndexChanged;
		private EventHandler modeSelectedIndexChanged;
		private EventHandler showDebugCoordinatesCheckedChanged;
		private EventHandler enableContextMenuCheckedChanged;
		private EventHandler rememberEachDeviceSettingsCheckedChanged;
		private EventHandler enableStatusUpdatesCheckedChanged;
		//	----------------------------------------------------------------------------
		protected override void Dispose( 
			bool disposing)
			//	----------------------------------------------------------------------------
		{
			// The designer container is disposed only on an explicit Dispose (disposing true). The
			// base class is always given its turn.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//	----------------------------------------------------------------------------
		private void InitializeComponent()
		//	----------------------------------------------------------------------------
		{
			this.checkBoxMaintainAspectRatio = new System.Windows.Forms.CheckBox();
			this.checkBoxStretchToFit = new System.Windows.Forms.CheckBox();
			this.checkBoxShowStatusBar = new System.Windows.Forms.CheckBox();
			this.checkBoxShowToolbar = new System.Windows.Forms.CheckBox();
			this.comboBoxMediaType = new System.Windows.Forms.ComboBox();
			this.comboBoxUiMode = new System.Windows.Forms.ComboBox();
			this.buttonPlay = new System.Windows.Forms.Button();
			this.checkBoxShowDebugCoordinates = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableContextMenu = new System.Windows.Forms.CheckBox();
			this.checkBoxRememberEachDeviceSettings = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableStatusUpdates = new System.Windows.Forms.CheckBox();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.checkBoxEnableStatusUpdates);
			this.PanelMain.Controls.Add(this.checkBoxMaintainAspectRatio);
			this.PanelMain.Controls.Add(this.checkBoxEnableContextMenu);
			this.PanelMain.Controls.Add(this.checkBoxStretchToFit);
			this.PanelMain.Controls.Add(this.checkBoxShowDebugCoordinates);
			this.PanelMain.Controls.Add(this.checkBoxRememberEachDeviceSettings);
			this.PanelMain.Controls.Add(this.comboBoxUiMode);
			this.PanelMain.Controls.Add(this.checkBoxShowStatusBar);
			this.PanelMain.Controls.Add(this.checkBoxShowToolbar);
			this.PanelMain.Controls.Add(this.comboBoxMediaType);
			this.PanelMain.Controls.Add(this.buttonPlay);
			this.PanelMain.Size = new System.Drawing.Size(312, 171);
			// 
			// checkBoxMaintainAspectRatio
			// 
			this.checkBoxMaintainAspectRatio.AutoSize = true;
			this.checkBoxMaintainAspectRatio.Location = new System.Drawing.Point(3, 3);
			this.checkBoxMaintainAspectRatio.Name = "checkBoxMaintainAspectRatio";
			this.checkBoxMaintainAspectRatio.Size = new System.Drawing.Size(130, 17);
			this.checkBoxMaintainAspectRatio.TabIndex = 0;
			this.checkBoxMaintainAspectRatio.Text = "Maintain Aspect Ratio";
			this.checkBoxMaintainAspectRatio.UseVisualStyleBackColor = true;
			// 
			// checkBoxStretchToFit
			// 
			this.checkBoxStretchToFit.AutoSize = true;
			this.checkBoxStretchToFit.Location = new System.Drawing.Point(3, 26);
			this.checkBoxStretchToFit.Name = "checkBoxStretchToFit";
			this.checkBoxStretchToFit.Size = new System.Drawing.Size(90, 17);
			this.checkBoxStretchToFit.TabIndex = 1;
			this.checkBoxStretchToFit.Text = "Stretch To Fit";
			this.checkBoxStretchToFit.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowStatusBar
			// 
			this.checkBoxShowStatusBar.AutoSize = true;
			this.checkBoxShowStatusBar.Location = new System.Drawing.Point(3, 49);
			this.checkBoxShowStatusBar.Name = "checkBoxShowStatusBar";
			this.checkBoxShowStatusBar.Size = new System.Drawing.Size(105, 17);
			this.checkBoxShowStatusBar.TabIndex = 2;
			this.checkBoxShowStatusBar.Text = "Show Status Bar";
			this.checkBoxShowStatusBar.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowToolbar
			// 
			this.checkBoxShowToolbar.AutoSize = true;
			this.checkBoxShowToolbar.Location = new System.Drawing.Point(3, 72);
			this.checkBoxShowToolbar.Name = "checkBoxShowToolbar";
			this.checkBoxShowToolbar.Size = new System.Drawing.Size(92, 17);
			this.checkBoxShowToolbar.TabIndex = 3;
			this.checkBoxShowToolbar.Text = "Show Toolbar";
			this.checkBoxShowToolbar.UseVisualStyleBackColor = true;
			// 
			// comboBoxMediaType
			// 
			this.comboBoxMediaType.FormattingEnabled = true;
			this.comboBoxMediaType.Location = new System.Drawing.Point(30, 130);
			this.comboBoxMediaType.Name = "comboBoxMediaType";
			this.comboBoxMediaType.Size = new System.Drawing.Size(107, 21);
			this.comboBoxMediaType.TabIndex = 4;
			this.comboBoxMediaType.Text = "Media Type";
			// 
			// comboBoxUiMode
			// 
			this.comboBoxUiMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxUiMode.FormattingEnabled = true;
			this.comboBoxUiMode.Location = new System.Drawing.Point(188, 130);
			this.comboBoxUiMode.Name = "comboBoxUiMode";
			this.comboBoxUiMode.Size = new System.Drawing.Size(121, 21);
			this.comboBoxUiMode.TabIndex = 5;
			this.comboBoxUiMode.Text = "UI Mode";
			// 
			// buttonPlay
			// 
			this.buttonPlay.Location = new System.Drawing.Point(3, 130);
			this.buttonPlay.Name = "buttonPlay";
			this.buttonPlay.Size = new System.Drawing.Size(21, 21);
			this.buttonPlay.TabIndex = 6;
			this.buttonPlay.UseVisualStyleBackColor = true;
			this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
			// 
			// checkBoxShowDebugCoordinates
			// 
			this.checkBoxShowDebugCoordinates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxShowDebugCoordinates.AutoSize = true;
			this.checkBoxShowDebugCoordinates.Location = new System.Drawing.Point(162, 49);
			this.checkBoxShowDebugCoordinates.Name = "checkBoxShowDebugCoordinates";
			this.checkBoxShowDebugCoordinates.Size = new System.Drawing.Size(147, 17);
			this.checkBoxShowDebugCoordinates.TabIndex = 7;
			this.checkBoxShowDebugCoordinates.Text = "Show Debug Coordinates";
			this.checkBoxShowDebugCoordinates.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableContextMenu
			// 
			this.checkBoxEnableContextMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxEnableContextMenu.AutoSize = true;
			this.checkBoxEnableContextMenu.Location = new System.Drawing.Point(162, 26);
			this.checkBoxEnableContextMenu.Name = "checkBoxEnableContextMenu";
			this.checkBoxEnableContextMenu.Size = new System.Drawing.Size(128, 17);
			this.checkBoxEnableContextMenu.TabIndex = 8;
			this.checkBoxEnableContextMenu.Text = "Enable Context Menu";
			this.checkBoxEnableContextMenu.UseVisualStyleBackColor = true;
			// 
			// checkBoxRememberEachDeviceSettings
			// 
			this.checkBoxRememberEachDeviceSettings.AutoSize = true;
			this.checkBoxRememberEachDeviceSettings.Location = new System.Drawing.Point(3, 95);
			this.checkBoxRememberEachDeviceSettings.Name = "checkBoxRememberEachDeviceSettings";
			this.checkBoxRememberEachDeviceSettings.Size = new System.Drawing.Size(190, 17);
			this.checkBoxRememberEachDeviceSettings.TabIndex = 9;
			this.checkBoxRememberEachDeviceSettings.Text = "Remember Each Device\'s Settings";
			this.checkBoxRememberEachDeviceSettings.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableStatusUpdates
			// 
			this.checkBoxEnableStatusUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxEnableStatusUpdates.AutoSize = true;
			this.checkBoxEnableStatusUpdates.Location = new System.Drawing.Point(162, 3);
			this.checkBoxEnableStatusUpdates.Name = "checkBoxEnableStatusUpdates";
			this.checkBoxEnableStatusUpdates.Size = new System.Drawing.Size(135, 17);
			this.checkBoxEnableStatusUpdates.TabIndex = 10;
			this.checkBoxEnableStatusUpdates.Text = "Enable Status Updates";
			this.checkBoxEnableStatusUpdates.UseVisualStyleBackColor = true;
			// 
			// VideoStreamerUserControlConfigure
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "VideoStreamerUserControlConfigure";
			this.Size = new System.Drawing.Size(312, 171);
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);
		}
		//	----------------------------------------------------------------------------
		public VideoStreamerUserControlConfigure()
			//	----------------------------------------------------------------------------
		{
			const string methodName = "::VideoStreamerUserControlConfigure";

			// Each method logs a verbose entry trace under the Device trace code, with className
			// joined to its own methodName.
			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The designer controls must exist before initializeProperties reads buttonPlay's size
			// and fills the combo boxes.
			InitializeComponent();

			initializeProperties();

			return;
		}// VideoStreamerUserControlConfigure
		 //	----------------------------------------------------------------------------
		protected override void OnNetworkDevicePropertyChanged()
		 //	----------------------------------------------------------------------------
		{
			const string methodName = "::OnNetworkDevicePropertyChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The panel is filled only for a connected streamer. A null VideoStreamer or any other
			// connection state falls to Disable.
			if ((VideoStreamer != null) && (VideoStreamer.ConnectionState == ConnectionStateType.Connected))
			{
				Enable();

				// Playback counts as active only when both flags are true, the same test
				// buttonPlay_Click uses, so the icon always matches the action a click performs.
				// While playing, the media type box is locked.
				if (VideoStreamer.IsPlaying && VideoStreamer.VideoPanelIsPlaying)
				{
					buttonPlay.Image = stop;

					// The Enabled property is written only when it actually changes.
					if (comboBoxMediaType.Enabled)
					{
						comboBoxMediaType.Enabled = false;
					}
				}
				else
				{
					buttonPlay.Image = play;

					if (!comboBoxMediaType.Enabled)
					{
						comboBoxMediaType.Enabled = true;
					}
				}

				// The enum name gets hyphens for underscores to match the combo items loaded in
				// initializeProperties; for example, a member A_B is listed as "A-B".
				string mediaType = VideoStreamer.MediaType.ToString().Replace('_', '-');
				// Handlers are still attached here, so changing SelectedItem raises
				// comboBoxMediaType_SelectedIndexChanged. That handler skips SetMediaType because
				// the streamer already has this type.
				if (comboBoxMediaType.Text != mediaType)
				{
					comboBoxMediaType.SelectedItem = mediaType;
				}

				AxisProtocol.DisplayFieldsType displayFields = VideoStreamer.DisplayFields;
				// With no display fields, the check boxes and UI mode box keep their previous
				// values.
				if (displayFields != null)
				{
					// The handlers are detached so the assignments below only refresh the screen
					// and do not echo each value back to the streamer through its Set call.
					disableEvents();

					comboBoxUiMode.SelectedItem = displayFields.UIMode.ToString().Replace('_', '-');
					checkBoxMaintainAspectRatio.Checked = displayFields.MaintainAspectRatio;
					checkBoxStretchToFit.Checked = displayFields.StretchToFit;
					checkBoxShowStatusBar.Checked = displayFields.ShowStatusBar;
					checkBoxShowToolbar.Checked = displayFields.ShowToolbar;
					// Debug coordinates, remember-settings and status-updates come from the
					// streamer itself, not from displayFields.
					checkBoxShowDebugCoordinates.Checked = VideoStreamer.ShowDebugCoordinates;
					checkBoxEnableContextMenu.Checked = displayFields.EnableContextMenu;
					checkBoxRememberEachDeviceSettings.Checked = VideoStreamer.RememberEachDeviceSettings;
					checkBoxEnableStatusUpdates.Checked = VideoStreamer.EnableStatusUpdates;

					// The handlers are reattached here. If any assignment above throws, this line
					// is not reached and the handlers stay detached.
					enableEvents();
				}
			}
			else
			{
				// The panel is disabled when there is no streamer or it is not connected.
				Disable();
			}

			return;
		}// OnNetworkDevicePropertyChanged
        //	----------------------------------------------------------------------------
        void initializeProperties()
        //	----------------------------------------------------------------------------
        {
			const string methodName = "::initializeProperties";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// Enum.GetNames returns names ordered by underlying value, which fixes the item order
			// and so the index-to-enum casts in the handlers.
			uiModes = Enum.GetNames(typeof(UiModeStringType));
            mediaTypes = Enum.GetNames(typeof(MediaTypeStringType));

            // Load button images
            {
                // The scale factor is the button height minus 6 pixels over the play image height,
                // as a percentage. With the designer height of 21 and a 30-pixel image, that gives
                // 15/30 = 0.5, so 50.
                float percent = (float)(buttonPlay.Size.Height - 6) / (float)Resources.play.Size.Height;
                percent *= 100;

                // The percentage is truncated to an integer, and the same factor is used for both
                // icons so they come out the same size.
                play = ResizeImage(Resources.play, (int)percent);
                stop = ResizeImage(Resources.stop_out, (int)percent);
            }
            // Load combo box defaults
            {
                // Load UI Mode selection box
                comboBoxUiMode.Items.Clear();
                // Loop through each enum and load it as a selectable value.
                foreach (string s in uiModes)
                {
                    // Underscores in enum names appear as hyphens in the list, the same form
                    // OnNetworkDevicePropertyChanged matches against.
                    comboBoxUiMode.Items.Add(s.Replace('_', '-'));
                }

                // Load media type selection box
                comboBoxMediaType.Items.Clear();
                // Media types are loaded the same way, so item index equals enum order.
                foreach (string s in mediaTypes)
                {
                    comboBoxMediaType.Items.Add(s.Replace('_', '-'));
                }
            }
            // Set event handlers
            {
                // Each handler is wrapped once so the same delegate can be added and removed many
                // times.
                maintainAspectRatioCheckedChanged = new EventHandler(checkBoxMaintainAspectRatio_CheckedChanged);
                stretchToFitCheckedChanged = new EventHandler(checkBoxStretchToFit_CheckedChanged);
                showStatusBarCheckedChanged = new EventHandler(checkBoxShowStatusBar_CheckedChanged);
                showToolbarCheckedChanged = new EventHandler(checkBoxShowToolbar_CheckedChanged);
                mediaTypeSelectedIndexChanged = new EventHandler(comboBoxMediaType_SelectedIndexChanged);
                modeSelectedIndexChanged = new EventHandler(comboBoxUiMode_SelectedIndexChanged);
                showDebugCoordinatesCheckedChanged = new EventHandler(checkBoxShowDebugCoordinates_CheckedChanged);
                enableContextMenuCheckedChanged = new EventHandler(checkBoxEnableContextMenu_CheckedChanged);
                rememberEachDeviceSettingsCheckedChanged = new EventHandler(checkBoxRememberEachDeviceSettings_CheckedChanged);
                enableStatusUpdatesCheckedChanged = new EventHandler(checkBoxEnableStatusUpdates_CheckedChanged);
                // Handlers are attached only after both lists are filled, so loading the items
                // cannot reach the streamer through them.
                enableEvents();
            }

            return;
		}// initializeProperties
		 //	----------------------------------------------------------------------------
		void enableEvents()
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::enableEvents";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// Each call adds another subscription. Calls must alternate with disableEvents, or a
			// change would run its handler more than once.
			checkBoxMaintainAspectRatio.CheckedChanged += maintainAspectRatioCheckedChanged;
			checkBoxStretchToFit.CheckedChanged += stretchToFitCheckedChanged;
			checkBoxShowStatusBar.CheckedChanged += showStatusBarCheckedChanged;
			checkBoxShowToolbar.CheckedChanged += showToolbarCheckedChanged;
			comboBoxMediaType.SelectedIndexChanged += mediaTypeSelectedIndexChanged;
			comboBoxUiMode.SelectedIndexChanged += modeSelectedIndexChanged;
			checkBoxShowDebugCoordinates.CheckedChanged += showDebugCoordinatesCheckedChanged;
			checkBoxEnableContextMenu.CheckedChanged += enableContextMenuCheckedChanged;
			checkBoxRememberEachDeviceSettings.CheckedChanged += rememberEachDeviceSettingsCheckedChanged;			
			checkBoxEnableStatusUpdates.CheckedChanged += enableStatusUpdatesCheckedChanged;

			return;
		}// enableEvents
         //	----------------------------------------------------------------------------
        void disableEvents()
        //	----------------------------------------------------------------------------
        {
			const string methodName = "::disableEvents";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// Removing a delegate that is not attached does nothing, so an extra call here is
			// harmless.
			checkBoxMaintainAspectRatio.CheckedChanged -= maintainAspectRatioCheckedChanged;
            checkBoxStretchToFit.CheckedChanged -= stretchToFitCheckedChanged;
            checkBoxShowStatusBar.CheckedChanged -= showStatusBarCheckedChanged;
            checkBoxShowToolbar.CheckedChanged -= showToolbarCheckedChanged;
            comboBoxMediaType.SelectedIndexChanged -= mediaTypeSelectedIndexChanged;
            comboBoxUiMode.SelectedIndexChanged -= modeSelectedIndexChanged;
			checkBoxShowDebugCoordinates.CheckedChanged -= showDebugCoordinatesCheckedChanged;
			checkBoxEnableContextMenu.CheckedChanged -= enableContextMenuCheckedChanged;
			checkBoxRememberEachDeviceSettings.CheckedChanged -= rememberEachDeviceSettingsCheckedChanged;
			checkBoxEnableStatusUpdates.CheckedChanged -= enableStatusUpdatesCheckedChanged;

			return;
		}// disableEvents
		 //	----------------------------------------------------------------------------
		void checkBoxMaintainAspectRatio_CheckedChanged( object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::checkBoxMaintainAspectRatio_CheckedChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// This runs for user clicks and for any programmatic change made while handlers are
			// attached, and sends the new Checked value to the streamer.
			VideoStreamer.SetMaintainAspectRatioState(checkBoxMaintainAspectRatio.Checked);

			return;
		}// checkBoxMaintainAspectRatio_CheckedChanged
		 //	----------------------------------------------------------------------------
		void checkBoxStretchToFit_CheckedChanged(object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::checkBoxStretchToFit_CheckedChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The new stretch-to-fit state is sent to the streamer.
			VideoStreamer.SetStretchToFitState(checkBoxStretchToFit.Checked);

			return;
		}// checkBoxStretchToFit_CheckedChanged
		//	----------------------------------------------------------------------------
		void checkBoxShowStatusBar_CheckedChanged(object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::checkBoxShowStatusBar_CheckedChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The new status bar visibility is sent to the streamer.
			VideoStreamer.SetShowStatusBarState(checkBoxShowStatusBar.Checked);

			return;
		}// checkBoxShowStatusBar_CheckedChanged
		//	----------------------------------------------------------------------------
		void checkBoxShowToolbar_CheckedChanged(object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::checkBoxShowToolbar_CheckedChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The new toolbar visibility is sent to the streamer.
			VideoStreamer.SetShowToolbarState(checkBoxShowToolbar.Checked);

			return;
		}// checkBoxShowToolbar_CheckedChanged
		//	----------------------------------------------------------------------------
		void checkBoxShowDebugCoordinates_CheckedChanged(object sender, System.EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::checkBoxShowDebugCoordinates_CheckedChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The debug-coordinates flag goes to the streamer, and OnNetworkDevicePropertyChanged
			// reads it back from VideoStreamer.ShowDebugCoordinates, not from displayFields.
			VideoStreamer.SetShowDebugCoordinatesState(checkBoxShowDebugCoordinates.Checked);

			return;
		}// checkBoxShowDebugCoordinates_CheckedChanged
		//	----------------------------------------------------------------------------
		void buttonPlay_Click(object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::buttonPlay_Click";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// This is the same two-flag test that picks the stop icon, so a click on the stop icon
			// stops and any other state starts playback.
			if (VideoStreamer.IsPlaying && VideoStreamer.VideoPanelIsPlaying)
			{
				// The icon is not changed here; it changes when OnNetworkDevicePropertyChanged
				// next runs.
				VideoStreamer.Stop();
			}
			else
			{
				VideoStreamer.Play();
			}

			return;
		}// buttonPlay_Click
		//	----------------------------------------------------------------------------
		void comboBoxUiMode_SelectedIndexChanged(object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::comboBoxUiMode_SelectedIndexChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The index is cast straight to the enum. With no item selected, SelectedIndex is -1,
			// which casts to a value with no named member.
			VideoStreamer.SetUiMode((UiModeStringType) comboBoxUiMode.SelectedIndex);

			return;
		}// comboBoxUiMode_SelectedIndexChanged
		//	----------------------------------------------------------------------------
		void comboBoxMediaType_SelectedIndexChanged(object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::comboBoxMediaType_SelectedIndexChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The list index maps to the enum by position, as built in initializeProperties.
			MediaTypeStringType mediaType = (MediaTypeStringType)comboBoxMediaType.SelectedIndex;

			// SetMediaType is skipped when the type is unchanged, which happens when
			// OnNetworkDevicePropertyChanged reselects the streamer's current type.
			if (VideoStreamer.MediaType != mediaType)
			{
				VideoStreamer.SetMediaType(mediaType);
			}

			return;
		}// comboBoxMediaType_SelectedIndexChanged
		//	----------------------------------------------------------------------------
		void checkBoxEnableContextMenu_CheckedChanged(object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::checkBoxEnableContextMenu_CheckedChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The new context-menu state is sent to the streamer.
			VideoStreamer.SetEnableContextMenuState(checkBoxEnableContextMenu.Checked);

			return;
		}// checkBoxEnableContextMenu_CheckedChanged
		//	----------------------------------------------------------------------------
		void checkBoxRememberEachDeviceSettings_CheckedChanged(object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{

			const string methodName = "::checkBoxRememberEachDeviceSettings_CheckedChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The remember-settings state is sent to the streamer, which
			// OnNetworkDevicePropertyChanged reads back as RememberEachDeviceSettings.
			VideoStreamer.SetRememberEachDeviceSettingsState(checkBoxRememberEachDeviceSettings.Checked);

			return;
		}// checkBoxRememberEachDeviceSettings_CheckedChanged
		//	----------------------------------------------------------------------------
		void checkBoxEnableStatusUpdates_CheckedChanged(object sender, EventArgs e)
		//	----------------------------------------------------------------------------
		{
			const string methodName = "::checkBoxEnableStatusUpdates_CheckedChanged";

			CommonLibrary.Debugging.TRACE_EVENT (
				TraceEventType.Verbose,
				(int)(ProgramTracing.TraceCodes.Device),
				className + methodName);

			// The status-updates state is sent to the streamer, which
			// OnNetworkDevicePropertyChanged reads back as EnableStatusUpdates.
			VideoStreamer.SetEnableStatusUpdatesState(checkBoxEnableStatusUpdates.Checked);

			return;
		}// checkBoxEnableStatusUpdates_CheckedChanged
	}// EVENT-RESPONSE::VideoStreamerUserControlConfigure
}// VideoStreamerLibrary.UserControls

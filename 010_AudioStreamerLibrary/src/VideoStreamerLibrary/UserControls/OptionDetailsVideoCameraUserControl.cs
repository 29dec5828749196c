/*
 * Binds one options page of checkboxes, numeric inputs and two combo boxes to two settings stores:
 * the camera controller library's settings and the video streamer library's settings. The
 * constructor runs InitializeComponent and then fills both combo boxes from enum names, with
 * underscores shown as hyphens. LoadOptionSettings copies stored values into the controls through
 * the wrapper properties, and SaveOptionSettings copies them back and saves both stores.
 * RestoreDefaultOptionSettings resets only the video streamer store and then reloads. Each handler
 * traces and swallows its own exceptions, so callers never see a failure.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using VideoStreamerLibrary.AxisProtocol;
using CommonLibrary;

namespace VideoStreamerLibrary.UserControls
{
    /// <summary>
    /// Defines the Video category in the Options pane as a user control to get added as a child of
    /// a parent user control that provides all other behaviors.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class OptionDetailsVideoCameraUserControl : CommonLibrary.UserControls.Options.OptionDetailsUserControl
    {
        /// <summary>Name of this class for debugging purposes.</summary>
        private const string className = "OptionDetailsVideoCameraUserControl";

        /// <summary>Default title that is shown in the Options tree and details panes.</summary>
        public const string DEFAULT_TITLE = "Video";

        /// <summary>
        /// These attributes hide the control-backed properties from the property grid and keep the
        /// designer from serializing them into InitializeComponent, because their values come from
        /// settings at run time. The getter casts the decimal Value to int, and the designer limits
        /// it to 0..65535 with no decimal places, so a port such as 8080 round-trips unchanged.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CameraControlPort { get { return (int)this.textBoxNumericInputCameraControlPort.Value; } set { this.textBoxNumericInputCameraControlPort.Value = value; } }
        /// <summary>
        /// Exposed as double, but the getter casts through int first, so the value it returns is
        /// always a whole number. For example, a Value of 1500.7 would be returned as 1500.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double CameraControlResponseTimeout { get { return (int)this.textBoxNumericInputCameraControlResponseTimeout.Value; } set { this.textBoxNumericInputCameraControlResponseTimeout.Value = (decimal)value; } }
        /// <summary>
        /// Same int truncation as the response timeout. The designer disables this input and its
        /// label, so the user cannot edit it, but load and save still pass the stored value through
        /// unchanged.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double CameraControlStatusTimerInterval { get { return (int)this.textBoxNumericInputCameraControlStatusTimerInterval.Value; } set { this.textBoxNumericInputCameraControlStatusTimerInterval.Value = (decimal)value; } }
        /// <summary>
        /// Same 0..65535 whole-number range as the controller port, with the decimal Value cast to
        /// int on read.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CameraControlWebPagePort { get { return (int)this.textBoxNumericInputCameraControlWebPagePort.Value; } set { this.textBoxNumericInputCameraControlWebPagePort.Value = value; } }
        /// <summary>
        /// This and the following boolean properties map one-to-one onto a checkbox's Checked
        /// state, with no conversion.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MaintainAspectRatio { get { return this.checkBoxMaintainAspectRatio.Checked; } set { this.checkBoxMaintainAspectRatio.Checked = value; } }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool StretchToFit { get { return this.checkBoxStretchToFit.Checked; } set { this.checkBoxStretchToFit.Checked = value; } }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowStatusBar { get { return this.checkBoxShowStatusBar.Checked; } set { this.checkBoxShowStatusBar.Checked = value; } }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowToolbar { get { return this.checkBoxShowToolbar.Checked; } set { this.checkBoxShowToolbar.Checked = value; } }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowDebugCoordinates { get { return this.checkBoxShowDebugCoordinates.Checked; } set { this.checkBoxShowDebugCoordinates.Checked = value; } }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnableContextMenu { get { return this.checkBoxEnableContextMenu.Checked; } set { this.checkBoxEnableContextMenu.Checked = value; } }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RememberEachDeviceSettings { get { return this.checkBoxRememberEachDeviceSettings.Checked; } set { this.checkBoxRememberEachDeviceSettings.Checked = value; } }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnableStatusUpdates { get { return this.checkBoxEnableStatusUpdates.Checked; } set { this.checkBoxEnableStatusUpdates.Checked = value; } }
        /// <summary>
        /// This port belongs to the video streamer store, while the other three numeric inputs
        /// belong to the camera controller store.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int VideoStreamerPort { get { return (int)this.textBoxNumericInputVideoStreamerPort.Value; } set { this.textBoxNumericInputVideoStreamerPort.Value = value; } }

        /// <summary>
        /// Initialize the user control.
        /// </summary>
        public OptionDetailsVideoCameraUserControl()
        {
            // Identify this procedure when debugging and call the init procedure.
            string currentMethodName = "::OptionDetailsVideoCameraUserControl";
            // Verbose trace with the class and method name, matching the other handlers.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + currentMethodName);

            // Always call standard control initializer to allow Visual Studio Designer support.
            this.InitializeComponent();

            // Initialize the UI Modes combo box.
            string[] uiModeEnumNameArray = Enum.GetNames(typeof(UiModeStringType));
            // The designer adds no items, only the placeholder Text "UI Mode". Clearing first
            // guarantees the list holds exactly the enum names, and the placeholder text stays
            // until an item is selected.
            this.comboBoxUiMode.Items.Clear();
            foreach (string enumValue in uiModeEnumNameArray)
            {
                // Enum identifiers cannot contain hyphens, so each underscore is shown as a
                // hyphen; a name such as X_Y appears as X-Y. Load and save convert between the two
                // forms for the UI mode.
                this.comboBoxUiMode.Items.Add(enumValue.Replace('_', '-'));
            }

            // Initialize the Media Types combo box.
            string[] mediaTypeEnumNameArray = Enum.GetNames(typeof(MediaTypeStringType));
            // Cleared for the same reason as the UI mode list, so that only enum names appear.
            this.comboBoxMediaType.Items.Clear();
            foreach (string enumValue in mediaTypeEnumNameArray)
            {
                // Media type names get the same underscore-to-hyphen display form. Load and save,
                // however, pass the stored media type string through without converting it.
                this.comboBoxMediaType.Items.Add(enumValue.Replace('_', '-'));
            }
        }

        /// <summary>
        /// Handle the saved settings load event.
        /// </summary>
        public override void LoadOptionSettings()
        {
            // Identify this procedure when debugging and call the init procedure.
            string currentMethodName = "::LoadOptionSettings";
            // Called directly by the options host and again by RestoreDefaultOptionSettings.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + currentMethodName);

            // If an assignment throws, the assignments made before it stay applied and the later
            // ones are skipped.
            try
            {
                // Load all controls with the settings values.
                this.CameraControlPort = CameraControllerLibrary.Properties.Settings.Default.SettingDefaultPort;
                // The double setting passes through the property setter, which converts it to
                // decimal for the numeric input.
                this.CameraControlResponseTimeout = CameraControllerLibrary.Properties.Settings.Default.SettingDefaultResponseTimeout;
                this.CameraControlStatusTimerInterval = CameraControllerLibrary.Properties.Settings.Default.SettingDefaultStatusTimerInterval;
                this.CameraControlWebPagePort = CameraControllerLibrary.Properties.Settings.Default.SettingDefaultWebPagePort;
                this.VideoStreamerPort = VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultPort;
                this.MaintainAspectRatio = VideoStreamerLibrary.Properties.Settings.Default.SettingMaintainAspectRatio;
                this.StretchToFit = VideoStreamerLibrary.Properties.Settings.Default.SettingStretchToFit;
                this.ShowStatusBar = VideoStreamerLibrary.Properties.Settings.Default.SettingShowStatusBar;
                this.ShowToolbar = VideoStreamerLibrary.Properties.Settings.Default.SettingShowToolbar;
                this.ShowDebugCoordinates = VideoStreamerLibrary.Properties.Settings.Default.SettingShowDebugCoordinates;
                this.EnableContextMenu = VideoStreamerLibrary.Properties.Settings.Default.SettingEnableContextMenu;
                this.RememberEachDeviceSettings = VideoStreamerLibrary.Properties.Settings.Default.SettingRememberEachDeviceSettings;
                this.EnableStatusUpdates = VideoStreamerLibrary.Properties.Settings.Default.SettingEnableStatusUpdates;
                // The stored UI mode uses the enum's underscore form. If it is null, Replace
                // throws, and the catch below is reached before the media type is loaded.
                string uiModeStringName = VideoStreamerLibrary.Properties.Settings.Default.SettingUiMode;
                // Converted to the hyphen form so it can match an item added in the constructor.
                this.comboBoxUiMode.SelectedItem = uiModeStringName.Replace('_', '-');
                // No conversion is done here, so the stored string is matched as-is against the
                // hyphenated items.
                this.comboBoxMediaType.SelectedItem = VideoStreamerLibrary.Properties.Settings.Default.SettingMediaType;
            }
            catch (Exception caughtException)
            {
                // Logged at Error level and not rethrown, so the caller cannot tell that loading
                // stopped partway.
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + currentMethodName + ": Error loading option settings: " + caughtException.ToString());
            }
        }

        /// <summary>
        /// Handle the settings save event.
        /// </summary>
        public override void SaveOptionSettings()
        {
            // Identify this procedure when debugging and call the init procedure.
            string currentMethodName = "::SaveOptionSettings";
            // Invoked when the options host applies or accepts changes.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + currentMethodName);

            // As in loading, a failure partway through leaves the earlier setting assignments in
            // place.
            try
            {
                // Load all setting variables with the control values.
                CameraControllerLibrary.Properties.Settings.Default.SettingDefaultPort = this.CameraControlPort;
                // Because the getters truncate through int, the double timeout and interval
                // settings always receive whole numbers.
                CameraControllerLibrary.Properties.Settings.Default.SettingDefaultResponseTimeout = this.CameraControlResponseTimeout;
                CameraControllerLibrary.Properties.Settings.Default.SettingDefaultStatusTimerInterval = this.CameraControlStatusTimerInterval;
                CameraControllerLibrary.Properties.Settings.Default.SettingDefaultWebPagePort = this.CameraControlWebPagePort;
                VideoStreamerLibrary.Properties.Settings.Default.SettingDefaultPort = this.VideoStreamerPort;
                VideoStreamerLibrary.Properties.Settings.Default.SettingMaintainAspectRatio = this.MaintainAspectRatio;
                VideoStreamerLibrary.Properties.Settings.Default.SettingStretchToFit = this.StretchToFit;
                VideoStreamerLibrary.Properties.Settings.Default.SettingShowStatusBar = this.ShowStatusBar;
                VideoStreamerLibrary.Properties.Settings.Default.SettingShowToolbar = this.ShowToolbar;
                VideoStreamerLibrary.Properties.Settings.Default.SettingShowDebugCoordinates = this.ShowDebugCoordinates;
                VideoStreamerLibrary.Properties.Settings.Default.SettingEnableContextMenu = this.EnableContextMenu;
                VideoStreamerLibrary.Properties.Settings.Default.SettingRememberEachDeviceSettings = this.RememberEachDeviceSettings;
                VideoStreamerLibrary.Properties.Settings.Default.SettingEnableStatusUpdates = this.EnableStatusUpdates;
                // If no UI mode is selected, SelectedItem is null and the stored mode is kept.
                string uiModeStringName = (string)this.comboBoxUiMode.SelectedItem;
                if (uiModeStringName != null)
                {
                    // Reverses the display conversion made at load, so an item X-Y is stored as
                    // X_Y.
                    VideoStreamerLibrary.Properties.Settings.Default.SettingUiMode = uiModeStringName.Replace('-', '_');
                }
                // Unlike the UI mode, this is not null-checked, so with no media type selected the
                // setting becomes null. It is stored in its displayed form without converting
                // hyphens.
                VideoStreamerLibrary.Properties.Settings.Default.SettingMediaType = (string)this.comboBoxMediaType.SelectedItem;
                // Both settings objects are saved here.
                CameraControllerLibrary.Properties.Settings.Default.Save();
                // If the camera controller Save throws, control jumps to the catch and this Save
                // is skipped, leaving the video streamer values unsaved.
                VideoStreamerLibrary.Properties.Settings.Default.Save();
            }
            catch (Exception caughtException)
            {
                // Errors are logged and swallowed, like every handler here.
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + currentMethodName + ": Error saving option settings: " + caughtException.ToString());
            }
        }

        /// <summary>
        /// Handle the restore default settings requested event.
        /// </summary>
        public override void RestoreDefaultOptionSettings()
        {
            // Identify this procedure when debugging and call the init procedure.
            string currentMethodName = "::RestoreDefaultOptionSettings";
            // Triggered when the user asks for the default option values.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + currentMethodName);

            try
            {
                // Ask the entity settings for his default save and reload.
                VideoStreamerLibrary.Properties.Settings.Default.Reset();
                // Reloading pushes the reset values into the controls. LoadOptionSettings catches
                // its own errors, so a load failure is logged there rather than in the catch
                // below.
                this.LoadOptionSettings();
            }
            catch (Exception caughtException)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + currentMethodName + ": Error restoring default option settings: " + caughtException.ToString());
            }
        }

        #region Interface Overrider Methods

        /// <summary>
        /// Define a tree node for this options user control using it's existing details.
        /// </summary>
        protected override void InitializeTreeNode()
        {
            // Identify this procedure when debugging and call the init procedure.
            string currentMethodName = "::InitializeTreeNode";
            // Called by the base options control to obtain the node for the Options tree.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + currentMethodName);

            // Create a default tree node object to allow the connector to be standalone.
            this.TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            // The node's Name is a fixed key, separate from its displayed text.
            this.TreeNodeDetails.Name = "treeNodeStreamer";
            this.TreeNodeDetails.Text = DEFAULT_TITLE;
            // Keeps the details pane title consistent with the tree node text.
            this.Title = DEFAULT_TITLE;
        }

        #endregion

        #region Designer Support Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here when disposing is true; the null
            // check covers the case where it was never assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose disposes the child controls held in the control collection,
            // including both group boxes and their contents.
            base.Dispose(disposing);
        }

        #endregion
    }
}

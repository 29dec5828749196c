using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VideoStreamerLibrary.AxisProtocol
{
    /// <summary>
    /// Default implementation for IDisplayFieldsType.
    /// </summary>
    [
        ComVisible(false),
    ]
    public class DisplayFieldsType : IDisplayFieldsType
    {
        private const String className = "DisplayFieldsType";

        /// <summary>
        /// The default button color.
        /// </summary>
        public const uint DefaultButtonColor = 0;
        /// <summary>
        /// The default client overlay.
        /// </summary>
        public const ClientOverlayType DefaultClientOverlay = ClientOverlayType.overlay_crosshair;
        /// <summary>
        /// The default context menu option.
        /// </summary>
        public const bool DefaultEnableContextMenu = false;
        /// <summary>
        /// The default overlays option.
        /// </summary>
        public const bool DefaultEnableOverlays = true;
        /// <summary>
        /// The default full screen option.
        /// </summary>
        public const bool DefaultFullScreen = false;
        /// <summary>
        /// The default maintain aspect ratio option.
        /// </summary>
        public const bool DefaultMaintainAspectRatio = true;
        /// <summary>
        /// The default popups.
        /// </summary>
        public const int DefaultPopups = 4;
        /// <summary>
        /// The default show status bar option.
        /// </summary>
        public const bool DefaultShowStatusBar = true;
        /// <summary>
        /// The default show toolbar option.
        /// </summary>
        public const bool DefaultShowToolbar = false;
        /// <summary>
        /// The default stretch to fit option.
        /// </summary>
        public const bool DefaultStretchToFit = true;
        /// <summary>
        /// The default toolbar configuration.
        /// </summary>
        public const String DefaultToolbarConfiguration = "";
        /// <summary>
        /// The default UI Mode.
        /// </summary>
        public const UiModeStringType DefaultUIMode = UiModeStringType.ptz_relative;

        #region IDisplayFieldsType Members

        /// <summary>
        /// Sets overlay buttons color to ‘rrggbb’ ‘hex values'.
        /// </summary>
        public uint ButtonColor { get; set; }
        /// <summary>
        /// Sets client overlay type.
        /// </summary>
        public ClientOverlayType ClientOverlay { get; set; }
        /// <summary>
        /// Enables the right click menu (local viewing area).
        /// </summary>
        public bool EnableContextMenu { get; set; }
        /// <summary>
        /// Enables client overlays.
        /// </summary>
        public bool EnableOverlays { get; set; }
        /// <summary>
        /// Enables the possibility to display the video in full screen.
        /// </summary>
        public bool FullScreen { get; set; }
        /// <summary>
        /// Indicates of the videos aspect ratio should be maintained..
        /// </summary>
        public bool MaintainAspectRatio { get; set; }
        /// <summary>
        /// Specifies what dialog boxes that should be shown
        /// </summary>
        public int Popups { get; set; }
        /// <summary>
        /// Show status bar before the live view window.
        /// </summary>
        public bool ShowStatusBar { get; set; }
        /// <summary>
        /// Show control buttons before the live view window.
        /// </summary>
        public bool ShowToolbar { get; set; }
        /// <summary>
        /// Stretches the video window to fit the viewing area.
        /// </summary>
        public bool StretchToFit { get; set; }
        /// <summary>
        /// Configure the control buttons, valid button configurations.
        /// </summary>
        public String ToolbarConfiguration { get; set; }
        /// <summary>
        /// Selects if the control is in relative mode or in absolute mode.
        /// </summary>
        public UiModeStringType UIMode { get; set; }

        #endregion

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DisplayFieldsType"/> class.  This method only
        /// sets default values for fields.
        /// </summary>
        public DisplayFieldsType()
        {
            #region Trace

            String methodName = "::DisplayFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Every field is assigned from its public Default constant, so changing a default
            // means changing only that constant; the copy constructor below must list the same
            // twelve fields in step.
            ButtonColor = DefaultButtonColor;
            ClientOverlay = DefaultClientOverlay;
            EnableContextMenu = DefaultEnableContextMenu;
            EnableOverlays = DefaultEnableOverlays;
            FullScreen = DefaultFullScreen;
            MaintainAspectRatio = DefaultMaintainAspectRatio;
            Popups = DefaultPopups;
            ShowStatusBar = DefaultShowStatusBar;
            ShowToolbar = DefaultShowToolbar;
            StretchToFit = DefaultStretchToFit;
            ToolbarConfiguration = DefaultToolbarConfiguration;
            UIMode = DefaultUIMode;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DisplayFieldsType"/> class.
        /// </summary>
        public DisplayFieldsType(IDisplayFieldsType axis)
        {
            #region Trace

            String methodName = "::DisplayFieldsType(IDisplayFieldsType)";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // A field-by-field copy of the source at this moment; later changes to the source are
            // not seen here. A null source throws NullReferenceException on the first read.
            ButtonColor = axis.ButtonColor;
            ClientOverlay = axis.ClientOverlay;
            EnableContextMenu = axis.EnableContextMenu;
            EnableOverlays = axis.EnableOverlays;
            FullScreen = axis.FullScreen;
            MaintainAspectRatio = axis.MaintainAspectRatio;
            Popups = axis.Popups;
            ShowStatusBar = axis.ShowStatusBar;
            ShowToolbar = axis.ShowToolbar;
            StretchToFit = axis.StretchToFit;
            ToolbarConfiguration = axis.ToolbarConfiguration;
            UIMode = axis.UIMode;
        }

        #region Utility Methods

        /// <summary>
        /// Get the popups string based on the bits set.
        /// </summary>
        /// <param name="popups">The popup bit flags.</param>
        /// <returns>A comma separated list of the popups set.</returns>
        public static String GetPopupsString(Int32 popups)
        {
            #region Trace

            // This is a static helper and reads no instance state, so any Popups value may be
            // passed in.
            String methodName = "::GetPopupsString";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Each set bit appends its PopupsType name with underscores turned into spaces and a
            // trailing ", ". Bits above 8 are ignored.
            String value = String.Empty;

            // Example: popups = 5 sets bits 1 and 4, giving "login dialog, no video".
            if ((popups & 1) == 1)
            {
                value += PopupsType.login_dialog.ToString().Replace('_', ' ') + ", ";
            }

            if ((popups & 2) == 2)
            {
                value += PopupsType.messages.ToString().Replace('_', ' ') + ", ";
            }

            if ((popups & 4) == 4)
            {
                value += PopupsType.no_video.ToString().Replace('_', ' ') + ", ";
            }

            if ((popups & 8) == 8)
            {
                value += PopupsType.suppress_untrusted_certificate_alert.ToString().Replace('_', ' ') + ", ";
            }

            // Only the final ", " is trimmed: Remove cuts from the last comma to the end, so the
            // trailing space goes too.
            Int32 lastComma = value.LastIndexOf(',');

            // With no bits set the string is empty, LastIndexOf returns -1 and the empty string is
            // returned unchanged. The test is "> 0" because any appended name puts its comma past
            // index 0.
            if (lastComma > 0)
            {
                value = value.Remove(lastComma);
            }

            return value;
        }

        #endregion
    }
}

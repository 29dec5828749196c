using System;
using System.Runtime.InteropServices;

namespace VideoStreamerLibrary.AxisProtocol
{
    /// <summary>
    /// Default implementation for IPtzFieldsType.
    /// </summary>
    [
        ComVisible(false),
    ]
    public class PtzFieldsType
    {
        private const String className = "PtzFieldsType";

        /// <summary>
        /// The default PTZ control URL.
        /// </summary>
        public const String DefaultPTZControlURL = "";
        /// <summary>
        /// The default enable joystick.
        /// </summary>
        public const bool DefaultEnableJoystick = false;
        /// <summary>
        /// The default enable area zoom.
        /// </summary>
        public const bool DefaultEnableAreaZoom = false;
        /// <summary>
        /// The default one click zoom.
        /// </summary>
        public const bool DefaultOneClickZoom = false;

        /// <summary>
        /// Specifies the PTZ control URL that is provided by the video server configuration program used for configuring the PTZ functionality of the video server.
        /// </summary>
        public String PTZControlURL { get; set; }
        /// <summary>
        /// Enables or disables the joystick controls.
        /// </summary>
        public bool EnableJoystick { get; set; }
        /// <summary>
        /// Enables or disables the Zoom function when selecting an area on the live view image.
        /// </summary>
        public bool EnableAreaZoom { get; set; }
        /// <summary>
        /// Enables or disables the One click center URL. When enabled, a single mouse click on the image will perform a PTZ move operation and center the image at the position where the user clicked.
        /// </summary>
        public bool OneClickZoom { get; set; }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="PtzFieldsType"/> class.  This method only
        /// sets default values for fields.
        /// </summary>
        public PtzFieldsType()
        {
            #region Trace

            String methodName = "::PtzFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // The URL defaults are empty strings rather than null, and joystick, area zoom and
            // one-click zoom all start disabled.
            PTZControlURL = DefaultPTZControlURL;
            EnableJoystick = DefaultEnableJoystick;
            EnableAreaZoom = DefaultEnableAreaZoom;
            OneClickZoom = DefaultOneClickZoom;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="PtzFieldsType"/> class.
        /// </summary>
        public PtzFieldsType(AxAXISMEDIACONTROLLib.AxAxisMediaControl axis)
        {
            #region Trace

            String methodName = "::PtzFieldsType(AxAxisMediaControl)";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Reads the four values straight from the live ActiveX control, so the control must
            // already be created; a null control throws NullReferenceException. Unlike the display
            // and network types, this constructor takes the control itself rather than an
            // interface.
            PTZControlURL = axis.PTZControlURL;
            EnableJoystick = axis.EnableJoystick;
            EnableAreaZoom = axis.EnableAreaZoom;
            OneClickZoom = axis.OneClickZoom;
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace VideoStreamerLibrary.AxisProtocol
{
    /// <summary>
    /// Default implementation for IMotionDetectionFieldsType.
    /// </summary>
    [
        ComVisible(false),
    ]
    public class MotionDetectionFieldsType
    {
        private const String className = "MotionDetectionFieldsType";

        /// <summary>
        /// The default URL for motion detection configuration.
        /// </summary>
        public const String DefaultMotionConfigURL = "";
        /// <summary>
        /// The default URL for motion detection notifications.
        /// </summary>
        public const String DefaultMotionDataURL = "";

        /// <summary>
        /// Specifies the URL that is provided by the video server configuration program for configuring motion detection.
        /// </summary>
        public String MotionConfigURL { get; set; }
        /// <summary>
        /// Specifies the URL that the client should query for motion detection notifications.
        /// </summary>
        public String MotionDataURL { get; set; }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="MotionDetectionFieldsType"/> class.  This method only
        /// sets default values for fields.
        /// </summary>
        public MotionDetectionFieldsType()
        {
            #region Trace

            String methodName = "::MotionDetectionFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Both URLs default to empty strings, not null, so callers can test them with
            // String.IsNullOrEmpty or compare against "".
            MotionConfigURL = DefaultMotionConfigURL;
            MotionDataURL = DefaultMotionDataURL;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="MotionDetectionFieldsType"/> class.
        /// </summary>
        public MotionDetectionFieldsType(AxAXISMEDIACONTROLLib.AxAxisMediaControl axis)
        {
            #region Trace

            String methodName = "::MotionDetectionFieldsType(AxAxisMediaControl)";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // A snapshot of the live control's URLs at construction; later changes to the control
            // are not reflected. A null control throws NullReferenceException.
            MotionConfigURL = axis.MotionConfigURL;
            MotionDataURL = axis.MotionDataURL;
        }
    }
}

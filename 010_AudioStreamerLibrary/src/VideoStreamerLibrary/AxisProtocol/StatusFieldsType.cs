using System;
using System.Runtime.InteropServices;

namespace VideoStreamerLibrary.AxisProtocol
{
    /// <summary>
    /// This is the rdonly default implementation for IStatusFieldsType.
    /// </summary>
    [
        ComVisible(false),
    ]
    public class StatusFieldsType
    {
        private const String className = "StatusFieldsType";

        /// <summary>
        /// The default status.
        /// </summary>
        public const Int32 DefaultStatus = 0;

        /// <summary>
        /// Returns the status of the web browser control.
        /// </summary>
        public Int32 Status { get; private set; }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="StatusFieldsType"/> class.  This method only
        /// sets default values for fields.
        /// </summary>
        public StatusFieldsType()
        {
            #region Trace

            String methodName = "::StatusFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Status has a private setter, so after construction it only changes by building a new
            // instance.
            Status = DefaultStatus;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="StatusFieldsType"/> class.
        /// </summary>
        public StatusFieldsType(AxAXISMEDIACONTROLLib.AxAxisMediaControl axis)
        {
            #region Trace

            String methodName = "::StatusFieldsType(AxAxisMediaControl)";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Captures the live control's Status once; it is not refreshed afterwards. A null
            // control throws NullReferenceException.
            Status = axis.Status;
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace VideoStreamerLibrary.AxisProtocol
{
    /// <summary>
    /// Default implementation for INetworkFieldsType.
    /// </summary>
    [
        ComVisible(false),
    ]
    public class NetworkFieldsType
    {
        private const String className = "NetworkFieldsType";

        /// <summary>
        /// The default network timeout in milliseconds.
        /// </summary>
        public const int DefaultNetworkTimeout = 15000;
        /// <summary>
        /// The default enable reconnect.
        /// </summary>
        public const bool DefaultEnableReconnect = false;

        /// <summary>
        /// Sets the connection timeout to x milliseconds (minimum 1000 milliseconds).
        /// </summary>
        public int NetworkTimeout { get; set; }
        /// <summary>
        /// Enables/Disables automatic reconnect after connection loss.
        /// </summary>
        public bool EnableReconnect { get; set; }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="NetworkFieldsType"/> class.  This method only
        /// sets default values for fields.
        /// </summary>
        public NetworkFieldsType()
        {
            #region Trace

            String methodName = "::NetworkFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Both fields take their public Default constants, so a fresh instance has a 15000 ms
            // timeout and reconnect off.
            NetworkTimeout = DefaultNetworkTimeout;
            EnableReconnect = DefaultEnableReconnect;
        }


        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="NetworkFieldsType"/> class.
        /// </summary>
        public NetworkFieldsType(INetworkFieldsType axis)
        {
            #region Trace

            String methodName = "::NetworkFieldsType(INetworkFieldsType)";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // NetworkTimeout is copied as is; the 1000 ms minimum named in its summary is not
            // enforced here. A null source throws NullReferenceException.
            NetworkTimeout = axis.NetworkTimeout;
            EnableReconnect = axis.EnableReconnect;
        }
    }
}

using System;
using System.Diagnostics;
using CommonLibrary.Protocol;


namespace CommonLibrary.Devices
{
    /// <summary>
    /// Provides data for the CommunicationMessageProcessed event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceMessageEventArgs
    {
        private const string className = "NetworkDeviceMessageEventArgs";

        #region Public properties
        /// <summary>
        /// The message of which arrival caused this event to be fired.
        /// </summary>
        public INetworkDeviceMessage Message
        {
            get;
            // Read-only to consumers; only this class and derived classes can replace the message.
            protected set;
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkDeviceMessageEventArgs"/> class.
        /// </summary>
        /// <param name="message">The message of which arrival caused this event to be fired.</param>
        public NetworkDeviceMessageEventArgs(INetworkDeviceMessage message)
        {
            String location = className + "::NetworkDeviceMessageEventArgs";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location);    

            // Stored as given; null is not rejected.
            this.Message = message;
        }
    }


}

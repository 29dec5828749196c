namespace CameraControllerLibrary.ViscaProtocol
{
    /// <summary>
    /// Class ViscaKeyLockInquiry represents the VISCA Key Lock Inquiry message.
    /// </summary>
    class ViscaKeyLockInquiry : ViscaModeInquiry
    {
        /// <summary>
        /// Prefix for the trace entries written by this class.
        /// </summary>
        private const string className = "ViscaKeyLockInquiry";
        
        // Inquiry Codes
        const byte CAM_KeyLockInq = 0x17; // 23 base 10

        /// <summary>
        /// Create a ViscaKeyLockInquiry object.
        /// </summary>
        public ViscaKeyLockInquiry()
            : base(CAM_KeyLockInq)
        {
            // The key lock inquiry code is handed to ViscaModeInquiry; this constructor only
            // traces.
            string method = "::" + "ViscaKeyLockInquiry";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_ViscaProtocol, className + method);
        }

        /// <summary>
        /// Create the message/packet for the ViscaKeyLockInquiry.
        /// Redefines CreateMessage from ViscaCommandPacket/ViscaRequestPacket 
        /// </summary>
        protected override void CreateMessage()
        {
            string method = "::" + "CreateMessage";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_ViscaProtocol, className + method);
            // Appending before base.CreateMessage() keeps this label ahead of the text the base
            // class writes into Message.
            Message += "ViscaKeyLockInquiry: ";            
            base.CreateMessage();
        }
    }
}

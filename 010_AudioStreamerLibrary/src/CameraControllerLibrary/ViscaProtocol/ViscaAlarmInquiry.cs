namespace CameraControllerLibrary.ViscaProtocol
{
    /// <summary>
    /// Class ViscaAlarmInquiry represents the VISCA Alarm Mode Inquiry message.
    /// </summary>
    class ViscaAlarmInquiry : ViscaModeInquiry
    {
        /// <summary>
        /// Prefix for the trace entries written by this class.
        /// </summary>
        private const string className = "ViscaAlarmInquiry";
        
        // Inquiry Codes
        const byte CAM_AlarmInq = 0x6B; // 107 base 10

        /// <summary>
        /// Create a ViscaAlarmInquiry object.
        /// </summary>
        public ViscaAlarmInquiry()
            : base(CAM_AlarmInq)
        {
            // The alarm inquiry code goes to ViscaModeInquiry; this constructor only traces.
            string method = "::" + "ViscaAlarmInquiry";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_ViscaProtocol, className + method);
        }

        /// <summary>
        /// Create the message/packet for the ViscaAlarmInquiry.
        /// Redefines CreateMessage from ViscaCommandPacket/ViscaRequestPacket 
        /// </summary>
        protected override void CreateMessage()
        {
            string method = "::" + "CreateMessage";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_ViscaProtocol, className + method);
            // Appended before base.CreateMessage() so the class label leads the text.
            Message += "ViscaAlarmInquiry: ";            
            base.CreateMessage();
        }
    }
}

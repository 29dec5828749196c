namespace CameraControllerLibrary.ViscaProtocol
{
    /// <summary>
    /// Class ViscaMuteModeInquiry represents the VISCA Mute Mode Inquiry message.
    /// </summary>
    class ViscaMuteModeInquiry : ViscaModeInquiry
    {
        /// <summary>
        /// Used as the prefix of every trace entry written by this class.
        /// </summary>
        private const string className = "ViscaMuteModeInquiry";
        
        // Inquiry Codes
        const byte CAM_MuteModeInq = 0x75; // 117 base 10

        /// <summary>
        /// Create a ViscaMuteModeInquiry object.
        /// </summary>
        public ViscaMuteModeInquiry()
            : base(CAM_MuteModeInq)
        {
            // Traces construction at Verbose level under the ViscaProtocol tracing ID; the inquiry
            // code itself goes to ViscaModeInquiry.
            string method = "::" + "ViscaMuteModeInquiry";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_ViscaProtocol, className + method);
        }

        /// <summary>
        /// Create the message/packet for the ViscaMuteModeInquiry.
        /// Redefines CreateMessage from ViscaCommandPacket/ViscaRequestPacket 
        /// </summary>
        protected override void CreateMessage()
        {
            string method = "::" + "CreateMessage";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_ViscaProtocol, className + method);
            // The label is appended before the base call, so the class name precedes whatever the
            // base class adds to Message.
            Message += "ViscaMuteModeInquiry: ";            
            base.CreateMessage();
        }
    }
}

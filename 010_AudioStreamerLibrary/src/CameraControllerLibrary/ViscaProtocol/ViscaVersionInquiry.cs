using System;

namespace CameraControllerLibrary.ViscaProtocol
{
    /// <summary>
    /// Class ViscaVersionInquiry represents the VISCA Version Inquiry message.
    /// </summary>
    class ViscaVersionInquiry : ViscaInquiry
    {
        private const string className = "ViscaVersionInquiry";
        
        // Inquiry Codes
        const byte CAM_VersionInq = 0x02; // 02 base 10

        // Fields/Properties
        public ViscaVersion CameraVersion { get; private set; }

        /// <summary>
        /// Create a ViscaVersionInquiry object.
        /// </summary>
        public ViscaVersionInquiry()
            : base(CAM_VersionInq)
        {
            string method = "::" + "ViscaVersionInquiry";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_ViscaProtocol, className + method);
            
            // The version inquiry sets its category and inquiry codes here itself instead of
            // taking them from a mode inquiry base.
            CategoryCode = ViscaInquiry.CategoryCodeType.VERSION;
            InquiryCode = ViscaInquiry.InquiryCodeType.VERSIONINQ;
        }

        /// <summary>
        /// Create the ViscaVersionInquiryResponse.
        /// Redefines CreateResponse from ViscaResponsePacket.
        /// </summary>
        /// <param name="dataBuffer">byte[] - the data received from the camera/device.</param>
        /// <param name="startIndex">int - the start of the response in the data</param>
        /// <param name="dataLength">int - number of bytes in the response from the camera.</param>
        /// <returns>int - the index to the end of the response.</returns>
        public override int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength)
        {
            string method = "::" + "CreateResponse";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_ViscaProtocol, className + method);
            
            // The base call parses the packet and decides WaitingForResponse, so it must run
            // before the version response is built.
            int packetEndIndex = base.CreateResponse(dataBuffer, startIndex, dataLength);

            // if a response has been received
            if (!WaitingForResponse)
            {
                // Wraps the base response so the version fields can be read; this happens only
                // once a full response has arrived.
                Response = new ViscaVersionInquiryResponse(base.Response);

                // CameraVersion stays unchanged while still waiting, so a caller sees the last
                // completed version or null.
                CameraVersion = ((ViscaVersionInquiryResponse)ViscaResponsePacket).ViscaVersion;
            }

            // return the end index of the packet
            return packetEndIndex;
        }


        /// <summary>
        /// Create the message/packet for the ViscaVersionInquiry.
        /// Redefines CreateMessage from ViscaCommandPacket/ViscaRequestPacket 
        /// </summary>
        protected override void CreateMessage()
        {
            string method = "::" + "CreateMessage";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TracingID.CameraControllerLibrary_ViscaProtocol, className + method);
            // The label goes ahead of the base message text, matching the other inquiries.
            Message += "ViscaVersionInquiry: ";            
            base.CreateMessage();
        }
    }
}

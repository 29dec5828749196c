#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Digital Zoom Center Shift Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaDZoomCSModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaDZoomCSModeInquiry";
		/// <summary>
		/// Passed to ViscaModeInquiry and stored at index 3 of the message.
		/// </summary>
		private const byte CAM_DZoomCSModeInq = 0x36;

		#endregion
		
		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaDZoomCSModeInquiry">
		/// ViscaDZoomCSModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaDZoomCSModeInquiry() : base(CAM_DZoomCSModeInq) {
			const string MethodName = "::ViscaDZoomCSModeInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}
		#endregion

		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			this.Message += "ViscaDZoomCSModeInquiry: ";
			base.CreateMessage();
		}

		#endregion

		#region Public Methods

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Creates the response from the data.
		/// </summary>
		/// <param name="dataBuffer">Buffer of source of network data.</param>
		/// <param name="startIndex">Buffer index of the data packet.</param>
		/// <param name="dataLength">Length of the data.</param>
		/// <returns>Index into the next packet if this packet, or completion packets
		/// exists; otherwise, 0.</returns>
		// --------------------------------------------------------------------------------
		public override int CreateResponse(byte[] dataBuffer, int startIndex,
			int dataLength) {
			const string MethodName = "::CreateResponse";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// The base call already builds a ViscaModeInquiryResponse; this override replaces it
			// with the center-shift response type.
			int index = base.CreateResponse(dataBuffer, startIndex, dataLength);
			
			if(this.WaitingForResponse == false) {
				// Overwrites the response that ViscaModeInquiry.CreateResponse stored, so
				// ModeString and Mode come from this response.
				this.Response = new ViscaDZoomCSModeInquiryResponse(base.Response);
				this.ModeString = ((ViscaDZoomCSModeInquiryResponse)
					this.ViscaResponsePacket).ModeString;
				this.Mode = ((ViscaDZoomCSModeInquiryResponse)
					this.ViscaResponsePacket).Mode;

				// Logged at Information level only after a complete reply has arrived.
				Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + MethodName +
					": Mode: " + this.ModeString);
			}

      return index;
		}
		#endregion
	}
}

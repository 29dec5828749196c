#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Camera Zoom Position Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaZoomPositionInquiry : ViscaInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaZoomPositionInquiry";
		
		protected const byte CAM_ZoomPosInq = 0x47;

		#endregion

		#region Protected/Public Attributes
		
		/// ---------------------------------------------------------------------------------
		/// <summary>
		/// Gets the value of the zoom_raw set by the posiion response.
		/// </summary>
		/// ---------------------------------------------------------------------------------
		public ushort ZoomRaw { get; private set; }

		#endregion
		
		#region Constructors

		// ---------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaZoomPositionInquiry">
		/// ViscaZoomPositionInquiry</see> class.
		/// </summary>
		// ---------------------------------------------------------------------------------
		public ViscaZoomPositionInquiry() : base(CAM_ZoomPosInq) {
			const string MethodName = "::ViscaZoomPositionInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Sets the same code the base constructor already wrote; repeating it has no effect on
			// the message bytes.
			this.InquiryCode = CAM_ZoomPosInq;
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

			// The base call parses the packet; the position is read only after WaitingForResponse
			// turns false.
			int index = base.CreateResponse(dataBuffer, startIndex, dataLength);
			
			if(this.WaitingForResponse == false) {
				// The raw position is copied into ZoomRaw unscaled; ZoomRaw stays 0 until a
				// complete reply arrives.
				this.Response = new ViscaPositionInquiryResponse(base.Response);
				this.ZoomRaw = ((ViscaPositionInquiryResponse)
					this.ViscaResponsePacket).PositionRaw;
			}
			
			return index;
		}

		#endregion
		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// The class label is appended before the base content, so console text begins with the
			// inquiry name.
			this.Message += "ViscaZoomPositionInquiry: ";
			base.CreateMessage();
		}
		#endregion
	}
}

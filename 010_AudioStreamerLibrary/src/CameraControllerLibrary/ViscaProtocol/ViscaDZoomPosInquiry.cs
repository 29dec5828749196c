#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Camera Dzoom Position Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaDZoomPosInquiry : ViscaInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaDZoomPosInquiry";
		protected const byte CAM_DZoomPosInq = 0x46;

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
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaDZoomPosInquiry">
		/// ViscaDZoomPosInquiry</see> class.
		/// </summary>
		// ---------------------------------------------------------------------------------
		public ViscaDZoomPosInquiry() : base(CAM_DZoomPosInq) {
			const string MethodName = "::ViscaDZoomPosInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Writes the same code the base constructor already placed at index 3.
			this.InquiryCode = CAM_DZoomPosInq;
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

			// The position is only read once the base parse reports the reply complete.
			int index = base.CreateResponse(dataBuffer, startIndex, dataLength);
			
			if(this.WaitingForResponse == false) {
				// Stores the raw digital zoom position unscaled in ZoomRaw, which stays 0 until a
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

			// The label is appended before base.CreateMessage runs, so it leads the console text.
			this.Message += "ViscaDZoomPosInquiry: ";
			base.CreateMessage();
    }
		#endregion
	}
}

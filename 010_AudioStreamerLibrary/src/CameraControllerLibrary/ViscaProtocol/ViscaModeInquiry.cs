#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	// ---------------------------------------------------------------------------------
	/// <summary>
	/// Camera Mode Inquiry transmit command.
	/// </summary>
	// ---------------------------------------------------------------------------------
	internal abstract class ViscaModeInquiry : ViscaInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaModeInquiry";

		#endregion

		#region Protected/Public Properties
		
		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets the current ON/OFF mode string received from the camera.
		/// </summary>
		/// ------------------------------------------------------------------------------
		public string ModeString { get; protected set; }

		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets the current ON/OFF mode received from the camera.
		/// </summary>
		/// ------------------------------------------------------------------------------
		public bool Mode { get; protected set; }

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the <see cref="ViscaModeInquiry" /> class.
		/// </summary>
		/// <param name="inquiryCode">The mode inquiry code.</param>
		// --------------------------------------------------------------------------------
		public ViscaModeInquiry(byte inquiryCode) : base(inquiryCode) {
			const string MethodName = "::ViscaModeInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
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

			// The base call parses the packet and updates WaitingForResponse; the mode is read
			// only once it reports the reply is complete.
			int index = base.CreateResponse(dataBuffer, startIndex, dataLength);
			
			if(this.WaitingForResponse == false) {
				// Wraps the base response as a mode response; ModeString and Mode keep their
				// previous values until a complete reply arrives.
				this.Response = new ViscaModeInquiryResponse(base.Response);
				this.ModeString = ((ViscaModeInquiryResponse)this.ViscaResponsePacket).ModeString;
				this.Mode = ((ViscaModeInquiryResponse)this.ViscaResponsePacket).Mode;
			}
			
			// The index from the base parse is returned unchanged, so callers can continue with
			// any following packet.
			return index;
		}
		#endregion
	}
}

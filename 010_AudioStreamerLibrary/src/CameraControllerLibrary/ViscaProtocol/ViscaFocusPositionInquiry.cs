#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Camera Focus Position Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaFocusPositionInquiry : ViscaInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaFocusPositionInquiry";
		private const byte CAM_FocusPosInq = 0x48;

		#endregion

		#region Protected/Public Attributes
		
		/// ---------------------------------------------------------------------------------
		/// <summary>
		/// Gets the value of the focus_raw set by the posiion response.
		/// </summary>
		/// ---------------------------------------------------------------------------------
		protected int FocusRaw { get; private set; }

		/// ---------------------------------------------------------------------------------
		/// <summary>
		/// Gets the value of the focus_in_millimeters derived from the 
		/// posiion response.
		/// </summary>
		/// ---------------------------------------------------------------------------------
		public int FocusInMillimeters { get; private set; }

		/// ---------------------------------------------------------------------------------
		/// <summary>
		/// Gets the value of the focus_factor derived from the 
		/// posiion response.
		/// </summary>
		/// ---------------------------------------------------------------------------------
		public int FocusFactor { get; private set; }

		#endregion

		#region Constructors

		// ---------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaFocusPositionInquiry">
		/// ViscaFocusPositionInquiry</see> class.
		/// </summary>
		// ---------------------------------------------------------------------------------
		public ViscaFocusPositionInquiry() : base(CAM_FocusPosInq) {
			const string MethodName = "::ViscaFocusPositionInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Writes the same code the base constructor already placed at index 3.
			this.InquiryCode = CAM_FocusPosInq;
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

			int index = base.CreateResponse(dataBuffer, startIndex, dataLength);
			
			if(this.WaitingForResponse == false) {
				this.Response = new ViscaPositionInquiryResponse(base.Response);
				this.FocusRaw = ((ViscaPositionInquiryResponse)
					this.ViscaResponsePacket).PositionRaw;
				
				int i;

				// Linear search that assumes RAW_FOCUS is sorted ascending; it stops at an exact
				// match or at the first larger entry. Example: in {10, 20, 30}, raw 25 stops at i
				// = 2.
				for(i = 0; i < FocusConstants.RAW_FOCUS.Length; i++) {
					if(FocusConstants.RAW_FOCUS[i] == this.FocusRaw) {
						break;
					} else {
						// A value that is not in the table rounds up to the next larger entry, and
						// a trace message is logged.
						if(FocusConstants.RAW_FOCUS[i] > this.FocusRaw) {
							Debugging.TRACE_EVENT(TraceEventType.Information, 8,
								className + MethodName + ": FocusRaw (0x" +
								this.FocusRaw.ToString("X08") + ") not found in " +
								"FocusConstants.RAW_FOCUS list.");
							break;
						}
					}
				}
		
        // A raw value above every entry leaves i equal to the length, so it is clamped to the last
        // entry to keep the array access in range.
        if(i >= FocusConstants.RAW_FOCUS.Length) {
          i = FocusConstants.RAW_FOCUS.Length - 1;
        }

        // Assumes FOCUS_IN_MILLIMETERS has at least as many entries as RAW_FOCUS, since the same
        // index is used for both.
        this.FocusInMillimeters = FocusConstants.FOCUS_IN_MILLIMETERS[i];
				// The factor is 1-based. Example: a match at index 0 gives FocusFactor 1.
				this.FocusFactor = i + 1;
      }
      
      return index;
    }

		#endregion
		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			this.Message += "ViscaFocusPositionInquiry: ";
			base.CreateMessage();
		}
		#endregion
	}
}

/*
 * Requests the camera's left/right reverse mode through the shared ViscaModeInquiry path. The base
 * constructor fills the inquiry packet and calls CreateMessage. Once no longer waiting, the
 * inherited CreateResponse reads the reply into Mode and ModeString.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Left/Right Reverse Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaLeftRightReverseModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaLeftRightReverseModeInquiry";

		/// <summary>
		/// Becomes byte 3 of the packet through ViscaInquiry.InquiryCode, following packet type
		/// 0x09 and category 0x04.
		/// </summary>
		private const byte CAM_LR_REVERSE_MODE_INQ = 0x61;

		#endregion

		#region Constructors
		
		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaLeftRightReverseModeInquiry">ViscaLeftRightReverseModeInquiry
		/// </see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaLeftRightReverseModeInquiry() : base(CAM_LR_REVERSE_MODE_INQ) {
			const string MethodName = "::ViscaLeftRightReverseModeInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}

		#endregion

		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Runs inside the ViscaInquiry constructor, before this class's constructor body. The
			// label is added ahead of any text from base.CreateMessage.
			this.Message += "ViscaLeftRightReverseModeInquiry: ";
			base.CreateMessage();
		}

		#endregion
	}
}

/*
 * Builds the display mode inquiry. ViscaInquiry's constructor sets packet type 0x09, category 0x04
 * and this code, then calls the CreateMessage override below. The inherited
 * ViscaModeInquiry.CreateResponse turns the reply into Mode and ModeString.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Display Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaDisplayModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaDisplayModeInquiry";
		/// <summary>
		/// Inquiry code for this request. The InquiryCode setter keeps it in Data at index 3.
		/// </summary>
		private const byte CAM_DisplayModeInq = 0x15;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaDisplayModeInquiry">
		/// ViscaDisplayModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaDisplayModeInquiry() : base(CAM_DisplayModeInq) {
			const string MethodName = "::ViscaDisplayModeInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}

		#endregion
		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Appends the class name to Message before the base method runs, so the inquiry's name
			// comes ahead of whatever base.CreateMessage writes.
			this.Message += "ViscaDisplayModeInquiry: ";
			base.CreateMessage();
		}
		#endregion
	}
}

/*
 * Asks for the camera's power state as an on/off mode. This class supplies the inquiry code and
 * message label, and parsing the reply into Mode and ModeString is inherited.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Camera Power Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaPowerInquiry : ViscaModeInquiry {
		#region Private Member Attributes

		private const string className = "ViscaPowerInquiry";
		/// <summary>
		/// Passed to ViscaInquiry, which writes it into Data at index 3, like the other inquiry
		/// codes.
		/// </summary>
		private const byte CAM_PowerInq = 0x00;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaPowerInquiry">
		/// ViscaPowerInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaPowerInquiry() : base(CAM_PowerInq) {
			const string MethodName = "::ViscaPowerInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}

		#endregion

		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Reached from the base constructor's CreateMessage call, so it runs before the trace
			// in this constructor.
			this.Message += "ViscaPowerInquiry: ";
			base.CreateMessage();
		}
		#endregion
	}
}

/*
 * Sends the camera focus mode inquiry and exposes the answer through the inherited Mode and
 * ModeString properties. Building the packet and reading the reply both happen in ViscaInquiry and
 * ViscaModeInquiry.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Camera Focus Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaFocusModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaFocusModeInquiry";
		/// <summary>
		/// Forwarded through base(...) and written to byte 3 of the inquiry packet.
		/// </summary>
		private const byte CAM_FocusModeInq = 0x38;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaFocusModeInquiry">
		/// ViscaFocusModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaFocusModeInquiry() : base(CAM_FocusModeInq) {
			const string MethodName = "::ViscaFocusModeInquiry";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}

		#endregion

		#region Protected members

		/// <summary>
		/// The virtual call from the ViscaInquiry constructor reaches this override before this
		/// class's constructor body runs, so it must not depend on anything that body sets.
		/// </summary>
		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			this.Message += "ViscaFocusModeInquiry: ";
			base.CreateMessage();
		}
		#endregion
	}
}

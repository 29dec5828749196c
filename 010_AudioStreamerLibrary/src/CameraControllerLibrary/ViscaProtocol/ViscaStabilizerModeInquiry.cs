/*
 * Requests the picture stabilizer mode. Construction builds the inquiry packet through
 * ViscaModeInquiry and ViscaInquiry, and the inherited CreateResponse sets Mode and ModeString
 * when the camera's reply is complete.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Picture Stabilizer Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaStabilizerModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaStabilizerModeInquiry";
		/// <summary>
		/// Inquiry code handed to ViscaInquiry, which places it after packet type 0x09 and category
		/// 0x04.
		/// </summary>
		private const byte CAM_StabilizerModeInq = 0x34;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaStabilizerModeInquiry">
		/// ViscaStabilizerModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaStabilizerModeInquiry() : base(CAM_StabilizerModeInq) {
			const string MethodName = "::ViscaStabilizerModeInquiry";

			// Runs after the base constructor has called CreateMessage, so the message text
			// already holds this class's label.
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}
		
		#endregion
		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Added before base.CreateMessage so the label comes before the base text.
			this.Message += "ViscaStabilizerModeInquiry: ";
			base.CreateMessage();
		}
		#endregion
	}
}

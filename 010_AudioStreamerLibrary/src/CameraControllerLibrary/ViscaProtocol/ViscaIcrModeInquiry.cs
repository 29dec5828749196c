/*
 * Asks whether the camera's infrared mode is on or off. The inherited
 * ViscaModeInquiry.CreateResponse fills Mode and ModeString after a full reply, and this class
 * only supplies the code and the label.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Infared Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaIcrModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaIcrModeInquiry";
		/// <summary>
		/// Code for the infrared mode inquiry; ViscaInquiry stores it in the packet at index 3.
		/// </summary>
		private const byte CAM_ICRModeInq = 0x01;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaIcrModeInquiry">
		/// ViscaIcrModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaIcrModeInquiry() : base(CAM_ICRModeInq) {
			const string MethodName = "::ViscaIcrModeInquiry";
			
			// Logs after the packet has been built, because the base constructors, including their
			// CreateMessage call, complete before this body.
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

		}
		#endregion

		#region Protected members

		protected override void CreateMessage() {
		  const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			this.Message += "ViscaIcrModeInquiry: ";
			base.CreateMessage();
    }
		#endregion
	}
}

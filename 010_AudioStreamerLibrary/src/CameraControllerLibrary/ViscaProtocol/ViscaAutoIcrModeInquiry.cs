/*
 * Requests the camera's auto-infrared mode. The code passes through ViscaModeInquiry to
 * ViscaInquiry, which fills the inquiry packet and calls CreateMessage. The inherited
 * CreateResponse later sets Mode and ModeString from the reply.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Auto-Infared Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaAutoIcrModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaAutoIcrModeInquiry";
		/// <summary>
		/// ViscaInquiry stores this code at index 3 of Data, after setting packet type 0x09 and
		/// category 0x04.
		/// </summary>
		private const byte CAM_AutoICRModeInq = 0x51;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaAutoIcrModeInquiry">
		/// ViscaAutoIcrModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaAutoIcrModeInquiry() : base(CAM_AutoICRModeInq) {
			const string MethodName = "::ViscaAutoIcrModeInquiry";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}

		#endregion

		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
			// This is called from the ViscaInquiry constructor, so it runs before this
			// constructor's body. The label comes ahead of anything base.CreateMessage adds.
			this.Message += "ViscaAutoIcrModeInquiry: ";
			base.CreateMessage();
		}

		#endregion
	}
}

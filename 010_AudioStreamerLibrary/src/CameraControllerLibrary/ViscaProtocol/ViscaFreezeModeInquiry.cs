/*
 * Queries the camera's freeze mode. The class contributes its inquiry code and a message label,
 * while ViscaModeInquiry.CreateResponse sets Mode and ModeString once WaitingForResponse turns
 * false.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Freeze Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaFreezeModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaFreezeModeInquiry";
		/// <summary>
		/// ViscaInquiry places this code at Data index 3. The packet's other fixed bytes it sets
		/// are type 0x09 and category 0x04.
		/// </summary>
		private const byte CAM_FREEZE_MODE_INQ = 0x62;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaFreezeModeInquiry">
		/// ViscaFreezeModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaFreezeModeInquiry() : base(CAM_FREEZE_MODE_INQ) {
			const string MethodName = "::ViscaFreezeModeInquiry";

			// Runs after the base constructors, so the packet is already filled and labelled.
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}

		#endregion

		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// The label is added first, then base.CreateMessage runs, so the message text names
			// this inquiry before any base content.
			this.Message += "ViscaFreezeModeInquiry: ";
			base.CreateMessage();
		}

		#endregion
	}
}

/*
 * Queries the title display mode. This subclass of ViscaModeInquiry fixes the inquiry code and
 * labels the message. The inherited CreateResponse turns the reply into Mode and ModeString after
 * WaitingForResponse becomes false.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Title Display Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaTitleDisplayModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaTitleDisplayModeInquiry";
		/// <summary>
		/// Inquiry code written by ViscaInquiry to byte 3 of the inquiry packet.
		/// </summary>
		private const byte CAM_TitleDisplayModeInq = 0x74;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaTitleDisplayModeInquiry">
		/// ViscaTitleDisplayModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaTitleDisplayModeInquiry() : base(CAM_TitleDisplayModeInq) {
			const string MethodName = "::ViscaTitleDisplayModeInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}

		#endregion
		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
			
			// This override is called from the ViscaInquiry constructor, before this class's
			// constructor body. It adds its label before the base method's text.
			this.Message += "ViscaTitleDisplayModeInquiry: ";
			
			base.CreateMessage();
		}
		#endregion
	}
}

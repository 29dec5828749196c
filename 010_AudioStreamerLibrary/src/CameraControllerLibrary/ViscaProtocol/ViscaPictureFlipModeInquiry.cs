/*
 * Queries the picture flip mode. The code goes through ViscaModeInquiry into the ViscaInquiry
 * packet, and the inherited CreateResponse decodes a completed reply into the Mode flag and
 * ModeString text.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Picture Flip Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaPictureFlipModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaPictureFlipModeInquiry";
		/// <summary>
		/// Inquiry code sent as byte 3, following packet type 0x09 and category 0x04 set by
		/// ViscaInquiry.
		/// </summary>
		private const byte CAM_PICTURE_FLIP_MODE_INQ = 0x66;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaPictureFlipModeInquiry">
		/// ViscaPictureFlipModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaPictureFlipModeInquiry() : base(CAM_PICTURE_FLIP_MODE_INQ) {
			const string MethodName = "::ViscaPictureFlipModeInquiry";

			// Traces only after ViscaInquiry has set the packet bytes and called CreateMessage,
			// since base constructors finish first.
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}

		#endregion

		#region Protected members

		protected override void CreateMessage() {
			const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Puts the name label ahead of the base message text.
			this.Message += "ViscaPictureFlipModeInquiry: ";
			base.CreateMessage();
		}
		#endregion
	}
}

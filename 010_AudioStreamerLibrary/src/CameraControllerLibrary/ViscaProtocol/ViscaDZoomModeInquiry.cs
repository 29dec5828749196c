/*
 * Asks the camera for its digital zoom mode as an on/off value. This class adds only its inquiry
 * code and a trace label. Parsing the reply into Mode and ModeString is inherited from
 * ViscaModeInquiry.
 */
#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Digital Zoom Mode Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaDZoomModeInquiry : ViscaModeInquiry {
		#region Private Member Attributes
		
		private const string className = "ViscaDZoomModeInquiry";
		/// <summary>
		/// Passed up to ViscaInquiry, which writes it as byte 3 of the inquiry packet it builds.
		/// </summary>
		private const byte CAM_DZoomModeInq = 0x06;

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaDZoomModeInquiry">
		/// ViscaDZoomModeInquiry</see> class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaDZoomModeInquiry() : base(CAM_DZoomModeInq) {
			const string MethodName = "::ViscaDZoomModeInquiry";
			
			// By the time this trace runs, the base constructors have already set the packet bytes
			// and called CreateMessage.
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
		}

		#endregion

		#region Protected members

		protected override void CreateMessage() {
		  const string MethodName = "::CreateMessage";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			this.Message += "ViscaDZoomModeInquiry: ";
			base.CreateMessage();
    }
		#endregion
	}
}

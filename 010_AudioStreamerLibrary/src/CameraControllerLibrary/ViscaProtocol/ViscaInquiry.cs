#region Using directives

using System.Diagnostics;

using CommonLibrary;

#endregion

namespace CameraControllerLibrary.ViscaProtocol {
	/// ---------------------------------------------------------------------------------
	/// <summary>
	/// Camera Inquiry transmit command.
	/// </summary>
	/// ---------------------------------------------------------------------------------
	internal class ViscaInquiry : ViscaTransmitMessage {
		#region Private Member Attributes

		private const string className = "ViscaInquiry";

		/// <summary>
		/// The message buffer is five bytes long, and the inquiry code sits at index 3 inside it.
		/// </summary>
		private const int LENGTH_OF_INQUIRY = 5;
		private const int INDEX_OF_INQUIRY_CODE = 3;

		#endregion

		#region Inquiry Codes

		/// <summary>Category codes of inquiries that are not camera (0x04) inquiries.</summary>
		internal static class CategoryCodeType {
			public const byte VERSION = ViscaConstants.CATEGORY_VERSION_INQUIRY;
		}

		/// <summary>Inquiry codes of those categories.</summary>
		internal static class InquiryCodeType {
			public const byte VERSIONINQ = 0x02;
		}

		#endregion

		#region Private Properties
		
		/// ------------------------------------------------------------------------------
		/// <summary>
		///	Gets or sets the inquiry code of the camera visca transmit message.
		/// </summary>
		/// ------------------------------------------------------------------------------
		protected int InquiryCode {
			// The stored byte is widened to int when read; on write, values above 255 keep only
			// their low 8 bits because of the byte cast.
			get { return this.Data[INDEX_OF_INQUIRY_CODE]; }
			set { this.Data[INDEX_OF_INQUIRY_CODE] = (byte)value; }
		}

		#endregion
		
		#region Constructors

		// ---------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CameraControllerLibrary.ViscaProtocol.ViscaInquiry">ViscaInquiry
		/// </see> class Camera Inquiry transmit command.
		/// </summary>
		/// <param name="inquiryCode">The mode inquiry code.</param>
		// ---------------------------------------------------------------------------------
		public ViscaInquiry(byte inquiryCode) : base(LENGTH_OF_INQUIRY) {
			const string MethodName = "::ViscaInquiry";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);
			
			// PacketType and CategoryCode are set before InquiryCode, and all three are set before
			// CreateMessage, so the built message carries all header bytes.
			this.PacketType = 0x09;
			this.CategoryCode = 0x04;
			this.InquiryCode = inquiryCode;

			// Called from this constructor, which runs before any derived constructor body, so
			// derived overrides see only the base fields set above.
			this.CreateMessage();
		}

		#endregion
	}
}

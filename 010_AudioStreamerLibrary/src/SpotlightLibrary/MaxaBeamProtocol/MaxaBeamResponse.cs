using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

using CommonLibrary;
using CommonLibrary.Protocol;

namespace SpotlightLibrary.MaxaBeamProtocol
{
	/// <summary>
	/// Base for every text reply from the light: copies the raw bytes, builds the text message, and
	/// requires the reply to end with a carriage return and then a line feed.
	/// </summary>
	internal class MaxaBeamResponse : NetworkDeviceMessage
	{
		#region Protected/Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private const string className = "MaxaBeamResponse";

		/// <summary>
		/// Must be the second-to-last byte of every reply.
		/// </summary>
		protected const char CARRIAGE_RETURN = '\r';

		protected const char LINE_FEED = '\n';

		/// <summary>
		/// Two bytes is the smallest length that can hold the carriage return and line feed; a
		/// shorter reply is rejected.
		/// </summary>
		protected const int MINIMUM_DATA_LENGTH = 2;

		private const string INVALID_RESPONSE = "Invalid";

		private const string INITIAL_RESPONSE = "SL";

		/// <summary>
		/// The sequence terminating every response.
		/// </summary>
		protected static string TERMINATION_SEQUENCE = MaxaBeamConstants.TERMINATION_SEQUENCE;
		#endregion //Protected/Private Constants

		#region Private Members
		/// <summary>
		/// Both indexes are measured from the end, so for a 5-byte reply the carriage return sits
		/// at 3 and the line feed at 4.
		/// </summary>
		int IndexOfCarriageReturn;

		int IndexOfLineFeed;
		#endregion //Private Members

		#region Protected Properties
		/// <summary>
		/// Gets or sets the carriage return.
		/// </summary>
		/// <value>The carriage return.</value>
		protected char CarriageReturn
		{
			get { return (char)Data[IndexOfCarriageReturn]; }
			set { Data[IndexOfCarriageReturn] = (byte)value; }
		}
		/// <summary>
		/// Gets or sets the line feed.
		/// </summary>
		/// <value>The line feed.</value>
		protected char LineFeed
		{
			get { return (char)Data[IndexOfLineFeed]; }
			set { Data[IndexOfLineFeed] = (byte)value; }
		}
		#endregion //Protected Properties

		#region Constructor
		/// <summary>
		/// Makes a message from a received response.
		/// </summary>
		/// <param name="response">The response.</param>
		public MaxaBeamResponse(INetworkDeviceMessage response)
		{
			string mn = "::MaxaBeamResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// Checked before the length so an empty buffer gives a null error rather than an index
			// error.
			if (response.Data == null)
			{
				throw new ArgumentNullException("Invalid data");
			}
			if (response.DataLength < MINIMUM_DATA_LENGTH)
			{
				throw new ArgumentOutOfRangeException("Invalid data length: " + response.DataLength.ToString());
			}

			DataLength = response.DataLength;
			// These indexes must be set before Data is filled and before CarriageReturn and
			// LineFeed are read.
			IndexOfLineFeed = DataLength - 1;
			IndexOfCarriageReturn = IndexOfLineFeed - 1;
			Data = new Byte[DataLength];
			for (int i = 0; i < DataLength; i++)
			{
				Data[i] = response.Data[i];
				// Each byte becomes one char, so only single-byte text is reproduced correctly.
				Message += (char)response.Data[i];
			}

			// Checked only after the copy because the property reads from the copied Data.
			if (CarriageReturn != CARRIAGE_RETURN)
			{
				throw new ArgumentException("No Carriage Return");
			}
			if (LineFeed != LINE_FEED)
			{
				throw new ArgumentException("No Line Feed");
			}
		}
		#endregion //Constructor

		#region Protected/Private Methods
		/// <summary>
		/// Initializes the properties.
		/// </summary>
		protected override void InitializeProperties()
		{
			base.InitializeProperties();

			// Marks this message as text, not binary.
			IsString = true;
		}
		#endregion //Protected/Private Methods
	}

	internal class StrobeResponse : MaxaBeamResponse
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private const string className = "StrobeResponse";
		#endregion //Private Constants

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="StrobeResponse"/> class.
		/// </summary>
		/// <param name="response">The response.</param>
		public StrobeResponse(INetworkDeviceMessage response)
			: base(response)
		{
			string mn = "::StrobeResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);
		}
		#endregion //Constructor
	}

	internal class ProgramResponse : MaxaBeamResponse
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private const string className = "ProgramResponse";
		#endregion //Private Constants

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramResponse"/> class.
		/// </summary>
		/// <param name="response">The response.</param>
		public ProgramResponse(INetworkDeviceMessage response)
			: base(response)
		{
			string mn = "::ProgramResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);
		}
		#endregion //Constructor
	}

	/// <summary>
	/// Class WriteFeedbackResponse.
	/// </summary>
	internal class WriteFeedbackResponse : MaxaBeamResponse
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private const string className = "WriteFeedbackResponse";
		#endregion //Private Constants

		/// <summary>
		/// Initializes a new instance of the <see cref="WriteFeedbackResponse"/> class.
		/// </summary>
		/// <param name="response">The response.</param>
		public WriteFeedbackResponse(INetworkDeviceMessage response)
			: base(response)
		{
			string mn = "::WriteFeedbackResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);
		}
	}
	/// <summary>
	/// Class WriteFeedbackBeamLevelResponse.
	/// </summary>
	internal class WriteFeedbackBeamLevelResponse : WriteFeedbackResponse
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private const string className = "WriteFeedbackBeamLevelResponse";
		#endregion //Private Constants
		/// <summary>
		/// Gets the beam level.
		/// </summary>
		/// <value>The beam level.</value>
		public SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType BeamLevel { get; private set; }
		/// <summary>
		/// Initializes a new instance of the <see cref="WriteFeedbackBeamLevelResponse"/> class.
		/// </summary>
		/// <param name="response">The response.</param>
		public WriteFeedbackBeamLevelResponse(INetworkDeviceMessage response)
			: base(response)
		{
			string mn = "::WriteFeedbackBeamLevelResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// Exact match on the enum name plus the terminator, so matching is case-sensitive and
			// a reply with extra spaces is rejected.
			if (Message.Equals(SpotlightStateType.Off.ToString() + TERMINATION_SEQUENCE))
			{
				BeamLevel = SpotlightStateType.Off;
			}
			else if (Message.Equals(SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType.OffLowVoltage.ToString() + TERMINATION_SEQUENCE))
			{
				BeamLevel = SpotlightStateType.OffLowVoltage;
			}
			else if (Message.Equals(SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType.Low.ToString() + TERMINATION_SEQUENCE))
			{
				BeamLevel = SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType.Low;
			}
			else if (Message.Equals(SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType.Normal.ToString() + TERMINATION_SEQUENCE))
			{
				BeamLevel = SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType.Normal;
			}
			else if (Message.Equals(SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType.High.ToString() + TERMINATION_SEQUENCE))
			{
				BeamLevel = SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType.High;
			}
			else if (Message.Equals(SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType.Strobe.ToString() + TERMINATION_SEQUENCE))
			{
				BeamLevel = SpotlightLibrary.MaxaBeamProtocol.SpotlightStateType.Strobe;
			}
			else
			{
				// Any reply that is not a known state name stops construction, so an unexpected
				// reply never produces a half-filled object.
				throw new ArgumentOutOfRangeException("Invalid Write Feedback Beam Level Response: " + Message);
			}
		}
	}
	/// <summary>
	/// Class WriteFeedbackStrobePercentageResponse.
	/// </summary>
	internal class WriteFeedbackStrobePercentageResponse : WriteFeedbackResponse
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private const string className = "WriteFeedbackStrobePercentageResponse";
		#endregion //Private Constants
		/// <summary>
		/// Gets the strobe percentage.
		/// </summary>
		/// <value>The strobe percentage.</value>
		public int StrobePercentage { get; private set; }
		/// <summary>
		/// Gets the strobe percentage string.
		/// </summary>
		/// <value>The strobe percentage string.</value>
		public string StrobePercentageString { get; private set; }
		/// <summary>
		/// Initializes a new instance of the <see cref="WriteFeedbackStrobePercentageResponse"/> class.
		/// </summary>
		/// <param name="response">The response.</param>
		public WriteFeedbackStrobePercentageResponse(INetworkDeviceMessage response)
			: base(response)
		{
			string mn = "::WriteFeedbackStrobePercentageResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// Cuts off the terminator and everything after it; if the terminator is missing,
			// IndexOf returns -1 and Remove throws.
			StrobePercentageString = Message.Remove(Message.IndexOf(TERMINATION_SEQUENCE));
			// Expects the number followed by a percent sign, for example "45%" gives 45; without
			// the sign Remove(-1) throws.
			StrobePercentage = int.Parse(StrobePercentageString.Remove(StrobePercentageString.IndexOf("%")));
		}
	}
	/// <summary>
	/// Class WriteFeedbackStrobeRateResponse.
	/// </summary>
	internal class WriteFeedbackStrobeRateResponse : WriteFeedbackResponse
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private new const string className = "WriteFeedbackStrobeRateResponse";
		#endregion //Private Constants
		/// <summary>
		/// Gets the strobe rate.
		/// </summary>
		/// <value>The strobe rate.</value>
		public int StrobeRate { get; private set; }
		/// <summary>
		/// Gets the strobe rate string.
		/// </summary>
		/// <value>The strobe rate string.</value>
		public string StrobeRateString { get; private set; }
		/// <summary>
		/// Initializes a new instance of the <see cref="WriteFeedbackStrobeRateResponse"/> class.
		/// </summary>
		/// <param name="response">The response.</param>
		public WriteFeedbackStrobeRateResponse(INetworkDeviceMessage response)
			: base(response)
		{
			string mn = "::WriteFeedbackStrobeRateResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// Same trimming as the other replies; a missing terminator throws.
			string sansTerminationSequence = Message.Remove(Message.IndexOf(TERMINATION_SEQUENCE));
			// Expects a number followed by "Hz", for example "10Hz" gives 10.
			StrobeRate = int.Parse(sansTerminationSequence.Remove(sansTerminationSequence.IndexOf("Hz")));
		}
	}
	/// <summary>
	/// Class WriteFeedbackTemperatureResponse.
	/// </summary>
	internal class WriteFeedbackTemperatureResponse : WriteFeedbackResponse
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private new const string className = "WriteFeedbackTemperatureResponse";
		#endregion //Private Constants
		/// <summary>
		/// Gets the temperature.
		/// </summary>
		/// <value>The temperature.</value>
		public int Temperature { get; private set; }
		/// <summary>
		/// Gets the temperature string.
		/// </summary>
		/// <value>The temperature string.</value>
		public string TemperatureString { get; private set; }
		/// <summary>
		/// Initializes a new instance of the <see cref="WriteFeedbackTemperatureResponse"/> class.
		/// </summary>
		/// <param name="response">The response.</param>
		public WriteFeedbackTemperatureResponse(INetworkDeviceMessage response)
			: base(response)
		{
			string mn = "::WriteFeedbackTemperatureResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			TemperatureString = Message.Remove(Message.IndexOf(TERMINATION_SEQUENCE));
			// The C suffix is optional: "35C" and "35" both give 35.
			if (TemperatureString.Contains('C'))
			{
				Temperature = int.Parse(TemperatureString.Remove(TemperatureString.IndexOf("C")));
			}
			else
			{
				Temperature = int.Parse(TemperatureString);
			}
		}
	}
	/// <summary>
	/// Class WriteFeedbackVersionResponse.
	/// </summary>
	internal class WriteFeedbackVersionResponse : WriteFeedbackResponse
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private new const string className = "WriteFeedbackVersionResponse";
		#endregion //Private Constants
		/// <summary>
		/// Gets the version string.
		/// </summary>
		/// <value>The version string.</value>
		public string VersionString { get; private set; }
		/// <summary>
		/// Gets the version.
		/// </summary>
		/// <value>The version.</value>
		public float Version { get; private set; }
		/// <summary>
		/// Gets a value indicating whether this instance is laser.
		/// </summary>
		/// <value><c>true</c> if this instance is laser; otherwise, <c>false</c>.</value>
		public bool IsLaser { get; private set; }
		/// <summary>
		/// Initializes a new instance of the <see cref="WriteFeedbackVersionResponse"/> class.
		/// </summary>
		/// <param name="response">The response.</param>
		public WriteFeedbackVersionResponse(INetworkDeviceMessage response)
			: base(response)
		{
			string mn = "::WriteFeedbackVersionResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			VersionString = Message.Remove(Message.IndexOf(TERMINATION_SEQUENCE));
			// Replies containing "Version" are treated as the spotlight format, for example
			// "Version 2.1" gives 2.1; any other reply is read as the laser format and must start
			// with "LRADLASER,V".
			if (VersionString.Contains("Version"))
			{
				// float.Parse uses the invariant culture, so the decimal separator is always a dot
				// whatever the machine's settings.
				Version = float.Parse(VersionString.Replace("Version ", ""), CultureInfo.InvariantCulture);
				IsLaser = false;
			}
			else
			{
				Version = float.Parse(VersionString.Replace("LRADLASER,V", ""), CultureInfo.InvariantCulture);
				IsLaser = true;
			}
		}
	}
	/// <summary>
	/// Class WriteFeedbackZoomPositionResponse.
	/// </summary>
	internal class WriteFeedbackZoomPositionResponse : WriteFeedbackResponse
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private new const string className = "WriteFeedbackZoomPositionResponse";
		#endregion //Private Constants

		/// <summary>
		/// Gets the zoom position.
		/// </summary>
		/// <value>The zoom position.</value>
		public int ZoomPosition { get; private set; }
		/// <summary>
		/// Gets the zoom position string.
		/// </summary>
		/// <value>The zoom position string.</value>
		public string ZoomPositionString { get; private set; }
		/// <summary>
		/// Initializes a new instance of the <see cref="WriteFeedbackZoomPositionResponse"/> class.
		/// </summary>
		/// <param name="response">The response.</param>
		public WriteFeedbackZoomPositionResponse(INetworkDeviceMessage response)
			: base(response)
		{
			string mn = "::WriteFeedbackZoomPositionResponse";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			ZoomPositionString = Message.Remove(Message.IndexOf(TERMINATION_SEQUENCE));
			// Expects a percent sign, for example "80%" gives 80.
			ZoomPosition = int.Parse(ZoomPositionString.Remove(ZoomPositionString.IndexOf("%")));
		}
	}
}

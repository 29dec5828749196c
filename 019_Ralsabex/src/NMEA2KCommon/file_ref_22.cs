using System.Runtime.InteropServices;


namespace NMEA2KCommon
{
	/// <summary>
	/// No StructLayout attribute is given, but C# structs default to sequential layout, so field
	/// order still governs the native image.
	/// </summary>
	public struct S_PGNPacket
	{
		public uint m_time;
		public byte m_transportType;
		public S_PGNData m_PGNData;
	}

	/// <summary>
	/// Same shape as S_PGNPacket but carries S_PGNData_CB; the two must stay separate types
	/// wherever the native side expects different payload layouts.
	/// </summary>
	public struct S_PGNPacket_CB
	{
		public uint m_time;
		public byte m_transportType;
		public S_PGNData_CB m_PGNData;
	}

	/// <summary>
	/// Each ByValTStr field is a fixed 33-character buffer; with the default ANSI charset that is
	/// 33 bytes, and marshalling keeps at most 32 characters plus the terminator.
	/// </summary>
	public struct TYPE_PGN_126996
	{
		public ushort nmea2000_database_version;
		public ushort nmea_manufacturers_product_code;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
		public string manufacturers_model_id;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
		public string manufacturers_software_version_code;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
		public string manufacturers_model_version;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
		public string manufacturers_model_serial_code;
		public byte nmea2000_certification_level;
		public byte load_equivalency;
	}

	/// <summary>
	/// CharSet.Auto only affects string fields; this struct has none, so it changes nothing here.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct TYPE_PGN_129029__1
	{
		public byte sid;
		public ushort position_date;
		public uint position_time;
		/// <summary>
		/// Latitude, longitude and altitude stay raw 8-byte arrays rather than numeric fields, so
		/// callers decode the bytes themselves; each array must hold exactly 8 bytes when sent.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] latitude;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] longitude;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] altitude;
		public byte type_of_system;
		public byte method_gnss;
		public byte integrity;
		public byte reserved_bits;
		public byte number_of_svs;
		/// <summary>
		/// With default packing, short after byte and int after short get alignment padding; adding
		/// or removing a field shifts every later offset.
		/// </summary>
		public short hdop;
		public short pdop;
		public int geoidal_separation;
		public byte number_of_reference_stations;
	}

	/// <summary>
	/// Shares its first fields with TYPE_PGN_129039 and TYPE_PGN_129040; keep the common prefix
	/// identical if code reads them interchangeably.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct TYPE_PGN_129038
	{
		public byte message_id;
		public byte repeat_indicator;
		public uint user_id;
		public int longitude;
		public int latitude;
		public byte position_accuracy;
		public byte raim_flag;
		public byte time_stamp;
		public ushort cog;
		public ushort sog;
		public uint communication_state;
		public byte ais_transceiver_information;
		/// <summary>
		/// Here true_heading comes before rate_of_turn; in TYPE_PGN_129039 the later fields are
		/// per-flag bytes instead, so the layouts diverge after this point.
		/// </summary>
		public ushort true_heading;
		public short rate_of_turn;
		public byte navigational_status;
		public byte reserved_for_regional_applications;
		public byte spare;
		public byte reserved_plus;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct TYPE_PGN_129039
	{
		public byte message_id;
		public byte repeat_indicator;
		public uint user_id;
		public int longitude;
		public int latitude;
		public byte position_accuracy;
		public byte raim_flag;
		public byte time_stamp;
		public ushort cog;
		public ushort sog;
		public uint communication_state;
		public byte ais_transceiver_information;
		public ushort true_heading;
		public byte reserved_for_regional_applications;
		public byte reserved_for_regional_applications_2;
		public byte class_b_unit_flag;
		public byte class_b_display_flag;
		public byte class_b_dsc_flag;
		public byte class_b_band_flag;
		public byte class_b_msg_22_flag;
		public byte mode_flag;
		public byte com_state_selector_flag;
		public byte reserved_plus;
	}

	/// <summary>
	/// Sequential by default, and with no CharSet the string field marshals as ANSI.
	/// </summary>
	public struct TYPE_PGN_129040
	{
		public byte message_id;
		public byte repeat_indicator;
		public uint user_id;
		public int longitude;
		public int latitude;
		public byte position_accuracy;
		public byte raim_flag;
		public byte time_stamp;
		public ushort cog;
		public ushort sog;
		public byte reserved_for_regional_applications;
		public byte reserved_for_regional_applications_2;
		public byte nmea2000_reserved;
		public byte ship_cargo_type;
		public ushort true_heading;
		public byte nmea2000_reserved_2;
		public byte type_of_electronic_positioning_device;
		public ushort ship_length;
		public ushort ship_beam;
		public ushort position_reference_point_from_starboard;
		public ushort position_reference_point_aft_of_ships_bow;
		/// <summary>
		/// Fixed 21-character buffer, so at most 20 characters of name survive marshalling.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		public string name;
		public byte data_terminal_equipment_dte;
		public byte mode_flag;
		public byte spare;
		public byte ais_transceiver_information;
		public byte reserved_bits;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct TYPE_PGN_127237
	{
		/// <summary>
		/// These flag fields are bytes, one per field, not packed bits; the bit packing of the wire
		/// message is not reproduced here.
		/// </summary>
		public byte rudder_limit_exceeded;
		public byte off_heading_limit_exceeded;
		public byte off_track_limit_exceeded;
		public byte over_ride;
		public byte steering_mode;
		public byte turn_mode;
		public byte heading_reference;
		public byte reserved_bits;
		public byte commanded_rudder_direction;
		public short commanded_rudder_angle;
		public ushort heading_to_steer_course;
		public ushort track;
		public ushort rudder_limit;
		public ushort off_heading_limit;
		public short radius_of_turn_order;
		public short rate_of_turn_order;
		public short off_track_limit;
		public ushort vessel_heading;
	}
}

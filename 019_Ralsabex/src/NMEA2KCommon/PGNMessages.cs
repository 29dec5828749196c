/*
 * Sequential layout with the default packing keeps each struct's fields in declared order and
 * aligns each field to its size. A field's type and position therefore fix the offset of every
 * later field, so any change must match the native layout. Fixed-length byte arrays are held
 * inline through ByValArray, while S_PGNData_CB holds only a pointer to its data.
 */
using System.Runtime.InteropServices;

namespace NMEA2KCommon
{
	// The NMEA 2000 messages that the NavController callbacks (NavControllerDllAccess.CallbackNNNNNN)
	// and NAVnetPacket/S_PGNPacket hand over by reference. One field per message field, in message
	// order, bit fields one byte each, as the other TYPE_PGN_ layouts of this namespace.

	//059392 ISO Acknowledgment
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_059392
	{
		/// <summary>
		/// With default packing one pad byte follows these three bytes, so
		/// pgn_of_requested_information starts at offset 4 and the struct is 8 bytes.
		/// </summary>
		public byte control_byte;
		public byte group_function_value;
		public byte reserved_bits;
		public uint pgn_of_requested_information;
	}

	//059904 ISO Request
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_059904
	{
		/// <summary>
		/// PGN numbers such as 126992 exceed 65535, so a 16-bit field would not hold them.
		/// </summary>
		public uint pgn;
	}

	//060928 ISO Address Claim (the NAME fields)
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_060928
	{
		/// <summary>
		/// The uint at offset 0 and the ushort at 4 put the eight bytes at 6 to 13; padded to a
		/// multiple of 4, the struct is 16 bytes.
		/// </summary>
		public uint UniqueNumber;
		public ushort ManufactureCode;
		public byte DeviceInstanceLower;
		public byte DeviceInstanceUpper;
		public byte DeviceFunction;
		public byte Reserved;
		public byte DeviceClass;
		public byte SystemInstance;
		public byte IndustryGroup;
		public byte ISOSelfConfigurable;
	}

	//126992 System Time
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_126992
	{
		public byte sid;
		public byte source;
		public byte reserved_bits;
		/// <summary>
		/// date lands at offset 4 after a pad byte and time at 8, so the struct is 12 bytes.
		/// </summary>
		public ushort date;
		public uint time;
	}

	//127245 Rudder
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_127245
	{
		public byte rudder_instance;
		public byte direction_order;
		public byte reserved_bits;
		public short angle_order;
		public short position;
		public ushort reserved_bits_2;
	}

	//129284 Navigation Data
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_129284
	{
		public byte sid;
		/// <summary>
		/// Three pad bytes follow sid, so this uint starts at offset 4.
		/// </summary>
		public uint distance_to_destination_waypoint;
		public byte course_bearing_ref;
		public byte perpendicular_crossed;
		public byte arrival_circle_entered;
		public byte calculation_type;
		public uint eta_time;
		public ushort eta_date;
		public ushort bearing_origin_to_destination_waypoint;
		public ushort bearing_position_to_destination_waypoint;
		public uint origin_waypoint_number;
		public uint destination_waypoint_number;
		public int destination_wpt_latitude;
		public int destination_wpt_longitude;
		public short waypoint_closing_velocity;
	}

	//129291 Set & Drift, Rapid Update
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_129291
	{
		public byte sid;
		public byte set_reference;
		public byte reserved_bits1;
		public ushort set;
		public ushort drift;
		public ushort reserved_bits2;
	}

	//129538 GNSS Control Status
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_129538
	{
		public ushort sv_elevation_mask;
		public ushort pdop_mask;
		public ushort pdop_switch;
		public ushort snr_mask;
		public byte gnss_mode;
		public byte dgnss_mode;
		public byte position_velocity_filter;
		public ushort max_correction_age;
		public ushort antenna_altitude_for_2d_mode;
		public byte use_antenna_altitude_for_2d_mode;
	}

	//129540 GNSS Sats in View, fixed part
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_129540__1
	{
		public byte sid;
		public byte mode;
		public byte reserved_bits;
		public byte number_of_svs;
	}

	//129540 GNSS Sats in View, one satellite
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_129540__2
	{
		public byte prn;
		/// <summary>
		/// elevation is signed while azimuth and snr are not; the short aligns to offset 2 after
		/// prn.
		/// </summary>
		public short elevation;
		public ushort azimuth;
		public ushort snr;
		public int range_residuals;
		public byte prn_status;
		public byte reserved_bits;
	}

	//129809 AIS Class B static data, part A
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_129809
	{
		public byte message_id;
		public byte repeat_indicator;
		/// <summary>
		/// user_id starts at offset 4 after two pad bytes and name at 8, making 28 bytes.
		/// </summary>
		public uint user_id;
		/// <summary>
		/// name must hold exactly 20 bytes when the struct is marshalled to native memory; an array
		/// of another length makes the marshalling fail.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		public byte[] name;
	}

	//130306 Wind Data
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_130306
	{
		public byte sequence_id;
		/// <summary>
		/// wind_speed and wind_direction sit at offsets 2 and 4 and reserve at 8, making 10 bytes.
		/// </summary>
		public ushort wind_speed;
		public ushort wind_direction;
		public byte wind_reference;
		public ushort reserve;
	}

	//130310 Environmental Parameters
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_130310
	{
		public byte sequence_id;
		public ushort water_temp;
		public ushort outside_ambient_air_temp;
		public ushort atmosphic_pressure;
		public byte reserved_bits;
	}

	//130311 Environmental Parameters
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_130311
	{
		public byte sequence_id;
		public byte temperature_instance;
		public byte humidity_instance;
		public ushort temperature;
		public short humidity;
		public ushort atmosphic_pressure;
	}

	//130312 Temperature
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_130312
	{
		public byte sid;
		public byte temperature_instance;
		public byte temperature_source;
		public ushort actual_temperature;
		public ushort set_temperature;
		public byte reserved_bits;
	}

	//130313 Humidity
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_130313
	{
		public byte sid;
		public byte humidity_instance;
		public byte humidity_source;
		public short actual_humidity;
		public short set_humidity;
		public byte reserved_bits;
	}

	//130314 Actual Pressure
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_130314
	{
		public byte sid;
		public byte pressure_instance;
		public byte pressure_source;
		/// <summary>
		/// pressure starts at offset 4 after three pad bytes; with the trailing byte the struct
		/// rounds up to 12 bytes.
		/// </summary>
		public int pressure;
		public byte reserved_bits;
	}

	//130577 Direction Data
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_130577
	{
		public byte data_mode;
		public byte set_cog_heading_ref;
		public byte reserved_bits;
		public byte sid;
		public ushort course_over_ground;
		public ushort speed_over_ground;
		public ushort heading;
		public ushort speed_through_water;
		public ushort set;
		public ushort drift;
	}

	//130578 Vessel Speed Components
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_130578
	{
		/// <summary>
		/// Six shorts with no padding make 12 bytes.
		/// </summary>
		public short lg_spd_w_ref;
		public short tr_spd_w_ref;
		public short lg_spd_g_ref;
		public short tr_spd_g_ref;
		public short stern_spd_w_ref;
		public short stern_spd_g_ref;
	}

	// Leading fields of a proprietary message (130828, 130880).
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PROPRIETARY_HEADER
	{
		/// <summary>
		/// Four bytes with 2-byte alignment, nested inline at offset 0 of both proprietary
		/// messages.
		/// </summary>
		public ushort manufacture_code;
		public byte reserved_bits;
		public byte industry_group;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_TARGET_NAME
	{
		/// <summary>
		/// These 16 bytes are held inline; with 1-byte alignment the nested struct adds no padding
		/// where it sits.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public byte[] name;
	}

	//130828 proprietary: tracked target
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_130828
	{
		public TYPE_PROPRIETARY_HEADER header;
		public byte mark_total_number;
		public byte mark_number;
		public byte track_status;
		public byte reserved_bits;
		/// <summary>
		/// latitude starts at offset 8, after the header and four bytes; target_name follows
		/// reference_target at 21, and the 37 bytes are padded to 40.
		/// </summary>
		public int latitude;
		public int longitude;
		public uint utc;
		public byte reference_target;
		public TYPE_TARGET_NAME target_name;
	}

	//130880 proprietary, format 135: additional weather data
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_PGN_135_130880
	{
		public TYPE_PROPRIETARY_HEADER header;
		public byte format_code;
		/// <summary>
		/// format_code sits at offset 4, so the four shorts take offsets 6 to 13 and the struct is
		/// 14 bytes.
		/// </summary>
		public short wind_chill_temperature_apparent;
		public short wind_chill_temperature_true;
		public short heat_index;
		public short dew_point;
	}

	// One DSC expansion field of PGN 129808.
	[StructLayout(LayoutKind.Sequential)]
	public struct TYPE_DSC_EXP
	{
		/// <summary>
		/// U1 marshals valid as one byte instead of the four-byte Win32 BOOL that bool uses by
		/// default, which keeps symbol at offset 1.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		public bool valid;
		public byte symbol;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
		public byte[] data;
	}

	// A received PGN: header and data bytes in place (S_PGNPacket) ...
	[StructLayout(LayoutKind.Sequential)]
	public struct S_PGNData
	{
		public S_PGN_HEADER m_Header;
		public ushort m_DataLength;
		/// <summary>
		/// The 223 data bytes are copied inline along with the header.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 223)]
		public byte[] m_Data;
	}

	// ... or, as a callback hands it (S_PGNPacket_CB), the data left in the native buffer.
	[StructLayout(LayoutKind.Sequential)]
	public struct S_PGNData_CB
	{
		public S_PGN_HEADER m_Header;
		public ushort m_DataLength;
		/// <summary>
		/// Only the address is marshalled; the bytes stay in native memory and are read through
		/// this pointer, for example with Marshal.Copy.
		/// </summary>
		public System.IntPtr m_Data;
	}
}

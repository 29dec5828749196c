/*
 * Value types laid out for interop with NMEA 2000 code: packets that wrap PGN data, and field
 * layouts for PGN 126996 and 127237. S_PGNPacket and S_PGNPacket_CB differ only in the payload
 * type they embed. All of them rely on sequential field order, so adding or reordering fields
 * changes what is marshalled.
 */
using System.Runtime.InteropServices;


namespace NMEA2KCommon
{
	public struct S_PGNPacket
	{
		public uint m_time;
		public byte m_transportType;
		public S_PGNData m_PGNData;
	}

	public struct S_PGNPacket_CB
	{
		public uint m_time;
		public byte m_transportType;
		public S_PGNData_CB m_PGNData;
	}

	public struct TYPE_PGN_126996
	{
		public ushort nmea2000_database_version;
		public ushort nmea_manufacturers_product_code;
		/// <summary>
		/// ByValTStr with SizeConst 33 reserves an inline 33-character buffer that includes the
		/// terminator, so at most 32 characters are kept.
		/// </summary>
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

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct TYPE_PGN_127237
	{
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

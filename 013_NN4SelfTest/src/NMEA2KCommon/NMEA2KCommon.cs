using System;
using DllAccess;

namespace NMEA2KCommon
{
	//====================================
	// struct定義
	//====================================

	/// <summary>
	///	NMEA2000報の構造体
	/// </summary>
	public class TYPE_NMEA2K_STD
	{
		//DATA FIELD最大長
		public byte Length;
		//データ
		public string Data ;
	}

	/// <summary>
	/// Holds only the application data unit as a 32-bit value; nothing else about the message is
	/// kept in this class.
	/// </summary>
	public class TYPE_NMEA2K_MSG_RMB
	{
		public UInt32 adu;													//Application Data Unit
	}

	//--------------------------
	// データフィールド
	//--------------------------
	/// <summary>
	///	PGN 127250構造体
	/// </summary>
	public partial struct TYPE_PGN_127250
	{
		/// <summary>
		/// Sequence id, shared by PGNs sent together in one cycle so a reader can pair them.
		/// </summary>
		public	Byte 		sid;								//bit 0-7
		public	Byte 		reference;							//Heading Reference(bit 8-9)
		public	Byte 		reserved_bits;						//Reserved(bit 10-15)
		/// <summary>
		/// Stored unsigned, so the raw value is never negative; the monitor divides by 10^4 to get
		/// radians.
		/// </summary>
		public	UInt16		heading;							//Heading (rad * 10^-4)(bit 16-31)
		/// <summary>
		/// Signed, unlike heading, because deviation can be either side of zero.
		/// </summary>
		public	Int16 		deviation;							//Deviation (rad * 10^-4)(bit 32-47)
		public	Int16 		variation;							//Variation (rad * 10^-4)(bit 48-63)
	}

	/// <summary>
	///	PGN 127251構造体
	/// </summary>
	public partial struct TYPE_PGN_127251
	{
		public	Byte 		sid;								//bit 0-7
		public	Byte 		reserved_bits;						//Reserved(bit 8-15)
		/// <summary>
		/// Declared as 32 bits to match the bit 16-47 range; one unit is 3.125e-5 rad/s.
		/// </summary>
		public	Int32 		rate;								//Rate of turn (rad/s * 3.125 * 10^-5)(bit 16-47)
		/// <summary>
		/// A single byte here although the comment gives a 16-bit reserved span.
		/// </summary>
		public	Byte 		reserved_bits_2;					//Reserved(bit 48-63)
	}

	/// <summary>
	///	PGN 127257構造体
	/// </summary>
	public partial struct TYPE_PGN_127257
	{
		public	Byte 		sid;								//bit 0-7
		public	Byte 		reserved_bits;						//Reserved(bit 8-15)
		//NMEA2000ver2以下
		public	Int16 		yaw;								//bit 16-31(ver2.0以下)
		public	Int16 		pitch;								//Pitch (rad * 10^-4) (bit 32-47)
		public	Int16 		roll;								//Roll (rad * 10^-4) (bit 48-63)
	}

	/// <summary>
	///	PGN 127258構造体
	/// </summary>
	public partial struct TYPE_PGN_127258
	{
		public	Byte		sequence_id;						//bit 0-7
		/// <summary>
		/// The value is four bits wide, so only the low nibble of the byte is meaningful.
		/// </summary>
		public	Byte		variation_source;					//bit 8-11
		public	Byte		reserved_bits;						//bit 12-15
		public	UInt16		age_of_service_date;				//bit 16-31
		public	Int16		variation;							//bit 32-47
	}

	/// <summary>
	///	PGN 127488構造体
	/// </summary>
	public partial struct TYPE_PGN_127488
	{
		public	Byte 		EngineInstance;						//bit 0-7
		/// <summary>
		/// The monitor divides this by 4, so one unit is a quarter of a revolution per minute.
		/// </summary>
		public	UInt16 		EngineSpeed;						//bit 8-23
		/// <summary>
		/// The monitor multiplies this by 100 for display, so a raw 1 shows as 100.
		/// </summary>
		public	Int16		EngineBoostPressure;				//bit 24-39
		/// <summary>
		/// Signed because trim can be above or below neutral.
		/// </summary>
		public	SByte		EngineTiltTrim;						//bit 40-47
		public	Byte		ReservedBits;						//bit 48-63
	}

	/// <summary>
	///	PGN 127489構造体
	/// </summary>
	public partial struct TYPE_PGN_127489
	{
		public	Byte		EngineInstance;						//bit 0-7
		public	UInt16		EngineOilPressure;					//bit 8-23
		public	Int16		EngineOilTemp;						//bit 24-39
		public	Int16		EngineTemp;							//bit 40-55
		public	Int16		AlternatorPotential;				//bit 56-71
		public	UInt16		FuelRate;							//bit 72-87
		/// <summary>
		/// Unsigned 32 bits; the monitor casts it to int, so values above Int32.MaxValue display as
		/// negative.
		/// </summary>
		public	UInt32		TotalEngineHours;					//bit 88-119
		public	UInt16		EngineCoolantPressure;				//bit 120-135
		public	UInt16		FuelPressure;						//bit 136-151
		/// <summary>
		/// The comment gives a 7-bit span (152-158) held in a byte.
		/// </summary>
		public	Byte		NotAvailable;						//bit 152-158
		/// <summary>
		/// The comment gives a 32-bit span held in 16 bits, so only the low 16 bits can be carried
		/// here.
		/// </summary>
		public	UInt16		EngineDiscreteStatus1;				//bit 160-191
		public	UInt16		EngineDiscreteStatus2;				//bit 192-207
		public	Byte		PercentEngineLoad;					//bit 208-215
		public	SByte		PercentEngineTorque;				//bit 216-223
	}

	public partial struct TYPE_PGN_127505
	{
		/// <summary>
		/// Instance and type share one byte in the frame, four bits each.
		/// </summary>
		public byte FluidInstance;							//bit 0-3
		public byte FluidType;								//bit 4-7
		/// <summary>
		/// The monitor scales by 0.004, so a raw 25000 shows as 100.
		/// </summary>
		public short FluidLevel;							//bit 8-23
		/// <summary>
		/// Uses uint for a 24-bit field; the upper byte carries no data.
		/// </summary>
		public uint TankCapacity;							//bit 24-47
		public byte ReservedBits;							//bit 48-55
	}

	/// <summary>
	///	PGN 128259構造体
	/// </summary>
	public partial struct TYPE_PGN_128259
	{
		public	Byte 		sequence_id;						//bit 0-7
		/// <summary>
		/// Both speeds are in units of 0.01 m/s; the monitor divides by 100.
		/// </summary>
		public	UInt16 		speed_water_referenced;				//bit 8-23
		public	UInt16		speed_ground_referenced;			//bit 24-39
		/// <summary>
		/// The comment gives 24 reserved bits held in one byte.
		/// </summary>
		public	Byte 		reserved_bits;						//bit 40-63
	}

	/// <summary>
	///	PGN 128267構造体
	/// </summary>
	public partial struct TYPE_PGN_128267
	{
		public	Byte 		sid;								//bit 0-7
		/// <summary>
		/// A 32-bit depth whose bit range overlaps the offset field below.
		/// </summary>
		public	Int32		water_depth_transducer;				//bit 8-39
		/// <summary>
		/// Signed so a transducer offset can be above or below the reference point.
		/// </summary>
		public	Int16 		offset;								//bit 24-39
		public	Byte 		reserved_bits;						//bit 40-47
	}

	/// <summary>
	///	PGN 129025構造体
	/// </summary>
	public partial struct TYPE_PGN_129025
	{
		/// <summary>
		/// Both coordinates are degrees times 10^7; a raw 356000000 reads as 35.6.
		/// </summary>
		public	Int32 		latitude;							//bit 0-31
		public	Int32 		longitude;							//bit 32-63
	}

	/// <summary>
	///	PGN 129026構造体
	/// </summary>
	public partial struct TYPE_PGN_129026
	{
		public	Byte 		sid;								//bit 0-7
		/// <summary>
		/// Two-bit reference; six reserved bits fill the rest of the byte.
		/// </summary>
		public	Byte 		cog_reference;						//COG Reference(bit 8-9)
		public	Byte 		reserved_bits;						//Reserved(bit 10-15)
		/// <summary>
		/// Radians times 10^4; the monitor divides by 10^4.
		/// </summary>
		public	UInt16 		course_over_ground;					//COG (rad * 10^-4) bit 16-31
		public	UInt16 		speed_over_ground;					//SOG (m/s * 10^-2) bit 32-47
		public	UInt16 		reserved_bits_2;					//bit 48-63
	}

	/// <summary>
	///	PGN 129029構造体
	/// </summary>
	public partial struct TYPE_PGN_129029__1
	{
		public	Byte 		sid;								//bit 0-7
		/// <summary>
		/// Day count in 16 bits; the monitor shows it raw.
		/// </summary>
		public	UInt16		position_date;						//bit 8-23
		/// <summary>
		/// Time of day in units of 10^-4 s; the monitor divides by 10^4.
		/// </summary>
		public	UInt32 		position_time;						//bit 24-55
		/// <summary>
		/// Byte arrays are read as eight bytes, most significant first; an array shorter than eight
		/// throws in the monitor.
		/// </summary>
		public	Byte[] 		latitude;							//bit 56-115
		public	Byte[] 		longitude;							//bit 116-175
		/// <summary>
		/// Altitude arrives as eight bytes like latitude; the monitor divides by 10^6 instead of
		/// 10^16.
		/// </summary>
		public	Byte[]		altitude;							//bit 176-235
		public	Byte 		type_of_system;						//bit 236-239
		public	Byte 		method_gnss;						//bit 240-243
		public	Byte 		integrity;							//bit 244-245
		public	Byte 		reserved_bits;						//bit 246-247
		public	Byte 		number_of_svs;						//bit 248-255
		public	Int16 		hdop;								//bit 256-271
		public	Int16 		pdop;								//bit 272-287
		/// <summary>
		/// Signed 32 bits in units of 0.01 m.
		/// </summary>
		public	Int32 		geoidal_separation;					//bit 288-319
		/// <summary>
		/// Sets how many reference-station records the monitor expects in the repeated part.
		/// </summary>
		public	Byte 		number_of_reference_stations;		//bit 320-327
	}

	public partial struct TYPE_PGN_129029__2
	{
		/// <summary>
		/// A byte holds a field the comment puts at twelve bits.
		/// </summary>
		public	Byte 		reference_station_type;				//bit 0-11
		public	UInt16 		reference_station_id;				//bit 12-23
		/// <summary>
		/// Units of 0.01 s; the monitor divides by 100.
		/// </summary>
		public	UInt16		age_of_dgnss_corrections;			//bit 24-31
	}

	/// <summary>
	///	PGN 129033構造体
	/// </summary>
	public partial struct TYPE_PGN_129033
	{
		/// <summary>
		/// Day count shown raw by the monitor.
		/// </summary>
		public	UInt16 		date;								//bit 0-15
		/// <summary>
		/// Units of 10^-4 s.
		/// </summary>
		public	UInt32 		time;								//bit 16-47
		/// <summary>
		/// Declared unsigned, so a westward offset cannot show as negative.
		/// </summary>
		public	UInt16 		local_offset_minutes;				//bit 48-63
	}

	/// <summary>
	///	PGN 129038構造体
	/// </summary>
	public partial struct TYPE_PGN_129038
	{
		public	Byte 		message_id;							//bit 0-7
		public	Byte 		repeat_indicator;					//bit 8-9
		/// <summary>
		/// Thirty-bit MMSI-width value stored in 32 bits.
		/// </summary>
		public	UInt32 		user_id;							//bit 10-39
		/// <summary>
		/// Degrees times 10^7, the same scale as PGN 129025.
		/// </summary>
		public	Int32 		longitude;							//bit 40-67
		public	Int32 		latitude;							//bit 68-95
		public	Byte 		position_accuracy;					//bit 96-97
		public	Byte 		raim_flag;							//bit 98-98
		public	Byte 		time_stamp;							//bit 99-104
		/// <summary>
		/// COG and heading are radians times 10^4; SOG is 0.01 m/s.
		/// </summary>
		public	UInt16 		cog;								//bit 105-120
		public	UInt16 		sog;								//bit 121-136
		public	Byte 		communication_state;				//bit 137-137
		public	Byte 		ais_transceiver_information;		//bit 138-142
		public	UInt16 		true_heading;						//bit 143-152
		/// <summary>
		/// Signed; the monitor divides by 32 and then by 1000.
		/// </summary>
		public	Int16 		rate_of_turn;						//bit 153-162
		public	Byte 		navigational_status;				//bit 163-166
		public	Byte		reserved_for_regional_applications;	//bit 167-168
		public	Byte 		spare;								//bit 169-169
	}


	/// <summary>
	///	PGN 129039構造体
	///	親機データ変更 2017.03.14
	/// </summary>
	public partial struct TYPE_PGN_129039
	{
		/// <summary>
		/// Same leading layout as PGN 129038 up to true heading; the class B flags take the place
		/// of rate of turn.
		/// </summary>
		public	Byte 		message_id;							//bit 0-7
		public	Byte 		repeat_indicator;					//bit 8-9
		public	UInt32 		user_id;							//bit 10-39
		public	Int32 		longitude;							//bit 40-67
		public	Int32 		latitude;							//bit 68-95
		public	Byte 		position_accuracy;					//bit 96-97
		public	Byte 		raim_flag;							//bit 98-98
		public	Byte 		time_stamp;							//bit 99-104
		public	UInt16 		cog;								//bit 105-120
		public	UInt16 		sog;								//bit 121-136
		public	Byte 		communication_state;				//bit 137-137
		public	Byte 		ais_transceiver_information;		//bit 138-142
		public	UInt16 		true_heading;						//bit 143-152
		public	Byte 		reserved_for_regional_applications;	//bit 153-154
		public	Byte		reserved_for_regional_applications_2;	//bit 155-156
		/// <summary>
		/// Each class B flag is a single bit held in its own byte.
		/// </summary>
		public	Byte 		class_b_unit_flag;					//bit 157
		public	Byte 		class_b_display_flag;				//bit 158
		public	Byte 		class_b_dsc_flag;					//bit 159
		public	Byte 		class_b_band_flag;					//bit 160
		public	Byte 		class_b_msg_22_flag;				//bit 161
		public	Byte 		mode_flag;							//bit 162
		public	Byte 		com_state_selector_flag;			//bit 163
	}

	/// <summary>
	///	PGN 129040構造体静電ＡＩＳ用
	/// </summary>
	public partial struct TYPE_PGN_129040
	{
		/// <summary>
		/// Shares the first ten fields with PGNs 129038 and 129039.
		/// </summary>
		public	Byte 		message_id;							//bit 0-7
		public	Byte 		repeat_indicator;					//bit 8-9
		public	UInt32 		user_id;							//bit 10-39
		public	Int32 		longitude;							//bit 40-67
		public	Int32 		latitude;							//bit 68-95
		public	Byte 		position_accuracy;					//bit 96-97
		public	Byte 		raim_flag;							//bit 98-98
		public	Byte 		time_stamp;							//bit 99-104
		public	UInt16 		cog;								//bit 105-120
		public	UInt16 		sog;								//bit 121-136
		public	Byte 		reserved_for_regional_applications;	//bit 137-138
		public	Byte		reserved_for_regional_applications_2;	//bit 139-140
		public	Byte		nmea2000_reserved;					//bit 141-142
		public	Byte 		ship_cargo_type;					//bit 143-150
		public	UInt16 		true_heading;						//bit 151-160
		public	Byte 		nmea2000_reserved_2;				//bit 161-162
		public	Byte		type_of_electronic_positioning_device;	//bit 163-166
		/// <summary>
		/// Length, beam and reference-point offsets are in 0.1 m; the monitor divides by 10.
		/// </summary>
		public	UInt16 		ship_length;						//bit 167-182
		public	UInt16 		ship_beam;							//bit 183-198
		public	UInt16 		position_reference_point_from_starboard;//bit 199-214
		public	UInt16 		position_reference_point_aft_of_ships_bow;//bit 215-230
		/// <summary>
		/// Fixed-width text padded at the end; the monitor trims it with CheckCharLength before
		/// display.
		/// </summary>
		public	String 		name;								//bit 231-314
		public	Byte 		data_terminal_equipment_dte;		//bit 315-315
		public	Byte 		mode_flag;							//bit 316-319
		public	Byte 		spare;								//bit 320-327
		public	Byte 		ais_transceiver_information;		//bit 328-332
	}


	/// <summary>
	///	PGN 129041構造体
	/// </summary>
	public partial struct TYPE_PGN_129041
	{
		public	Byte 		message_id;							//bit 0-7
		public	Byte 		repeat_indicator;					//bit 8-9
		/// <summary>
		/// Named id here although the AIS PGNs above call the same range user_id.
		/// </summary>
		public	UInt32 		id;									//bit 10-39
		public	Int32 		longitude;							//bit 40-67
		public	Int32 		latitude;							//bit 68-95
		public	Byte 		position_accuracy;					//bit 96-97
		public	Byte 		raim_flag;							//bit 98-98
		public	Byte 		time_stamp;							//bit 99-104
		/// <summary>
		/// Dimensions and offsets are in 0.01 m; the monitor divides by 100.
		/// </summary>
		public	UInt16 		aton_structure_length_diameter;		//bit 105-120
		public	UInt16 		aton_structure_beam_diameter;		//bit 121-136
		public	UInt16 		position_reference_point_from_starboard;//bit 137-152
		public	UInt16 		position_reference_point_from_true_north_facing;//bit 153-168
		public	Byte 		aid_to_navigation_type;				//bit 169-173
		public	Byte 		off_position_indicator;				//bit 174-174
		public	Byte 		virtual_aton_flag;					//bit 175-175
		public	Byte 		assigned_mode_flag;					//bit 176-176
		public	Byte 		spare;								//bit 177-177
		public	Byte 		electronic_fixing_position_fixing_device_type;	//bit 178-181
		public	Byte 		nmea2000_reserved;					//bit 182-183
		public	Byte 		aton_status;						//bit 184-191
		public	Byte 		ais_transceiver_information;		//bit 192-196
		public	Byte 		nmea2000_reserved_2;				//bit 197-200
		/// <summary>
		/// Padded text trimmed by the monitor the same way as the 129040 name.
		/// </summary>
		public	String 		aid_to_navigation_name;				//bit 201-293
	}


	/// <summary>
	///	PGN 127283構造体
	/// </summary>
	public partial struct TYPE_PGN_127283
	{
		public	Byte 		sid;							//bit 0-7
	}

	/// <summary>
	///	PGN 129044構造体
	/// </summary>
	public partial struct TYPE_PGN_129044
	{
		public	Byte 		local_datum;					//bit 0-7
		/// <summary>
		/// Both deltas are degrees times 10^7.
		/// </summary>
		public	Int32 		delta_latitude;					//bit 8-39
		public	Int32 		delta_longitude;				//bit 40-71
		/// <summary>
		/// Unsigned, so a negative altitude delta cannot be represented; the monitor divides by
		/// 100.
		/// </summary>
		public	UInt16 		delta_altitude;					//bit 72-87
		public Byte 		reference_datum;				//bit 88-95
	}

	/// <summary>
	///	PGN 129283構造体
	/// </summary>
	public partial struct TYPE_PGN_129283
	{
		public Byte 		sid;							//bit 0-7
		/// <summary>
		/// Mode, reserve and terminated flag share byte 8-15; the monitor prints each as two-digit
		/// hex.
		/// </summary>
		public Byte 		xte_mode;
		public Byte 		reserve;
		public Byte 		navigation_terminated;
		/// <summary>
		/// Signed cross-track error in units of 0.01 m; the sign gives the side of the track.
		/// </summary>
		public Int16 		xte;							//bit 16-31
		public Byte 		reserve2;						//bit 32-39
	}


	//====================================
	// 共通クラス定義
	//====================================

	/// <summary>
	///	NMEA2000処理 共通クラス.
	/// </summary>
	public partial class clsNMEA2KCommon
	{
		//====================================
		// 共通構造体定義
		//====================================
		/// <summary>
		///	NMEA2000を解析した構造体.
		/// </summary>
		public struct STRUCT_PGN
		{
			/// <summary>
			/// Header fields from the 29-bit CAN identifier, one byte each whatever their bit
			/// width.
			/// </summary>
			public Byte Priority;								//3bit Priority
			public Byte Reserved;								//1bit Reserved
			public Byte DataPage;								//1bit Data Page
			public Byte DestinationAddress;						//8bit Destination Address
			public Byte SourceAdddess;							//8bit Source Address
		};
	} // public partial class clsNMEA2KCommon
} // namespace NMEA2KCommon

/*
 * Each handler turns one decoded PGN structure into display text in the shared `_PgnList` grid,
 * where each PGN owns a fixed row. Column 2 takes the receive time, column 30 the sender's NAME
 * unique number, and columns from 3 up take a label from the matching `Pgn…` string array joined
 * to the field value. Raw integer fields are scaled to display units by dividing or multiplying by
 * powers of ten, so each handler's scale factors must match the field resolution in its structure.
 * PGN 129029 is split: the header handler resets the loop counter and sets its limit, then each
 * repeating-block call fills the next column of `_PgnLoopList129029`, so the header must be
 * handled first for each message.
 */
using System;
using System.Windows.Forms;
using DllAccess;
using V850interface;
using System.Threading;
using System.Resources;
using System.Management;

namespace Nmea2kPortMonitor
{
    /// <summary>
    /// An NMEA2K Port Monitor.
    /// </summary>
    public partial class Nmea2kPortMonitorForm : Form
    {

        #region PGNコールバック関数

		/// <summary>
		/// Fills row 15. Yaw, pitch and roll arrive in units of 0.0001 rad, so dividing by 10^4
		/// gives radians. For example, a raw pitch of 1745 shows as 0.1745. The sender's unique
		/// number goes in column 30 alongside the values, so the row also shows which device sent
		/// them.
		/// </summary>
		private void CallBackPGN127257(byte channel, ref NMEA2KCommon.TYPE_PGN_127257 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[15, 30] = p_nf.UniqueNumber.ToString();
			
			_PgnList[15, 2] = GetRecivePGNsTime();
			_PgnList[15, 3] = Pgn127257[0] + ((int)p_data.sid).ToString();
			_PgnList[15, 4] = Pgn127257[1] + ((double)p_data.yaw / (Math.Pow(10, 4))).ToString();
			_PgnList[15, 5] = Pgn127257[2] + ((double)p_data.pitch / (Math.Pow(10, 4))).ToString();
			_PgnList[15, 6] = Pgn127257[3] + ((double)p_data.roll / (Math.Pow(10, 4))).ToString();
			_PgnList[15, 7] = Pgn127257[4] + ((int)p_data.reserved_bits).ToString();

		}

		/// <summary>
		/// Fills row 16 in structure order. Only the variation field is scaled; sequence id,
		/// source, reserved bits and age are shown as plain integers.
		/// </summary>
		private void CallBackPGN127258(byte channel, ref NMEA2KCommon.TYPE_PGN_127258 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf )
		{
			_PgnList[16, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[16, 2] = GetRecivePGNsTime();
			_PgnList[16, 3] = Pgn127258[0] + ((int)p_data.sequence_id).ToString();
			_PgnList[16, 4] = Pgn127258[1] + ((int)p_data.variation_source).ToString();
			_PgnList[16, 5] = Pgn127258[2] + ((int)p_data.reserved_bits).ToString();
			_PgnList[16, 6] = Pgn127258[3] + ((int)p_data.age_of_service_date).ToString();
			// Variation is signed and in 0.0001 rad units, so a raw value of -523 shows as
			// -0.0523.
			_PgnList[16, 7] = Pgn127258[4] + ((double)p_data.variation / (Math.Pow(10, 4))).ToString();

		}

		/// <summary>
		/// Fills row 17. Engine speed is divided by 4, so one raw step is 0.25: a raw 7200 shows as
		/// 1800. Boost pressure is multiplied by 100 rather than divided, so its text is a larger
		/// number than the raw field.
		/// </summary>
		private void CallBackPGN127488(byte channel, ref NMEA2KCommon.TYPE_PGN_127488 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[17, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[17, 2] = GetRecivePGNsTime();
			_PgnList[17, 3] = Pgn127488[0] + ((int)p_data.EngineInstance).ToString();
			_PgnList[17, 4] = Pgn127488[1] + ((double)p_data.EngineSpeed / 4).ToString();
			_PgnList[17, 5] = Pgn127488[2] + ((double)p_data.EngineBoostPressure * Math.Pow(10, 2)).ToString();
			_PgnList[17, 6] = Pgn127488[3] + ((int)p_data.EngineTiltTrim).ToString();
			_PgnList[17, 7] = Pgn127488[4] + ((int)p_data.ReservedBits).ToString();

		}

		/// <summary>
		/// Fills row 18. The 14 structure fields map in order to columns 3 to 16 and labels 0 to
		/// 13. Pressures are multiplied by 10^2 (oil and coolant) or 10^3 (fuel). Temperatures,
		/// alternator potential and fuel rate are divided by their own powers of ten.
		/// </summary>
		private void CallBackPGN127489(byte channel, ref NMEA2KCommon.TYPE_PGN_127489 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[18, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[18, 2] = GetRecivePGNsTime();
			_PgnList[18, 3] = Pgn127489[0] + ((int)p_data.EngineInstance).ToString();
			_PgnList[18, 4] = Pgn127489[1] + ((double)p_data.EngineOilPressure * Math.Pow(10, 2)).ToString();
			_PgnList[18, 5] = Pgn127489[2] + ((double)p_data.EngineOilTemp / (Math.Pow(10, 1))).ToString();
			// Engine temperature is divided by 100, so a raw 35315 shows as 353.15.
			_PgnList[18, 6] = Pgn127489[3] + ((double)p_data.EngineTemp / (Math.Pow(10, 2))).ToString();
			_PgnList[18, 7] = Pgn127489[4] + ((double)p_data.AlternatorPotential / (Math.Pow(10, 2))).ToString();
			_PgnList[18, 8] = Pgn127489[5] + ((double)p_data.FuelRate / (Math.Pow(10, 4))).ToString();
			// TotalEngineHours is a UInt32 cast to int. Under the default unchecked context, any
			// raw value above 2147483647 wraps to a negative number in the text.
			_PgnList[18, 9] = Pgn127489[6] + ((int)p_data.TotalEngineHours).ToString();
			_PgnList[18, 10] = Pgn127489[7] + ((double)p_data.EngineCoolantPressure * Math.Pow(10, 2)).ToString();
			_PgnList[18, 11] = Pgn127489[8] + ((double)p_data.FuelPressure * Math.Pow(10, 3)).ToString();
			_PgnList[18, 12] = Pgn127489[9] + ((int)p_data.NotAvailable).ToString();
			_PgnList[18, 13] = Pgn127489[10] + ((int)p_data.EngineDiscreteStatus1).ToString();
			_PgnList[18, 14] = Pgn127489[11] + ((int)p_data.EngineDiscreteStatus2).ToString();
			_PgnList[18, 15] = Pgn127489[12] + ((int)p_data.PercentEngineLoad).ToString();
			_PgnList[18, 16] = Pgn127489[13] + ((int)p_data.PercentEngineTorque).ToString();

		}

		/// <summary>
		/// Fills row 25. Fluid level is multiplied by 0.004, so a raw 25000 shows as 100. Tank
		/// capacity is divided by 10^4, and instance, type and reserved bits are shown as integers.
		/// </summary>
		private void CallBackPGN127505(byte channel, ref NMEA2KCommon.TYPE_PGN_127505 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[25, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[25, 2] = GetRecivePGNsTime();
			_PgnList[25, 3] = Pgn127505[0] + ((int)p_data.FluidInstance).ToString();
			_PgnList[25, 4] = Pgn127505[1] + ((int)p_data.FluidType).ToString();
			_PgnList[25, 5] = Pgn127505[2] + ((double)p_data.FluidLevel * 0.004).ToString();      
			_PgnList[25, 6] = Pgn127505[3] + ((double)p_data.TankCapacity / (Math.Pow(10, 4))).ToString();
			_PgnList[25, 7] = Pgn127505[4] + ((int)p_data.ReservedBits).ToString();
		}

		/// <summary>
		/// Fills row 27. Both speeds are in 0.01 units, so a raw 512 shows as 5.12. The reserved
		/// byte is shown unscaled.
		/// </summary>
		private void CallBackPGN128259(byte channel, ref NMEA2KCommon.TYPE_PGN_128259 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf )
		{
			_PgnList[27, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[27, 2] = GetRecivePGNsTime();
			_PgnList[27, 3] = Pgn128259[0] + ((int)p_data.sequence_id).ToString();
			_PgnList[27, 4] = Pgn128259[1] + ((double)p_data.speed_water_referenced / (Math.Pow(10, 2))).ToString();
			_PgnList[27, 5] = Pgn128259[2] + ((double)p_data.speed_ground_referenced / (Math.Pow(10, 2))).ToString();
			_PgnList[27, 6] = Pgn128259[3] + ((int)p_data.reserved_bits).ToString();
		}

		/// <summary>
		/// Fills row 28. Depth is divided by 100 and offset by 1000, so a raw depth of 1234 shows
		/// as 12.34 and a raw offset of -500 as -0.5.
		/// </summary>
		private void CallBackPGN128267(byte channel, ref NMEA2KCommon.TYPE_PGN_128267 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf )
		{
			_PgnList[28, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[28, 2] = GetRecivePGNsTime();
			_PgnList[28, 3] = Pgn128267[0] + ((int)p_data.sid).ToString();
			_PgnList[28, 4] = Pgn128267[1] + ((double)p_data.water_depth_transducer / (Math.Pow(10, 2))).ToString();
			_PgnList[28, 5] = Pgn128267[2] + ((double)p_data.offset / (Math.Pow(10, 3))).ToString();
			_PgnList[28, 6] = Pgn128267[3] + ((int)p_data.reserved_bits).ToString();
		}

		/// <summary>
		/// Fills row 31 with latitude and longitude only. Both are signed and in units of 10^-7, so
		/// a raw 356812345 shows as 35.6812345.
		/// </summary>
		private void CallBackPGN129025(byte channel, ref NMEA2KCommon.TYPE_PGN_129025 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[31, 30] = p_nf.UniqueNumber.ToString();
			
			_PgnList[31, 2] = GetRecivePGNsTime();
			_PgnList[31, 3] = Pgn129025[0] + ((double)p_data.latitude / (Math.Pow(10, 7))).ToString();
			_PgnList[31, 4] = Pgn129025[1] + ((double)p_data.longitude / (Math.Pow(10, 7))).ToString();
		}

		/// <summary>
		/// Fills row 32 in structure order. Course over ground is divided by 10^4 and speed over
		/// ground by 10^2, so a raw SOG of 250 shows as 2.5.
		/// </summary>
		private void CallBackPGN129026(byte channel, ref NMEA2KCommon.TYPE_PGN_129026 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[32, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[32, 2] = GetRecivePGNsTime();
			_PgnList[32, 3] = Pgn129026[0] + ((int)p_data.sid).ToString();
			_PgnList[32, 4] = Pgn129026[1] + ((int)p_data.cog_reference).ToString();
            _PgnList[32, 5] = Pgn129026[2] + ((int)p_data.reserved_bits).ToString();
            _PgnList[32, 6] = Pgn129026[3] + ((double)p_data.course_over_ground / (Math.Pow(10, 4))).ToString();
            _PgnList[32, 7] = Pgn129026[4] + ((double)p_data.speed_over_ground / (Math.Pow(10, 2))).ToString();
            _PgnList[32, 8] = Pgn129026[5] + ((int)p_data.reserved_bits_2).ToString();
		}

		/// <summary>
		/// Fills row 35 with the fixed part of the GNSS position message, columns 3 to 17. It then
		/// prepares the counters that the repeating reference-station callback uses. Latitude,
		/// longitude and altitude arrive as byte arrays and are rebuilt into 64-bit integers here.
		/// </summary>
		private void CallBackPGN129029__1(byte channel, ref NMEA2KCommon.TYPE_PGN_129029__1 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[35, 30] = p_nf.UniqueNumber.ToString();
			
			_PgnList[35, 2] = GetRecivePGNsTime();
			_PgnList[35, 3] = Pgn129029__1[0] + ((int)p_data.sid).ToString();
			_PgnList[35, 4] = Pgn129029__1[1] + ((int)p_data.position_date).ToString();
			// Position time is divided by 10^4, so a raw 360000000 shows as 36000.
			_PgnList[35, 5] = Pgn129029__1[2] + ((double)p_data.position_time / (Math.Pow(10, 4))).ToString();

			// The eight bytes are folded big-endian: element 0 ends up in the top byte and element
			// 7 in the lowest. For example, 00 00 00 00 00 00 01 00 gives 256. Each array must
			// hold at least eight elements, or indexing throws. Because the result is an Int64, a
			// first byte of 0x80 or more gives a negative value.
			Int64 fLat = p_data.latitude[0];
			fLat = (fLat << 8) | p_data.latitude[1];
			fLat = (fLat << 8) | p_data.latitude[2];
			fLat = (fLat << 8) | p_data.latitude[3];
			fLat = (fLat << 8) | p_data.latitude[4];
			fLat = (fLat << 8) | p_data.latitude[5];
			fLat = (fLat << 8) | p_data.latitude[6];
			fLat = (fLat << 8) | p_data.latitude[7];
			// The 64-bit latitude is divided by 10^16, so a raw 350000000000000000 shows as 35.
			_PgnList[35, 6] = Pgn129029__1[3] + ((double)fLat / (Math.Pow(10, 16))).ToString();

			// Longitude is rebuilt the same way as latitude, with the same big-endian order and
			// eight-element requirement.
			Int64 fLon = p_data.longitude[0];
			fLon = (fLon << 8) | p_data.longitude[1];
			fLon = (fLon << 8) | p_data.longitude[2];
			fLon = (fLon << 8) | p_data.longitude[3];
			fLon = (fLon << 8) | p_data.longitude[4];
			fLon = (fLon << 8) | p_data.longitude[5];
			fLon = (fLon << 8) | p_data.longitude[6];
			fLon = (fLon << 8) | p_data.longitude[7];
			_PgnList[35, 7] = Pgn129029__1[4] + ((double)fLon / (Math.Pow(10, 16))).ToString();

			// Altitude uses the same byte folding but a 10^6 divisor, so a raw 12500000 shows as
			// 12.5.
			Int64 fAlt = p_data.altitude[0];
			fAlt = (fAlt << 8) | p_data.altitude[1];
			fAlt = (fAlt << 8) | p_data.altitude[2];
			fAlt = (fAlt << 8) | p_data.altitude[3];
			fAlt = (fAlt << 8) | p_data.altitude[4];
			fAlt = (fAlt << 8) | p_data.altitude[5];
			fAlt = (fAlt << 8) | p_data.altitude[6];
			fAlt = (fAlt << 8) | p_data.altitude[7];
			_PgnList[35, 8] = Pgn129029__1[5] + ((double)fAlt / (Math.Pow(10, 6))).ToString();
			
			_PgnList[35, 9] = Pgn129029__1[6] + ((int)p_data.type_of_system).ToString();
			_PgnList[35, 10] = Pgn129029__1[7] + ((int)p_data.method_gnss).ToString();
			_PgnList[35, 11] = Pgn129029__1[8] + ((int)p_data.integrity).ToString();
			_PgnList[35, 12] = Pgn129029__1[9] + ((int)p_data.reserved_bits).ToString();
			_PgnList[35, 13] = Pgn129029__1[10] + ((int)p_data.number_of_svs).ToString();
			// HDOP and PDOP are signed 0.01 values, so a raw 150 shows as 1.5.
			_PgnList[35, 14] = Pgn129029__1[11] + ((double)p_data.hdop / (Math.Pow(10, 2))).ToString();
			_PgnList[35, 15] = Pgn129029__1[12] + ((double)p_data.pdop / (Math.Pow(10, 2))).ToString();
			_PgnList[35, 16] = Pgn129029__1[13] + ((double)p_data.geoidal_separation / (Math.Pow(10, 2))).ToString();
			_PgnList[35, 17] = Pgn129029__1[14] + ((int)p_data.number_of_reference_stations).ToString();

			//=================================
			//リードするループ回数を設定する
			//=================================
			Pgn129029_NowCount = 0;
			// The loop position was reset to 0 just above, so the repeating blocks of this message
			// start at column 0. The byte is always 0 or more once cast, so only counts of 253 to
			// 255 fall to the else branch, which sets the limit to 1.
			if(((int)p_data.number_of_reference_stations) >= 0 && 
			   ((int)p_data.number_of_reference_stations) <= 252)
			{
				Pgn129029_MaxCount = (byte)p_data.number_of_reference_stations;
			}
			else
			{
				Pgn129029_MaxCount = 1;
			}
		}

		/// <summary>
		/// Handles one repeating reference-station block of PGN 129029. Its three values go into
		/// rows 0 to 2 at the column given by `Pgn129029_NowCount`, and then the counter advances.
		/// It relies on the header callback having reset the counter for the current message.
		/// Without that reset, blocks from later messages would land in later columns.
		/// </summary>
		private void CallBackPGN129029__2(byte channel, ref NMEA2KCommon.TYPE_PGN_129029__2 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf, short index)
		{

			_PgnLoopList129029[0, Pgn129029_NowCount] = Pgn129029__2[0] + ((int)p_data.reference_station_type).ToString();
			_PgnLoopList129029[1, Pgn129029_NowCount] = Pgn129029__2[1] + ((int)p_data.reference_station_id).ToString();
			// Age of corrections is divided by 100, so a raw 350 shows as 3.5.
			_PgnLoopList129029[2, Pgn129029_NowCount] = Pgn129029__2[2] + ((double)p_data.age_of_dgnss_corrections / (Math.Pow(10, 2))).ToString();

			// The counter stops advancing at 252, so every block after the 252nd overwrites column
			// 252. `_PgnLoopList129029` must therefore have at least 253 columns.
			if(Pgn129029_NowCount >= 0 && 
			   Pgn129029_NowCount < 252)
			{
				Pgn129029_NowCount++;
			}

		}

		/// <summary>
		/// Fills row 36. The date is shown as its raw integer. Time is divided by 10^4, and the
		/// local offset is shown as an unscaled integer.
		/// </summary>
		private void CallBackPGN129033(byte channel, ref NMEA2KCommon.TYPE_PGN_129033 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[36, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[36, 2] = GetRecivePGNsTime();
			_PgnList[36, 3] = Pgn129033[0] + ((int)p_data.date).ToString();
			_PgnList[36, 4] = Pgn129033[1] + ((double)p_data.time / (Math.Pow(10, 4))).ToString();
			_PgnList[36, 5] = Pgn129033[2] + ((int)p_data.local_offset_minutes).ToString();
		}


		/// <summary>
		/// Fills row 37 with the AIS class A position report, one field per column from 3 to 19 in
		/// bit order. Positions use 10^-7 units, COG and heading 10^-4, and SOG 10^-2.
		/// </summary>
		private void CallBackPGN129038(byte channel, ref NMEA2KCommon.TYPE_PGN_129038 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[37, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[37, 2] = GetRecivePGNsTime();								//ReciveTime

			_PgnList[37,  3] = Pgn129038[0] + ((int)p_data.message_id).ToString();									//bit  0  -  7
			_PgnList[37,  4] = Pgn129038[1] + ((int)p_data.repeat_indicator).ToString();							//bit  8  -  9
			_PgnList[37,  5] = Pgn129038[2] + ((int)p_data.user_id).ToString();									//bit 10  - 39
			_PgnList[37,  6] = Pgn129038[3] + ((double)p_data.longitude / (Math.Pow(10, 7))).ToString();			//bit 40  - 67
			_PgnList[37,  7] = Pgn129038[4] + ((double)p_data.latitude / (Math.Pow(10, 7))).ToString();				//bit 68  - 95
			_PgnList[37,  8] = Pgn129038[5] + ((int)p_data.position_accuracy).ToString();							//bit 96  - 97
			_PgnList[37,  9] = Pgn129038[6] + ((int)p_data.raim_flag).ToString();									//bit 98  - 98
			_PgnList[37, 10] = Pgn129038[7] + ((int)p_data.time_stamp).ToString();									//bit 99  - 104
			_PgnList[37, 11] = Pgn129038[8] + ((double)p_data.cog / (Math.Pow(10, 4))).ToString();					//bit 105 - 120
			_PgnList[37, 12] = Pgn129038[9] + ((double)p_data.sog / (Math.Pow(10, 2))).ToString();					//bit 121 - 136
			_PgnList[37, 13] = Pgn129038[10] + ((int)p_data.communication_state).ToString();						//bit 137 - 137
			_PgnList[37, 14] = Pgn129038[11] + ((int)p_data.ais_transceiver_information).ToString();				//bit 138 - 142
			_PgnList[37, 15] = Pgn129038[12] + ((double)p_data.true_heading / (Math.Pow(10, 4))).ToString();		//bit 143 - 152
			// Rate of turn is divided by 32 and then by 1000, so a raw 3200 shows as 0.1.
			_PgnList[37, 16] = Pgn129038[13] + ((double)p_data.rate_of_turn / 32 / (Math.Pow(10, 3))).ToString();	//bit 153 - 162
			_PgnList[37, 17] = Pgn129038[14] + ((int)p_data.navigational_status).ToString();						//bit 163 - 166
			_PgnList[37, 18] = Pgn129038[15] + ((int)p_data.reserved_for_regional_applications).ToString();			//bit 167 - 168
			_PgnList[37, 19] = Pgn129038[16] + ((int)p_data.spare).ToString();										//bit 169 - 169
		}

		/// <summary>
		/// Fills row 38 with the AIS class B position report, columns 3 to 24. Scaling matches the
		/// class A handler, and the single-bit class B flags are shown as 0 or 1.
		/// </summary>
		private void CallBackPGN129039(byte channel, ref NMEA2KCommon.TYPE_PGN_129039 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[38, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[38, 2] = GetRecivePGNsTime();
			_PgnList[38,  3] = Pgn129039[0] + ((int)p_data.message_id).ToString();									//bit  0  -  7
			_PgnList[38,  4] = Pgn129039[1] + ((int)p_data.repeat_indicator).ToString();							//bit  8  -  9
			_PgnList[38,  5] = Pgn129039[2] + ((int)p_data.user_id).ToString();									//bit 10  - 39
			_PgnList[38,  6] = Pgn129039[3] + ((double)p_data.longitude / (Math.Pow(10, 7))).ToString();			//bit 40  - 67
			_PgnList[38,  7] = Pgn129039[4] + ((double)p_data.latitude / (Math.Pow(10, 7))).ToString();				//bit 68  - 95
			_PgnList[38,  8] = Pgn129039[5] + ((int)p_data.position_accuracy).ToString();							//bit 96  - 97
			_PgnList[38,  9] = Pgn129039[6] + ((int)p_data.raim_flag).ToString();									//bit 98  - 98
			_PgnList[38, 10] = Pgn129039[7] + ((int)p_data.time_stamp).ToString();									//bit 99  - 104
			_PgnList[38, 11] = Pgn129039[8] + ((double)p_data.cog / (Math.Pow(10, 4))).ToString();					//bit 105 - 120
			_PgnList[38, 12] = Pgn129039[9] + ((double)p_data.sog / (Math.Pow(10, 2))).ToString();					//bit 121 - 136
			_PgnList[38, 13] = Pgn129039[10] + ((int)p_data.communication_state).ToString();						//bit 137 - 137
			_PgnList[38, 14] = Pgn129039[11] + ((int)p_data.ais_transceiver_information).ToString();				//bit 138 - 142
			_PgnList[38, 15] = Pgn129039[12] + ((double)p_data.true_heading / (Math.Pow(10, 4))).ToString();		//bit 143 - 152
			_PgnList[38, 16] = Pgn129039[13] + ((int)p_data.reserved_for_regional_applications).ToString();			//bit 153 - 154
			_PgnList[38, 17] = Pgn129039[14] + ((int)p_data.reserved_for_regional_applications_2).ToString();		//bit 155 - 156
			_PgnList[38, 18] = Pgn129039[15] + ((int)p_data.class_b_unit_flag).ToString();							//bit 157 - 157
			_PgnList[38, 19] = Pgn129039[16] + ((int)p_data.class_b_display_flag).ToString();						//bit 158 - 158
			_PgnList[38, 20] = Pgn129039[17] + ((int)p_data.class_b_dsc_flag).ToString();							//bit 159 - 159
			_PgnList[38, 21] = Pgn129039[18] + ((int)p_data.class_b_band_flag).ToString();							//bit 160 - 160
			_PgnList[38, 22] = Pgn129039[19] + ((int)p_data.class_b_msg_22_flag).ToString();						//bit 161 - 161
			_PgnList[38, 23] = Pgn129039[20] + ((int)p_data.mode_flag).ToString();									//bit 162 - 162
			_PgnList[38, 24] = Pgn129039[21] + ((int)p_data.com_state_selector_flag).ToString();					//bit 163 - 163
		}

		/// <summary>
		/// Fills row 39 with the extended class B report, columns 3 to 28. Ship length, beam and
		/// both reference-point distances are divided by 10, so a raw length of 255 shows as 25.5.
		/// </summary>
		private void CallBackPGN129040(byte channel, ref NMEA2KCommon.TYPE_PGN_129040 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[39, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[39, 2] = GetRecivePGNsTime();
			_PgnList[39,  3] = Pgn129040[0] + ((int)p_data.message_id).ToString();									//bit  0  -  7
			_PgnList[39,  4] = Pgn129040[1] + ((int)p_data.repeat_indicator).ToString();							//bit  8  -  9
			_PgnList[39,  5] = Pgn129040[2] + ((int)p_data.user_id).ToString();									//bit 10  - 39
			_PgnList[39,  6] = Pgn129040[3] + ((double)p_data.longitude / (Math.Pow(10, 7))).ToString();			//bit 40  - 67
			_PgnList[39,  7] = Pgn129040[4] + ((double)p_data.latitude / (Math.Pow(10, 7))).ToString();				//bit 68  - 95
			_PgnList[39,  8] = Pgn129040[5] + ((int)p_data.position_accuracy).ToString();							//bit 96  - 97
			_PgnList[39,  9] = Pgn129040[6] + ((int)p_data.raim_flag).ToString();									//bit 98  - 98
			_PgnList[39, 10] = Pgn129040[7] + ((int)p_data.time_stamp).ToString();									//bit 99  - 104
			_PgnList[39, 11] = Pgn129040[8] + ((double)p_data.cog / (Math.Pow(10, 4))).ToString();					//bit 105 - 120
			_PgnList[39, 12] = Pgn129040[9] + ((double)p_data.sog / (Math.Pow(10, 2))).ToString();					//bit 121 - 136
			_PgnList[39, 13] = Pgn129040[10] + ((int)p_data.reserved_for_regional_applications).ToString();			//bit 137 - 138
			_PgnList[39, 14] = Pgn129040[11] + ((int)p_data.reserved_for_regional_applications_2).ToString();		//bit 139 - 140
			_PgnList[39, 15] = Pgn129040[12] + ((int)p_data.nmea2000_reserved).ToString();			//bit 141 - 142
			_PgnList[39, 16] = Pgn129040[13] + ((int)p_data.ship_cargo_type).ToString();							//bit 143 - 150
			_PgnList[39, 17] = Pgn129040[14] + ((double)p_data.true_heading / (Math.Pow(10, 4))).ToString();		//bit 151 - 160
			_PgnList[39, 18] = Pgn129040[15] + ((int)p_data.nmea2000_reserved_2).ToString();						//bit 161 - 162
			_PgnList[39, 19] = Pgn129040[16] + ((int)p_data.type_of_electronic_positioning_device).ToString();	//bit 163 - 166
			_PgnList[39, 20] = Pgn129040[17] + ((double)p_data.ship_length / 10).ToString();						//bit 167 - 182
			_PgnList[39, 21] = Pgn129040[18] + ((double)p_data.ship_beam / 10).ToString();							//bit 183 - 198
			_PgnList[39, 22] = Pgn129040[19] + ((double)p_data.position_reference_point_from_starboard / 10).ToString();	//bit 199 - 214
			_PgnList[39, 23] = Pgn129040[20] + ((double)p_data.position_reference_point_aft_of_ships_bow / 10).ToString();	//bit 215 - 230
			// The name is turned into a char array so `CheckCharLength` can compute how many
			// leading characters to keep. `Substring` then takes that many. If the returned count
			// is negative or longer than the name, `Substring` throws. A null name throws at
			// `ToCharArray`.
			char[] chr;
			chr = p_data.name.ToCharArray();

			_PgnList[39, 24] = Pgn129040[21] + p_data.name.Substring(0, CheckCharLength(chr, chr.Length));								//bit 231 - 314
			_PgnList[39, 25] = Pgn129040[22] + ((int)p_data.data_terminal_equipment_dte).ToString();				//bit 315 - 315

			_PgnList[39, 26] = Pgn129040[23] + ((int)p_data.mode_flag).ToString();									//bit 316 - 319
			_PgnList[39, 27] = Pgn129040[24] + ((int)p_data.spare).ToString();										//bit 320 - 327
			_PgnList[39, 28] = Pgn129040[25] + ((int)p_data.ais_transceiver_information).ToString();				//bit 328 - 332
		}

		/// <summary>
		/// Fills row 40 with the AtoN report, columns 3 to 25. Structure length, beam and both
		/// reference-point distances are divided by 100. The name is cut to the length returned by
		/// `CheckCharLength`.
		/// </summary>
		private void CallBackPGN129041(byte channel, ref NMEA2KCommon.TYPE_PGN_129041 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[40, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[40, 2] = GetRecivePGNsTime();
			_PgnList[40,  3] = Pgn129041[0] + ((int)p_data.message_id).ToString();									//bit  0  -  7
			_PgnList[40,  4] = Pgn129041[1] + ((int)p_data.repeat_indicator).ToString();							//bit  8  -  9
			_PgnList[40,  5] = Pgn129041[2] + ((int)p_data.id).ToString();											//bit 10  - 39
			_PgnList[40,  6] = Pgn129041[3] + ((double)p_data.longitude / (Math.Pow(10, 7))).ToString();			//bit 40  - 67
			_PgnList[40,  7] = Pgn129041[4] + ((double)p_data.latitude / (Math.Pow(10, 7))).ToString();				//bit 68  - 95
			_PgnList[40,  8] = Pgn129041[5] + ((int)p_data.position_accuracy).ToString();							//bit 96  - 97
			_PgnList[40,  9] = Pgn129041[6] + ((int)p_data.raim_flag).ToString();									//bit 98  - 98
			_PgnList[40, 10] = Pgn129041[7] + ((int)p_data.time_stamp).ToString();									//bit 99  - 104
			_PgnList[40, 11] = Pgn129041[8] + ((double)p_data.aton_structure_length_diameter / (Math.Pow(10, 2))).ToString();	//bit 105 - 120
			_PgnList[40, 12] = Pgn129041[9] + ((double)p_data.aton_structure_beam_diameter / (Math.Pow(10, 2))).ToString();		//bit 121 - 136
			_PgnList[40, 13] = Pgn129041[10] + ((double)p_data.position_reference_point_from_starboard / (Math.Pow(10, 2))).ToString();	//bit 137 - 152
			_PgnList[40, 14] = Pgn129041[11] + ((double)p_data.position_reference_point_from_true_north_facing / (Math.Pow(10, 2))).ToString();	//bit 153 - 168
			_PgnList[40, 15] = Pgn129041[12] + ((int)p_data.aid_to_navigation_type).ToString();						//bit 169 - 173
			_PgnList[40, 16] = Pgn129041[13] + ((int)p_data.off_position_indicator).ToString();						//bit 174 - 174
			_PgnList[40, 17] = Pgn129041[14] + ((int)p_data.virtual_aton_flag).ToString();							//bit 175 - 175
			_PgnList[40, 18] = Pgn129041[15] + ((int)p_data.assigned_mode_flag).ToString();							//bit 176 - 176
			_PgnList[40, 19] = Pgn129041[16] + ((int)p_data.spare).ToString();										//bit 177 - 177
			_PgnList[40, 20] = Pgn129041[17] + ((int)p_data.electronic_fixing_position_fixing_device_type).ToString();					//bit 178 - 181
			_PgnList[40, 21] = Pgn129041[18] + ((int)p_data.nmea2000_reserved).ToString();							//bit 182 - 183
			_PgnList[40, 22] = Pgn129041[19] + ((int)p_data.aton_status).ToString();								//bit 184 - 191
			_PgnList[40, 23] = Pgn129041[20] + ((int)p_data.ais_transceiver_information).ToString();				//bit 192 - 196
			_PgnList[40, 24] = Pgn129041[21] + ((int)p_data.nmea2000_reserved_2).ToString();						//bit 197 - 200
			// This uses the same trimming as the 129040 name, with the same need for a non-null
			// name and a count within its length.
			char[] chr;
			chr = p_data.aid_to_navigation_name.ToCharArray();

			_PgnList[40, 25] = Pgn129041[22] + p_data.aid_to_navigation_name.Substring(0, CheckCharLength(chr, chr.Length));	//bit 201 - 293
		}


		/// <summary>
		/// Fills row 41. Latitude and longitude offsets use 10^-7 units and the altitude offset
		/// 10^-2. `delta_altitude` is a UInt16, so the altitude text is never negative.
		/// </summary>
		private void CallBackPGN129044(byte channel, ref NMEA2KCommon.TYPE_PGN_129044 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[41, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[41, 2] = GetRecivePGNsTime();
			_PgnList[41, 3] = Pgn129044[0] + ((int)p_data.local_datum).ToString();
			_PgnList[41, 4] = Pgn129044[1] + ((double)p_data.delta_latitude / (Math.Pow(10, 7))).ToString();
			_PgnList[41, 5] = Pgn129044[2] + ((double)p_data.delta_longitude / (Math.Pow(10, 7))).ToString();
			_PgnList[41, 6] = Pgn129044[3] + ((double)p_data.delta_altitude / (Math.Pow(10, 2))).ToString();
			_PgnList[41, 7] = Pgn129044[4] + ((int)p_data.reference_datum).ToString();
		}

		/// <summary>
		/// Fills row 43. The mode, reserved and navigation-terminated bytes are shown as hex, and
		/// the signed cross-track error is divided by 100, so a raw -150 shows as -1.5.
		/// </summary>
		private void CallBackPGN129283(byte channel, ref NMEA2KCommon.TYPE_PGN_129283 p_data, ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			_PgnList[43, 30] = p_nf.UniqueNumber.ToString();

			_PgnList[43, 2] = GetRecivePGNsTime();
			_PgnList[43, 3] = Pgn129283[0] + ((int)p_data.sid).ToString();
			// The `X2` format gives two uppercase hex digits with a leading zero, so a raw 10
			// shows as 0x0A.
			_PgnList[43, 4] = Pgn129283[1] + string.Format("0x{0:X2}", (int)p_data.xte_mode);
			_PgnList[43, 5] = Pgn129283[2] + string.Format("0x{0:X2}", (int)p_data.reserve);
			_PgnList[43, 6] = Pgn129283[3] + string.Format("0x{0:X2}", (int)p_data.navigation_terminated);
			// Like every `double.ToString()` call here, this uses the current culture, so the
			// decimal separator follows the machine's regional settings.
			_PgnList[43, 7] = Pgn129283[4] + ((double)p_data.xte / Math.Pow(10, 2)).ToString();
			_PgnList[43, 8] = Pgn129283[5] + string.Format("0x{0:X2}", (int)p_data.reserve2);
		}


#endregion

    }
}

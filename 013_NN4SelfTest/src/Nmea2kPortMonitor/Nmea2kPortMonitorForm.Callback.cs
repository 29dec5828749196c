/*
 * Turns decoded NMEA 2000 PGN structures into display text for the port monitor form. Each
 * callback receives a channel, the decoded data and the sender's NAME field by reference, then
 * writes one text cell per field into the shared two-dimensional table _PgnList at a fixed row for
 * that PGN. Every such row gets the sender's unique number in column IDX_UNIQUE_NUM and the
 * receipt time in column 2, and from column 3 on each label from that PGN's label array is joined
 * with the field value. Raw integer fields are scaled by powers of ten or by a factor. Repeated
 * parts of PGN 129540 and 129808 go into separate loop tables, and the two 129540 callbacks share
 * a counter that the header callback must reset before the per-satellite callback fills columns.
 */
using System;
using System.Windows.Forms;
using System.Text;


using NMEA2KCommon;
using DllAccess;

namespace Nmea2kPortMonitor
{
	public partial class Nmea2kPortMonitorForm:Form
	{
		/// <summary>衛星情報詳細情報:PGN:129540:No129540_1コールバック</summary>
		/// <param name="p_data">受信データ:No. 129540_1</param>
		private void CallBackPGN129540__1(byte channel,
		                                  ref TYPE_PGN_129540__1 p_data,
		                                  ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 51 is the fixed slot for the 129540 header; the sender's unique number is stored
			// as text so the row shows which device sent it.
			_PgnList[51, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[51, 2] = GetRecivePGNsTime();
			_PgnList[51, 3] = Pgn129540__1[ 0] + p_data.sid;
			_PgnList[51, 4] = Pgn129540__1[ 1] + p_data.mode;
			_PgnList[51, 5] = Pgn129540__1[ 2] + p_data.reserved_bits;
			_PgnList[51, 6] = Pgn129540__1[ 3] + p_data.number_of_svs;
			// The per-satellite callback writes at column Pgn129540_NowCount, so resetting it here
			// makes the next satellite records fill the loop table from column 0; without this
			// header arriving first, new entries would continue after the previous message's.
			Pgn129540_NowCount = 0;												/* ループカウンタ(カウンタ初期化) */
			// Counts from 0 to 252 are kept as the loop count, e.g. 12 satellites gives
			// Pgn129540_MaxCount 12, while any value outside that range, such as 255, falls back
			// to 1.
			if(( p_data.number_of_svs >= 0 )&&
			   ( p_data.number_of_svs <= 252 ))
			{
				Pgn129540_MaxCount = p_data.number_of_svs;						/* ループカウント */
			}
			else
			{
				Pgn129540_MaxCount = 1;
			}
		}
		
		/// <summary>衛星情報詳細情報:PGN:129540:No129540_2コールバック</summary>
		/// <param name="p_data">受信データ:No. 129540_2</param>
		private void CallBackPGN129540__2(byte channel,
		                                  ref TYPE_PGN_129540__2 p_data,
		                                  ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf, short index)
		{
			// Each satellite record fills one column of the loop table, with rows 0 to 6 holding
			// the seven fields in label order.
			_PgnLoopList129540[ 0, Pgn129540_NowCount] = Pgn129540__2[ 0] + p_data.prn;
			// Elevation and azimuth arrive as integers scaled by 10^4, e.g. a raw 5236 is shown as
			// 0.5236; joining a double to a string uses the current culture's number format.
			_PgnLoopList129540[ 1, Pgn129540_NowCount] = Pgn129540__2[ 1] + ( p_data.elevation / Math.Pow( 10.0, 4 ));
			_PgnLoopList129540[ 2, Pgn129540_NowCount] = Pgn129540__2[ 2] + ( p_data.azimuth / Math.Pow( 10.0, 4 ));
			// SNR is scaled by 100, e.g. raw 4250 is shown as 42.5.
			_PgnLoopList129540[ 3, Pgn129540_NowCount] = Pgn129540__2[ 3] + ( p_data.snr / Math.Pow( 10.0, 2 ));
			// Range residuals are scaled by 10^5, e.g. raw 123456 is shown as 1.23456.
			_PgnLoopList129540[ 4, Pgn129540_NowCount] = Pgn129540__2[ 4] + ( p_data.range_residuals / Math.Pow( 10.0, 5 ));
			_PgnLoopList129540[ 5, Pgn129540_NowCount] = Pgn129540__2[ 5] + p_data.prn_status;
			_PgnLoopList129540[ 6, Pgn129540_NowCount] = Pgn129540__2[ 6] + p_data.reserved_bits;
			
			// The counter only advances while below 252, so the column index never exceeds 252 and
			// any records beyond that keep overwriting column 252; it does not check against
			// Pgn129540_MaxCount.
			if(( Pgn129540_NowCount >= 0 )&&
			   ( Pgn129540_NowCount < 252))
			{
				Pgn129540_NowCount++;
			}
		}
		
		/// <summary>AIS:PGN:129793コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 129793</param>
		private void CallBackPGN129793(byte channel,
		                               ref TYPE_PGN_129793 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 62 holds PGN 129793; every column from 3 to 17 is rewritten on each message, so
			// the row always reflects only the latest one.
			_PgnList[62, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[62, 2] = GetRecivePGNsTime();
			_PgnList[62, 3] = Pgn129793[ 0] + p_data.message_id;
			_PgnList[62, 4] = Pgn129793[ 1] + p_data.repeat_indicator;
			_PgnList[62, 5] = Pgn129793[ 2] + p_data.user_id;
			// Longitude and latitude are scaled by 10^7, e.g. raw 1397671234 is shown as
			// 139.7671234.
			_PgnList[62, 6] = Pgn129793[ 3] + ( p_data.longitude / Math.Pow( 10.0, 7 ));
			_PgnList[62, 7] = Pgn129793[ 4] + ( p_data.latitude / Math.Pow( 10.0, 7 ));
			_PgnList[62, 8] = Pgn129793[ 5] + p_data.position_accuracy;
			_PgnList[62, 9] = Pgn129793[ 6] + p_data.raim_flag;
			_PgnList[62, 10] = Pgn129793[ 7] + p_data.nmea2000_reserved;
			// Position time is scaled by 10^4, e.g. raw 36000000 is shown as 3600; the date field
			// beside it is shown unscaled.
			_PgnList[62, 11] = Pgn129793[ 8] + ( p_data.position_time / Math.Pow( 10.0, 4 ));
			_PgnList[62, 12] = Pgn129793[ 9] + p_data.communication_state;
			_PgnList[62, 13] = Pgn129793[ 10] + p_data.ais_transceiver_information;
			_PgnList[62, 14] = Pgn129793[ 11] + p_data.position_date;
			_PgnList[62, 15] = Pgn129793[ 12] + p_data.nmea2000_reserved_2;
			_PgnList[62, 16] = Pgn129793[ 13] + p_data.type_of_electronic_positioning_device;
			_PgnList[62, 17] = Pgn129793[ 14] + p_data.spare;
		}
		
		/// <summary>AIS:PGN:129794コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 129794</param>
		private void CallBackPGN129794(byte channel,
		                               ref TYPE_PGN_129794 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 63 holds PGN 129794, whose call sign, name and destination arrive as strings
			// rather than byte buffers.
			_PgnList[63, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[63, 2] = GetRecivePGNsTime();
			_PgnList[63, 3] = Pgn129794[ 0] + p_data.message_id;
			_PgnList[63, 4] = Pgn129794[ 1] + p_data.repeat_indicator;
			_PgnList[63, 5] = Pgn129794[ 2] + p_data.user_id;
			_PgnList[63, 6] = Pgn129794[ 3] + p_data.imo;
			// The character array and its length go to CheckCharLength, and its result is used as
			// the substring length from position 0; a result larger than the string length would
			// make Substring throw ArgumentOutOfRangeException.
			char[] call_sign = p_data.call_sign.ToCharArray();
			_PgnList[63, 7] = Pgn129794[ 4] + p_data.call_sign.Substring( 0,
			                                                  CheckCharLength( call_sign, call_sign.Length ));
			char[] name = p_data.name.ToCharArray();
			_PgnList[63, 8] = Pgn129794[ 5] + p_data.name.Substring( 0, CheckCharLength( name, name.Length ));
			_PgnList[63, 9] = Pgn129794[ 6] + p_data.ship_cargo_type;
			// Length, beam and both reference-point offsets are scaled by 10, e.g. raw 1235 is
			// shown as 123.5.
			_PgnList[63, 10] = Pgn129794[ 7] + ( p_data.ship_length / 10.0 );
			_PgnList[63, 11] = Pgn129794[ 8] + ( p_data.ship_beam / 10.0 );
			_PgnList[63, 12] = Pgn129794[ 9] + ( p_data.position_reference_point_from_starboard /
			                                         10.0 );
			_PgnList[63, 13] = Pgn129794[ 10] + ( p_data.position_reference_point_aft_of_ships_bow /
			                                         10.0 );
			// The arrival date is appended as the raw number, while the arrival time below is
			// scaled by 10^4.
			_PgnList[63, 14] = Pgn129794[ 11] + p_data.estimated_date_of_arrival;
			_PgnList[63, 15] = Pgn129794[ 12] + ( p_data.estimated_time_of_arrival / Math.Pow( 10.0, 4 ));
			// Draft is scaled by 100, e.g. raw 850 is shown as 8.5.
			_PgnList[63, 16] = Pgn129794[ 13] + ( p_data.draft / Math.Pow( 10.0, 2 ));
			// Destination is shortened the same way as call sign and name, so the same Substring
			// length rule applies.
			char[] destination = p_data.destination.ToCharArray();
			_PgnList[63, 17] = Pgn129794[ 14] + p_data.destination.Substring( 0,
			                                                  CheckCharLength( destination, destination.Length ));
			_PgnList[63, 18] = Pgn129794[ 15] + p_data.ais_version;
			_PgnList[63, 19] = Pgn129794[ 16] + p_data.type_of_electronic_positioning_device;
			_PgnList[63, 20] = Pgn129794[ 17] + p_data.data_terminal_equipment_dte;
			_PgnList[63, 21] = Pgn129794[ 18] + p_data.spare;
			_PgnList[63, 22] = Pgn129794[ 19] + p_data.ais_transceiver_information;
		}
		
		/// <summary>AIS:PGN:129798コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 129798</param>
		private void CallBackPGN129798(byte channel,
		                               ref TYPE_PGN_129798 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 67 holds PGN 129798, laid out like the position part of 129793 plus course,
			// speed and altitude.
			_PgnList[67, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[67, 2] = GetRecivePGNsTime();
			_PgnList[67, 3] = Pgn129798[ 0] + p_data.message_id;
			_PgnList[67, 4] = Pgn129798[ 1] + p_data.repeat_indicator;
			_PgnList[67, 5] = Pgn129798[ 2] + p_data.user_id;
			_PgnList[67, 6] = Pgn129798[ 3] + ( p_data.longitude / Math.Pow( 10.0, 7 ));
			_PgnList[67, 7] = Pgn129798[ 4] + ( p_data.latitude / Math.Pow( 10.0, 7 ));
			_PgnList[67, 8] = Pgn129798[ 5] + p_data.position_accuracy;
			_PgnList[67, 9] = Pgn129798[ 6] + p_data.raim_flag;
			_PgnList[67, 10] = Pgn129798[ 7] + p_data.time_stamp;
			// Course is scaled by 10^4 and speed by 100, e.g. raw cog 31416 is shown as 3.1416 and
			// raw sog 515 as 5.15.
			_PgnList[67, 11] = Pgn129798[ 8] + ( p_data.cog / Math.Pow( 10.0, 4 ));
			_PgnList[67, 12] = Pgn129798[ 9] + ( p_data.sog / Math.Pow( 10.0, 2 ));
			_PgnList[67, 13] = Pgn129798[ 10] + p_data.communication_state;
			_PgnList[67, 14] = Pgn129798[ 11] + p_data.ais_transceiver_information;
			// Altitude is scaled by 100, e.g. raw 12345 is shown as 123.45.
			_PgnList[67, 15] = Pgn129798[ 12] + ( p_data.altitude / Math.Pow( 10.0, 2 ));
			_PgnList[67, 16] = Pgn129798[ 13] + p_data.reserved_for_regional_applications;
			_PgnList[67, 17] = Pgn129798[ 14] + p_data.data_terminal_equipment;
			_PgnList[67, 18] = Pgn129798[ 15] + p_data.spare;
		}
		
		/// <summary>AIS:PGN:129808コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 129808</param>
		private void CallBackPGN129808(byte channel,
		                               ref TYPE_PGN_129808 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// A byte is wide enough here because the expansion loop runs only over four slots.
			byte i;
			_PgnList[75, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[75, 2] = GetRecivePGNsTime();
			_PgnList[75, 3] = Pgn129808[ 0] + p_data.dsc_format_symbol;
			_PgnList[75, 4] = Pgn129808[ 1] + p_data.dsc_category_symbol;
			// Fixed-size byte buffers are decoded as ASCII and trailing NUL bytes are cut, so only
			// the text part is shown; Encoding.ASCII turns bytes above 0x7F into '?', and NULs in
			// the middle of the buffer are kept.
			_PgnList[75, 5] = Pgn129808[ 2] + System.Text.Encoding.ASCII.GetString( p_data.dsc_message_address ).TrimEnd('\0');
			_PgnList[75, 6] = Pgn129808[ 3] + p_data.number_of_distress_or_1st_telecommand;
			_PgnList[75, 7] = Pgn129808[ 4] + p_data.subsequent_communication_mode_or_2nd_telecommand;
			_PgnList[75, 8] = Pgn129808[ 5] + System.Text.Encoding.ASCII.GetString( p_data.proposed_rx_frequency_channel ).TrimEnd('\0');
			_PgnList[75, 9] = Pgn129808[ 6] + System.Text.Encoding.ASCII.GetString( p_data.proposed_tx_frequency_channel ).TrimEnd('\0');
			_PgnList[75, 10] = Pgn129808[ 7] + System.Text.Encoding.ASCII.GetString( p_data.telephone_number ).TrimEnd('\0');
			// Reported latitude and longitude use the same 10^7 scaling as the AIS position
			// fields.
			_PgnList[75, 11] = Pgn129808[ 8] + ( p_data.latitude_of_vessel_reported / Math.Pow( 10.0, 7 ));
			_PgnList[75, 12] = Pgn129808[ 9] + ( p_data.longitude_of_vessel_reported / Math.Pow( 10.0, 7 ));
			// Time of position is scaled by 100 here, while time of receipt further down is scaled
			// by 10^4, so the two columns are not on the same scale.
			_PgnList[75, 13] = Pgn129808[ 10] + ( p_data.time_of_position / Math.Pow( 10.0, 2 ));
			_PgnList[75, 14] = Pgn129808[ 11] + System.Text.Encoding.ASCII.GetString( p_data.mmsi_of_ship_in_distance ).TrimEnd('\0');
			_PgnList[75, 15] = Pgn129808[ 12] + p_data.dsc_eos_symbol;
			_PgnList[75, 16] = Pgn129808[ 13] + p_data.expansion_enabled;
			_PgnList[75, 17] = Pgn129808[ 14] + p_data.reserved_bits;
			
			// Columns 18 to 22 continue the row after the expansion flag and reserved bits, still
			// using the same label array in order.
			_PgnList[75, 18] = Pgn129808[ 15] + System.Text.Encoding.ASCII.GetString( p_data.calling_rx_frequency_channel ).TrimEnd('\0');
			_PgnList[75, 19] = Pgn129808[ 16] + System.Text.Encoding.ASCII.GetString( p_data.calling_tx_frequency_channel ).TrimEnd('\0');
			_PgnList[75, 20] = Pgn129808[ 17] + ( p_data.time_of_receipt_transmission / Math.Pow( 10.0, 4 ));
			_PgnList[75, 21] = Pgn129808[ 18] + p_data.date_of_receipt_transmission;
			_PgnList[75, 22] = Pgn129808[ 19] + p_data.dsc_equipment_assigned_message_id;
			
			// Pgn129808_MaxCount is rebuilt from zero on each message and ends up as the number of
			// valid expansion slots.
			Pgn129808_MaxCount = 0;
			// Four expansion slots are checked; each valid one writes two rows of the loop table,
			// the symbol in row 0 and the decoded data in row 1.
			for( i = 0; i < 4; i++ )		//4:追加データ数
			{
				// Slots that are not valid are skipped and their columns keep whatever text an
				// earlier message left there; columns follow the slot index i rather than the
				// count, e.g. valid slots 1 and 3 give a count of 2 but write columns 1 and 3.
				if( p_data.dsc_expansion_fields[i].valid )
				{
					Pgn129808_MaxCount++;											//カウンタ更新後の値
					_PgnLoopList129808[ 0, i] = Pgn129808[ 20] +
					                            p_data.dsc_expansion_fields[i].symbol;
					_PgnLoopList129808[ 1, i] = Pgn129808[ 21] + System.Text.Encoding.ASCII.GetString( p_data.dsc_expansion_fields[i].data ).TrimEnd('\0');
				}
			}
		}
		
		/// <summary>AIS:PGN:129809コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 129809</param>
		private void CallBackPGN129809(byte channel,
		                               ref TYPE_PGN_129809 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 76 holds PGN 129809; its name comes as a byte buffer and is decoded as ASCII
			// with trailing NULs removed.
			_PgnList[76, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[76, 2] = GetRecivePGNsTime();
			_PgnList[76, 3] = Pgn129809[ 0] + p_data.message_id;
			_PgnList[76, 4] = Pgn129809[ 1] + p_data.repeat_indicator;
			_PgnList[76, 5] = Pgn129809[ 2] + p_data.user_id;
			_PgnList[76, 6] = Pgn129809[ 3] + System.Text.Encoding.ASCII.GetString( p_data.name ).TrimEnd('\0');
		}
		
		/// <summary>AIS:PGN:129810コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 129810</param>
		private void CallBackPGN129810(byte channel,
		                               ref TYPE_PGN_129810 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 77 holds PGN 129810.
			_PgnList[77, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[77, 2] = GetRecivePGNsTime();
			_PgnList[77, 3] = Pgn129810[ 0] + p_data.message_id;
			_PgnList[77, 4] = Pgn129810[ 1] + p_data.repeat_indicator;
			_PgnList[77, 5] = Pgn129810[ 2] + p_data.user_id;
			_PgnList[77, 6] = Pgn129810[ 3] + p_data.type_of_ship_and_cargo;
			// Unlike PGN 129794, vendor ID and call sign here are byte buffers, so they go through
			// ASCII decoding and NUL trimming rather than CheckCharLength.
			_PgnList[77, 7] = Pgn129810[ 4] + System.Text.Encoding.ASCII.GetString( p_data.vendor_id ).TrimEnd('\0');
			_PgnList[77, 8] = Pgn129810[ 5] + System.Text.Encoding.ASCII.GetString( p_data.call_sign ).TrimEnd('\0');
			// Length, beam and reference-point offsets are scaled by 10, the same as in PGN
			// 129794.
			_PgnList[77, 9] = Pgn129810[ 6] + ( p_data.ship_length / 10.0 );
			_PgnList[77, 10] = Pgn129810[ 7] + ( p_data.ship_beam / 10.0 );
			_PgnList[77, 11] = Pgn129810[ 8] + ( p_data.reference_point_position_from_starboard /
			                                     10.0 );
			_PgnList[77, 12] = Pgn129810[ 9] + ( p_data.reference_point_position_aft_of_bow /
			                                     10.0 );
			// The mother ship MMSI is appended as a plain number with no scaling.
			_PgnList[77, 13] = Pgn129810[ 10] + p_data.mother_ship_mmsi;
			_PgnList[77, 14] = Pgn129810[ 11] + p_data.nmea2000_reserved;
			_PgnList[77, 15] = Pgn129810[ 12] + p_data.spare;
		}

		/// <summary>風データ:PGN:130306コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 130306</param>
		private void CallBackPGN130306(byte channel,
		                               ref TYPE_PGN_130306 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 92 holds PGN 130306.
			_PgnList[92, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[92, 2] = GetRecivePGNsTime();
			_PgnList[92, 3] = Pgn130306[ 0] + p_data.sequence_id;
			// Wind speed is scaled by 100 and direction by 10^4, e.g. raw 1250 is shown as 12.5
			// and raw 15708 as 1.5708.
			_PgnList[92, 4] = Pgn130306[ 1] + ( p_data.wind_speed / Math.Pow( 10.0, 2 ));
			_PgnList[92, 5] = Pgn130306[ 2] + ( p_data.wind_direction / Math.Pow( 10.0, 4 ));
			_PgnList[92, 6] = Pgn130306[ 3] + p_data.wind_reference;
			_PgnList[92, 7] = Pgn130306[ 4] + p_data.reserve;
		}
		
		/// <summary>環境パラメータ:PGN:130310コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 130310</param>
		private void CallBackPGN130310(byte channel,
		                               ref TYPE_PGN_130310 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 93 holds PGN 130310.
			_PgnList[93, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[93, 2] = GetRecivePGNsTime();
			_PgnList[93, 3] = Pgn130310[ 0] + p_data.sequence_id;
			// Both temperatures are scaled by 100, e.g. raw 29315 is shown as 293.15.
			_PgnList[93, 4] = Pgn130310[ 1] + ( p_data.water_temp / Math.Pow( 10.0, 2 ));
			_PgnList[93, 5] = Pgn130310[ 2] + ( p_data.outside_ambient_air_temp / Math.Pow( 10.0, 2 ));
			// Pressure is multiplied by 100 rather than divided, e.g. raw 1013 is shown as 101300.
			_PgnList[93, 6] = Pgn130310[ 3] + ( p_data.atmosphic_pressure * Math.Pow( 10.0, 2 ));
			_PgnList[93, 7] = Pgn130310[ 4] + p_data.reserved_bits;
		}
		
		/// <summary>温度、湿度及び気圧:PGN:130311コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 130311</param>
		private void CallBackPGN130311(byte channel,
		                               ref TYPE_PGN_130311 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 94 holds PGN 130311, whose two instance fields are shown unscaled.
			_PgnList[94, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[94, 2] = GetRecivePGNsTime();
			_PgnList[94, 3] = Pgn130311[ 0] + p_data.sequence_id;
			_PgnList[94, 4] = Pgn130311[ 1] + p_data.temperature_instance;
			_PgnList[94, 5] = Pgn130311[ 2] + p_data.humidity_instance;
			_PgnList[94, 6] = Pgn130311[ 3] + ( p_data.temperature / Math.Pow( 10.0, 2 ));
			// Humidity is multiplied by 0.004, e.g. raw 25000 is shown as 100; the product is a
			// double, so binary rounding can add trailing digits.
			_PgnList[94, 7] = Pgn130311[ 4] + ( p_data.humidity * 0.004 );
			// Pressure is multiplied by 100 here as in PGN 130310.
			_PgnList[94, 8] = Pgn130311[ 5] + ( p_data.atmosphic_pressure * Math.Pow( 10.0, 2 ));
		}
		
		/// <summary>温度センサパラメータ:PGN:130312コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 130312</param>
		private void CallBackPGN130312(byte channel,
		                               ref TYPE_PGN_130312 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 95 holds PGN 130312.
			_PgnList[95, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[95, 2] = GetRecivePGNsTime();
			_PgnList[95, 3] = Pgn130312[ 0] + p_data.sid;
			_PgnList[95, 4] = Pgn130312[ 1] + p_data.temperature_instance;
			_PgnList[95, 5] = Pgn130312[ 2] + p_data.temperature_source;
			// Actual and set temperature are scaled by 100, e.g. raw 30015 is shown as 300.15.
			_PgnList[95, 6] = Pgn130312[ 3] + ( p_data.actual_temperature / Math.Pow( 10.0, 2 ));
			_PgnList[95, 7] = Pgn130312[ 4] + ( p_data.set_temperature / Math.Pow( 10.0, 2 ));
			_PgnList[95, 8] = Pgn130312[ 5] + p_data.reserved_bits;
		}
		
		/// <summary>湿度センサパラメータ:PGN:130313コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 130313</param>
		private void CallBackPGN130313(byte channel,
		                               ref TYPE_PGN_130313 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 96 holds PGN 130313.
			_PgnList[96, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[96, 2] = GetRecivePGNsTime();
			_PgnList[96, 3] = Pgn130313[ 0] + p_data.sid;
			_PgnList[96, 4] = Pgn130313[ 1] + p_data.humidity_instance;
			_PgnList[96, 5] = Pgn130313[ 2] + p_data.humidity_source;
			// Actual and set humidity use the same 0.004 factor as PGN 130311, e.g. raw 12500 is
			// shown as 50.
			_PgnList[96, 6] = Pgn130313[ 3] + ( p_data.actual_humidity * 0.004 );
			_PgnList[96, 7] = Pgn130313[ 4] + ( p_data.set_humidity * 0.004 );
			_PgnList[96, 8] = Pgn130313[ 5] + p_data.reserved_bits;
		}
		
		/// <summary>気圧センサパラメータ:PGN:130314コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 130314</param>
		private void CallBackPGN130314(byte channel,
		                               ref TYPE_PGN_130314 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 97 holds PGN 130314.
			_PgnList[97, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[97, 2] = GetRecivePGNsTime();
			_PgnList[97, 3] = Pgn130314[ 0] + p_data.sid;
			_PgnList[97, 4] = Pgn130314[ 1] + p_data.pressure_instance;
			_PgnList[97, 5] = Pgn130314[ 2] + p_data.pressure_source;
			// Pressure here is divided by 10, unlike the multiplication used for the other
			// pressure fields, e.g. raw 10132 is shown as 1013.2.
			_PgnList[97, 6] = Pgn130314[ 3] + ( p_data.pressure / 10.0 );
			_PgnList[97, 7] = Pgn130314[ 4] + p_data.reserved_bits;
		}
		
		/// <summary>軌道修正仕様:PGN:130577コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 130577</param>
		private void CallBackPGN130577(byte channel,
		                               ref TYPE_PGN_130577 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 104 holds PGN 130577.
			_PgnList[104, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[104, 2] = GetRecivePGNsTime();
			_PgnList[104, 3] = Pgn130577[ 0] + p_data.data_mode;
			_PgnList[104, 4] = Pgn130577[ 1] + p_data.set_cog_heading_ref;
			_PgnList[104, 5] = Pgn130577[ 2] + p_data.reserved_bits;
			_PgnList[104, 6] = Pgn130577[ 3] + p_data.sid;
			// Angles (course, heading, set) are scaled by 10^4 and speeds (over ground, through
			// water, drift) by 100, alternating down the row.
			_PgnList[104, 7] = Pgn130577[ 4] + ( p_data.course_over_ground / Math.Pow( 10.0, 4 ));
			_PgnList[104, 8] = Pgn130577[ 5] + ( p_data.speed_over_ground / Math.Pow( 10.0, 2 ));
			_PgnList[104, 9] = Pgn130577[ 6] + ( p_data.heading / Math.Pow( 10.0, 4 ));
			_PgnList[104, 10] = Pgn130577[ 7] + ( p_data.speed_through_water / Math.Pow( 10.0, 2 ));
			_PgnList[104, 11] = Pgn130577[ 8] + ( p_data.set / Math.Pow( 10.0, 4 ));
			_PgnList[104, 12] = Pgn130577[ 9] + ( p_data.drift / Math.Pow( 10.0, 2 ));
		}

		/// <summary>進路情報:PGN:129284コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 129284</param>
		private void CallBackPGN129284(byte channel,
		                               ref TYPE_PGN_129284 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 44 holds PGN 129284; row numbers follow a fixed table layout rather than PGN
			// order.
			_PgnList[44, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[44, 2] = GetRecivePGNsTime();
			_PgnList[44, 3] = Pgn129284[ 0] + p_data.sid;
			// Distance to the destination waypoint is scaled by 100, e.g. raw 123456 is shown as
			// 1234.56.
			_PgnList[44, 4] = Pgn129284[ 1] + ( p_data.distance_to_destination_waypoint / Math.Pow( 10.0, 2 ));
			// These four flag fields are formatted as two-digit uppercase hexadecimal after the
			// label, e.g. a value of 1 is shown as 0x01, unlike the other fields, which use
			// default conversion.
			_PgnList[44, 5] = string.Format( "{0}0x{1:X2}", Pgn129284[ 2], p_data.course_bearing_ref);
			_PgnList[44, 6] = string.Format( "{0}0x{1:X2}", Pgn129284[ 3], p_data.perpendicular_crossed);
			_PgnList[44, 7] = string.Format( "{0}0x{1:X2}", Pgn129284[ 4], p_data.arrival_circle_entered);
			_PgnList[44, 8] = string.Format( "{0}0x{1:X2}", Pgn129284[ 5], p_data.calculation_type);
			// ETA time is scaled by 10^4 and the ETA date is shown raw, matching the time and date
			// handling in PGN 129794.
			_PgnList[44, 9] = Pgn129284[ 6] + ( p_data.eta_time / Math.Pow( 10.0, 4 ));
			_PgnList[44, 10] = Pgn129284[ 7] + p_data.eta_date;
			// Both bearings are scaled by 10^4, like the other angle fields.
			_PgnList[44, 11] = Pgn129284[ 8] + ( p_data.bearing_origin_to_destination_waypoint / Math.Pow( 10.0, 4 ));
			_PgnList[44, 12] = Pgn129284[ 9] + ( p_data.bearing_position_to_destination_waypoint / Math.Pow( 10.0, 4 ));
			_PgnList[44, 13] = Pgn129284[ 10] + p_data.origin_waypoint_number;
			_PgnList[44, 14] = Pgn129284[ 11] + p_data.destination_waypoint_number;
			// Waypoint latitude and longitude use the same 10^7 scaling as the other positions.
			_PgnList[44, 15] = Pgn129284[ 12] + ( p_data.destination_wpt_latitude / Math.Pow( 10.0, 7 ));
			_PgnList[44, 16] = Pgn129284[ 13] + ( p_data.destination_wpt_longitude / Math.Pow( 10.0, 7 ));
			_PgnList[44, 17] = Pgn129284[ 14] + ( p_data.waypoint_closing_velocity / Math.Pow( 10.0, 2 ));
		}

		/// <summary>海流の流れ:PGN:129291コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 129291</param>
		private void CallBackPGN129291(byte channel,
		                               ref TYPE_PGN_129291 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 46 holds PGN 129291, whose set and drift use the same scales as in PGN 130577.
			_PgnList[46, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[46, 2] = GetRecivePGNsTime();
			_PgnList[46, 3] = Pgn129291[ 0] + p_data.sid;
			_PgnList[46, 4] = Pgn129291[ 1] + p_data.set_reference;
			_PgnList[46, 5] = Pgn129291[ 2] + p_data.reserved_bits1;
			_PgnList[46, 6] = Pgn129291[ 3] + ( p_data.set / Math.Pow( 10.0, 4 ));
			_PgnList[46, 7] = Pgn129291[ 4] + ( p_data.drift / Math.Pow( 10.0, 2 ));
			_PgnList[46, 8] = Pgn129291[ 5] + p_data.reserved_bits2;
		}

		/// <summary>GNSS位置の更新間隔又は個所変更値の最大値:PGN:129538コールバック</summary>
		/// <param name="p_data">受信データ:PGN. 129538</param>
		private void CallBackPGN129538(byte channel,
		                               ref TYPE_PGN_129538 p_data,
		                               ref DllAccess.ProductInfoDllaccess.NAME_FIELD p_nf)
		{
			// Row 49 holds PGN 129538, whose first field starts directly at column 3.
			_PgnList[49, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();
			_PgnList[49, 2] = GetRecivePGNsTime();
			// Elevation mask is scaled by 10^4, while the PDOP values, SNR mask, correction age
			// and antenna altitude are scaled by 100, e.g. raw pdop_mask 600 is shown as 6.
			_PgnList[49, 3] = Pgn129538[ 0] + ( p_data.sv_elevation_mask / Math.Pow( 10.0, 4 ));
			_PgnList[49, 4] = Pgn129538[ 1] + ( p_data.pdop_mask / Math.Pow( 10.0, 2 ));
			_PgnList[49, 5] = Pgn129538[ 2] + ( p_data.pdop_switch / Math.Pow( 10.0, 2 ));
			_PgnList[49, 6] = Pgn129538[ 3] + ( p_data.snr_mask / Math.Pow( 10.0, 2 ));
			// The mode, filter and flag fields are appended as raw numbers without scaling.
			_PgnList[49, 7] = Pgn129538[ 4] + p_data.gnss_mode;
			_PgnList[49, 8] = Pgn129538[ 5] + p_data.dgnss_mode;
			_PgnList[49, 9] = Pgn129538[ 6] + p_data.position_velocity_filter;
			_PgnList[49, 10] = Pgn129538[ 7] + ( p_data.max_correction_age / Math.Pow( 10.0, 2 ));
			_PgnList[49, 11] = Pgn129538[ 8] + ( p_data.antenna_altitude_for_2d_mode / Math.Pow( 10.0, 2 ));
			_PgnList[49, 12] = Pgn129538[ 9] + p_data.use_antenna_altitude_for_2d_mode;
		}
	}
}

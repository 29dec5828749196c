/*
 * Holds the data behind a Windows Forms monitor for NMEA 2000 ports, plus the constructor that
 * fills part of it. It keeps sizing constants, bit masks and layout constants, along with NMEA
 * 0183 sentence lists and caption arrays that name each field of a standard PGN in field order. It
 * also keeps a string grid with one row per PGN. The constructor builds the designer controls,
 * then calls MakeAllComponent, and finally fills that grid from the PgnID enum and PgnNames. The
 * remaining fields are per-port and per-data-source uint slots, GCHandle slots and loop lists for
 * PGNs with repeating groups, and the form's other members share them.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using V850interface;

namespace Nmea2kPortMonitor
{
	public partial class Nmea2kPortMonitorForm : Form
	{
		const int NUM_OF_NMEA2000SENTENCE = 18;
		const int NUM_OF_NMEA183TRUESENTENCE = 26;
		/// <summary>
		/// The v15, v20 and v30 counts are also the stated sizes of the Own0183OutputSentenceVer
		/// arrays below. C# rejects an array initializer whose element count differs from a stated
		/// size, so adding or removing a sentence means changing the matching constant as well.
		/// </summary>
		const int NUM_OF_NMEA183v15LISTBOX = 20;
		const int NUM_OF_NMEA183v20LISTBOX = 24;
		const int NUM_OF_NMEA183v30LISTBOX = 26;
		const int DATASOURCE_NUM = 9;
		const int NUM_OF_VALID4SRCSEL = 8;
		const int CAMERANAME_STRMAX = 12;
		
		/// <summary>
		/// These masks are not disjoint. MASK_HDG 0x06 covers bits 1 and 2, MASK_WIND 0x03 covers
		/// bits 0 and 1, and MASK_RADAR is bit 1 alone, so any byte with 0x02 set gives a nonzero
		/// AND with all three.
		/// </summary>
		const byte MASK_POS = 0x01;
		const byte MASK_HDG = 0x06;
		const byte MASK_STW = 0x20;
		const byte MASK_DPT = 0x40;
		const byte MASK_TEMP = 0x80;
		const byte MASK_WIND = 0x03;
		const byte MASK_TIME = 0x04;
		const byte MASK_RNP  = 0x08;
		const byte MASK_AIS  = 0x10;
		const byte MASK_RADAR= 0x02;

		const int COMPONENT_STARTX = 50;/* AIS2000MainFormと合せる */
		const int COMPONENT_STARTY = 50;/* AIS2000MainFormと合せる */

		private const int COMPONENT_HGT = 20;						// インジケーターの高さ
		private const int BETH_COMPNENT = 45;					// コンポーネント間の間隔

		/// <summary>
		/// The four counts sum to 4 + 2 + 3 + 7 = 16, which sizes the Own2K button, tab page, text
		/// box and list view arrays alike, so changing any count resizes all four together.
		/// </summary>
		const int NUM_OF_OWN2KTP = 4;
		const int NUM_OF_OWN2KTB = 2;
		const int NUM_OF_OWN2KLV = 3;
		const int NUM_OF_OWN2KCH = 7;

		/// <summary>
		/// RINGBUF_MAX works out to 10240.
		/// </summary>
		const int RINGBUF_MAX = (1024 * 10);
		const int MAX_MONILINE = 33;			// 一画面の最大表示行数
		const int MAX_CHAR  = 3300;			// MAX_MONILINE * 100バイトまで表示可能

		const int N2K_NUM_OF_PORT = 2;			// N2Kポート数
		const int MAX_PGN = 127;				// PGNリストの一次元の最大サイズ
		const int IDX_UNIQUE_NUM = 30;			// ユニークナンバー取得位置

		const int MAX_ACTIVE_PGN = 45;			// 状態管理するマルチPGNの最大

        const byte MAX_LOOP_ITEM_129808 = 2;	// 129808のグループアイテム最大。

		private System.ComponentModel.IContainer components;
		string[] Own2KPortMonitorItem = new string[2] { "", "" };
		/// <summary>
		/// ComPort has no initializer, so it stays null until something assigns it.
		/// </summary>
		byte[] ComPort;
		/// <summary>
		/// Each of these arrays holds exactly two preset strings, kept as text even where the
		/// content is numeric, such as "2000" or "8".
		/// </summary>
		string[] GlbBoatEngRevItem = new string[2] { "2000", "2000" };
		string[] GlbBoatMaxPressureItem = new string[2] { "8", "8" };
		string[] GlbBoatNumOfEngineItem = new string[2] { "IS DRIVE", "IS DRIVE" };
		string[] Own183BaudrateItem = new string[2] { "0", "0" };
		string[] Own183LLItem = new string[2] { "E", "W" };
		string[] Own183FmtVerItem = new string[2] { "3", "3" };

		
		/// <summary>
		/// Each version's sentence IDs are listed alphabetically: 20 for v15, 24 for v20 and 26 for
		/// v30. The sets differ, for example ZDA and ZDL appear only for v15, BEC and GTD only for
		/// v20, and GSV, MDA, MWD, RSA and XDR only for v30.
		/// </summary>
		string[] Own0183OutputSentenceVer15 = new string[NUM_OF_NMEA183v15LISTBOX]
			{"APB","BOD","BWC","DBT","DPT","GGA","GLL","MTW","MWV","RMB","RMC","RTE","VDM","VHW","VLW","VWR","VWT","XTE","ZDA", "ZDL"};
		string[] Own0183OutputSentenceVer20 = new string[NUM_OF_NMEA183v20LISTBOX]
			{"AAM","APB","BEC","BOD","BWC","DBS","DBT","DPT","GGA","GLL","GSA","GTD","MTW","MWV","RMB","RMC","RPM","RTE","VDM","VHW","VLW","VWR","VWT","XTE"};
		string[] Own0183OutputSentenceVer30 = new string[NUM_OF_NMEA183v30LISTBOX]
			{"AAM","APB","BWC","DBS","DBT","DPT","GGA","GLL","GSA","GSV","MDA","MTW","MWD","MWV","RMB","RMC","RPM","RSA","RTE","VDM","VHW","VLW","VWR","VWT","XDR","XTE"};
        
		/// <summary>
		/// The first entry is prompt text, and only the other five are actual choices, so index 0
		/// in this list is not one of them.
		/// </summary>
		string[] SndDff1ManPowerItem = new string[6] {	"SELECT DEVICE",
														"SSE DRIVE",
														"D/F 4800-12bit",
														"D/F 9600-12bit",
														"D/F 4800-16bit",
														"D/F 9600-16bit"};
		string[] SndBbds1ManPowerItem = new string[2] {	"ONE MAN MODE",
														"TWO MAN MODE"};


		/// <summary>
		/// Each entry is one comma-separated string of three values, not a numeric array, so the
		/// values only exist as text here.
		/// </summary>
		string[] RdrRangeListItems = new string[2]{"1,12,24", "1,12,24"};

		string Own2KTitleText = "";
		/// <summary>
		/// SDbackup starts with two null entries, not empty strings as in the two-element arrays
		/// above.
		/// </summary>
		string[] SDbackup = new string[2];

		System.Windows.Forms.Button[] Own2Kbutton = new System.Windows.Forms.Button[NUM_OF_OWN2KTP + NUM_OF_OWN2KTB + NUM_OF_OWN2KLV + NUM_OF_OWN2KCH];
		System.Windows.Forms.DataGrid Own2KDataGrid;
		System.Windows.Forms.TabControl Own2KTabControl;
		System.Windows.Forms.TabControl OwntabControl;
		System.Windows.Forms.TabPage[] Own2KTabPage = new System.Windows.Forms.TabPage[NUM_OF_OWN2KTP + NUM_OF_OWN2KTB + NUM_OF_OWN2KLV + NUM_OF_OWN2KCH];
		System.Windows.Forms.TabPage Own2000tabPage;
		System.Windows.Forms.TextBox[] Own2KPortMonitextBox = new System.Windows.Forms.TextBox[NUM_OF_OWN2KTP + NUM_OF_OWN2KTB + NUM_OF_OWN2KLV + NUM_OF_OWN2KCH];
		System.Windows.Forms.ListView[] Own2KListView = new System.Windows.Forms.ListView[NUM_OF_OWN2KTP + NUM_OF_OWN2KTB + NUM_OF_OWN2KLV + NUM_OF_OWN2KCH];
		/// <summary>
		/// Only eight column headers are allocated, independent of the 16-slot Own2K arrays.
		/// </summary>
		System.Windows.Forms.ColumnHeader[] Own2KColumnHeader = new System.Windows.Forms.ColumnHeader[8];
		System.Windows.Forms.Timer Port2KMonitortimer;

		/// <summary>
		/// The grid has MAX_PGN + 1 = 128 rows, addressed by a PgnID value, and IDX_UNIQUE_NUM + 1
		/// = 31 columns, indexed 0 to 30. Every cell is null until InitPgnList runs at the end of
		/// the constructor.
		/// </summary>
		string[,] _PgnList = new string[MAX_PGN + 1, IDX_UNIQUE_NUM + 1];

		// 標準PGNを詳細テキストへ変換。
		string[] Pgn059392 = new string[]
		{
			"Control byte : ", "Group function value : ", "Reserved bits : ",
			"PGN of requested information : "
		};
		/// <summary>
		/// Each PgnNNNNNN array gives the captions of that PGN's fields in field order, each ending
		/// in " : ". An index into one of these arrays is therefore a field position, and inserting
		/// a caption shifts every later position.
		/// </summary>
		string[] Pgn060928 = new string[]
		{
			"Unique number : ", "Manufacture code : ", "Device instance lower : ",
			"Device instance upper : ", "Device function : ", "Reserved : ", "Device class : ",
			"System instance : ", "Industry group : ", "ISO self configurable : "
		};
		string[] Pgn126992 = new string[] { "SID : ", "Source : ", "Reserved bits : ", "Date : ", "Time : " };

		string[] Pgn127237 = new string[]
		{
			"Rudder limit exceeded : ", "Off heading limit exceeded : ", "Off track limit exceeded : ",
			"Over ride : ", "Steering mode : ", "Turn mode : ", "Heading reference : ", "Reserved bits : ",
			"Commanded rudder direction : ", "Commanded rudder angle : ", "Heading to steer course : ",
			"Track : ", "Rudder limit : ", "Off heading limit : ", "Radius of turn order : ",
			"Rate of turn order : ", "Vessel heading : "
		};
		string[] Pgn127245 = new string[]
		{
			"Rudder instance : ", "Direction order : ", "Reserved bits : ", "Angle order : ",
			"Position : ", "Reserved bits 2 : "
		};
		string[] Pgn127250 = new string[]
		{
			"SID : ", "Heading : ", "Deviation : ", "Variation : ", "Reference : ", "Reserved bits : "
		};
		string[] Pgn127251 = new string[] { "SID : ", "Rate : ", "Reserved bits : " };
		string[] Pgn127257 = new string[] { "SID : ", "Yaw : ", "Pitch : ", "Roll : ", "Reserved bits : " };
		string[] Pgn127258 = new string[]
		{
			"Sequence ID : ", "Variation source : ", "Reserved bits : ", "Age of service date : ",
			"Variation : "
		};
		string[] Pgn127488 = new string[]
		{
			"Engine instance : ", "Engine speed : ", "Engine boost pressure : ", "Engine tilt trim : ",
			"Reserved bits : "
		};
		string[] Pgn127489 = new string[]
		{
			"Engine instance : ", "Engine oil pressure : ", "Engine oil temp : ", "Engine temp : ",
			"Alternator potential : ", "Fuel rate : ", "Total engine hours : ",
			"Engine coolant pressure : ", "Fuel pressure : ", "Not available : ",
			"Engine discrete status1 : ", "Engine discrete status2 : ", "Percent engine load : ",
			"Percent engine torque : "
		};
		string[] Pgn127505 = new string[]
		{
			"Fluid instance : ", "Fluid type : ", "Fluid level : ", "Tank capacity : ", "Reserved bits : "
		};
		string[] Pgn128259 = new string[]
		{
			"Sequence ID : ", "Speed water referenced : ", "Speed ground referenced : ",
			"Reserved bits : "
		};
		string[] Pgn128267 = new string[]
		{
			"SID : ", "Water depth transducer : ", "Offset : ", "Reserved bits : "
		};
		string[] Pgn129025 = new string[] { "Latitude : ", "Longitude : " };
		string[] Pgn129026 = new string[]
		{
			"SID : ", "COG reference : ", "Reserved bits : ", "Course over ground : ",
			"Speed over ground : ", "Reserved bits 2 : "
		};
		/// <summary>
		/// The 129029 captions are split in two. The first array holds the fixed fields and ends
		/// with "Number of reference stations", and the second holds the three captions that make
		/// up one reference-station entry.
		/// </summary>
		string[] Pgn129029__1 = new string[]
		{
			"SID : ", "Position date : ", "Position time : ", "Latitude : ", "Longitude : ", "Altitude : ",
			"Type of system : ", "Method GNSS : ", "Integrity : ", "Reserved bits : ", "Number of SVs : ",
			"HDOP : ", "PDOP : ", "Geoidal separation : ", "Number of reference stations : "
		};
		string[] Pgn129029__2 = new string[]
		{
			"Reference station type : ", "Reference station ID : ", "Age of DGNSS corrections : "
		};
		string[] Pgn129033 = new string[] { "Date : ", "Time : ", "Local offset minutes : " };
		string[] Pgn129038 = new string[]
		{
			"Message ID : ", "Repeat indicator : ", "User ID : ", "Longitude : ", "Latitude : ",
			"Position accuracy : ", "RAIM flag : ", "Time stamp : ", "COG : ", "SOG : ",
			"Communication state : ", "AIS transceiver information : ", "True heading : ",
			"Rate of turn : ", "Navigational status : ", "Reserved for regional applications : ",
			"Spare : "
		};
		string[] Pgn129039 = new string[]
		{
			"Message ID : ", "Repeat indicator : ", "User ID : ", "Longitude : ", "Latitude : ",
			"Position accuracy : ", "RAIM flag : ", "Time stamp : ", "COG : ", "SOG : ",
			"Communication state : ", "AIS transceiver information : ", "True heading : ",
			"Reserved for regional applications : ", "Reserved for regional applications 2 : ",
			"Class B unit flag : ", "Class B display flag : ", "Class B DSC flag : ",
			"Class B band flag : ", "Class B msg 22 flag : ", "Mode flag : ", "Com state selector flag : "
		};
		string[] Pgn129040 = new string[]
		{
			"Message ID : ", "Repeat indicator : ", "User ID : ", "Longitude : ", "Latitude : ",
			"Position accuracy : ", "RAIM flag : ", "Time stamp : ", "COG : ", "SOG : ",
			"Reserved for regional applications : ", "Reserved for regional applications 2 : ",
			"NMEA 2000 reserved : ", "Ship cargo type : ", "True heading : ", "NMEA 2000 reserved 2 : ",
			"Type of electronic positioning device : ", "Ship length : ", "Ship beam : ",
			"Position reference point from starboard : ", "Position reference point aft of ships bow : ",
			"Name : ", "Data terminal equipment DTE : ", "Mode flag : ", "Spare : ",
			"AIS transceiver information : "
		};
		string[] Pgn129041 = new string[]
		{
			"Message ID : ", "Repeat indicator : ", "ID : ", "Longitude : ", "Latitude : ",
			"Position accuracy : ", "RAIM flag : ", "Time stamp : ", "AtoN structure length diameter : ",
			"AtoN structure beam diameter : ", "Position reference point from starboard : ",
			"Position reference point from true north facing : ", "Aid to navigation type : ",
			"Off position indicator : ", "Virtual AtoN flag : ", "Assigned mode flag : ", "Spare : ",
			"Electronic fixing position fixing device type : ", "NMEA 2000 reserved : ", "AtoN status : ",
			"AIS transceiver information : ", "NMEA 2000 reserved 2 : ", "Aid to navigation name : "
		};
		string[] Pgn129044 = new string[]
		{
			"Local datum : ", "Delta latitude : ", "Delta longitude : ", "Delta altitude : ",
			"Reference datum : "
		};
		string[] Pgn129283 = new string[]
		{
			"SID : ", "XTE mode : ", "Reserve : ", "Navigation terminated : ", "XTE : ", "Reserve2 : "
		};
		string[] Pgn129284 = new string[]
		{
			"SID : ", "Distance to destination waypoint : ", "Course bearing referenced : ",
			"Perpendicular crossed : ", "Arrival circle entered : ", "Calculation type : ", "ETA time : ",
			"ETA date : ", "Bearing origin to destination waypoint : ",
			"Bearing position to destination waypoint : ", "Origin waypoint number : ",
			"Destination waypoint number : ", "Destination WPT latitude : ",
			"Destination WPT longitude : ", "Waypoint closing velocity : "
		};
		string[] Pgn129291 = new string[]
		{
			"SID : ", "Set reference : ", "Reserved bits1 : ", "Set : ", "Drift : ", "Reserved bits2 : "
		};
		string[] Pgn129538 = new string[]
		{
			"SV elevation mask : ", "PDOP mask : ", "PDOP switch : ", "SNR mask : ", "GNSS mode : ",
			"DGNSS mode : ", "Position velocity filter : ", "Max correction age : ",
			"Antenna altitude for 2D mode : ", "Use antenna altitude for 2D mode : "
		};
		/// <summary>
		/// The 129540 captions follow the same split. The first array ends with "Number of SVs",
		/// and the second holds the seven captions of one satellite entry.
		/// </summary>
		string[] Pgn129540__1 = new string[] { "SID : ", "Mode : ", "Reserved bits : ", "Number of SVs : " };
		string[] Pgn129540__2 = new string[]
		{
			"PRN : ", "Elevation : ", "Azimuth : ", "SNR : ", "Range residuals : ", "PRN status : ",
			"Reserved bits : "
		};
		string[] Pgn129793 = new string[]
		{
			"Message ID : ", "Repeat indicator : ", "User ID : ", "Longitude : ", "Latitude : ",
			"Position accuracy : ", "RAIM flag : ", "NMEA 2000 reserved : ", "Position time : ",
			"Communication state : ", "AIS transceiver information : ", "Position date : ",
			"NMEA 2000 reserved 2 : ", "Type of electronic positioning device : ", "Spare : "
		};
		string[] Pgn129794 = new string[]
		{
			"Message ID : ", "Repeat indicator : ", "User ID : ", "IMO : ", "Call sign : ", "Name : ",
			"Ship cargo type : ", "Ship length : ", "Ship beam : ",
			"Position reference point from starboard : ", "Position reference point aft of ships bow : ",
			"Estimated date of arrival : ", "Estimated time of arrival : ", "Draft : ", "Destination : ",
			"AIS version : ", "Type of electronic positioning device : ", "Data terminal equipment DTE : ",
			"Spare : ", "AIS transceiver information : "
		};
		string[] Pgn129798 = new string[]
		{
			"Message ID : ", "Repeat indicator : ", "User ID : ", "Longitude : ", "Latitude : ",
			"Position accuracy : ", "RAIM flag : ", "Time stamp : ", "COG : ", "SOG : ",
			"Communication state : ", "AIS transceiver information : ", "Altitude : ",
			"Reserved for regional applications : ", "Data terminal equipment : ", "Spare : "
		};
		/// <summary>
		/// The last two captions of Pgn129808 are the same text, so the caption alone does not tell
		/// those two fields apart; only their positions, 20 and 21, do.
		/// </summary>
		string[] Pgn129808 = new string[]
		{
			"DSC format symbol : ", "DSC category symbol : ", "DSC message address : ",
			"Number of distress or 1st telecommand : ",
			"Subsequent communication mode or 2nd telecommand : ", "Proposed Rx frequency channel : ",
			"Proposed Tx frequency channel : ", "Telephone number : ", "Latitude of vessel reported : ",
			"Longitude of vessel reported : ", "Time of position : ", "MMSI of ship in distance : ",
			"DSC EOS symbol : ", "Expansion enabled : ", "Reserved bits : ",
			"Calling Rx frequency channel : ", "Calling Tx frequency channel : ",
			"Time of receipt transmission : ", "Date of receipt transmission : ",
			"DSC equipment assigned message ID : ", "DSC expansion fields : ", "DSC expansion fields : "
		};
		string[] Pgn129809 = new string[] { "Message ID : ", "Repeat indicator : ", "User ID : ", "Name : " };
		string[] Pgn129810 = new string[]
		{
			"Message ID : ", "Repeat indicator : ", "User ID : ", "Type of ship and cargo : ",
			"Vendor ID : ", "Call sign : ", "Ship length : ", "Ship beam : ",
			"Reference point position from starboard : ", "Reference point position aft of bow : ",
			"Mother ship MMSI : ", "NMEA 2000 reserved : ", "Spare : "
		};
		string[] Pgn130306 = new string[]
		{
			"Sequence ID : ", "Wind speed : ", "Wind direction : ", "Wind reference : ", "Reserve : "
		};
		string[] Pgn130310 = new string[]
		{
			"Sequence ID : ", "Water temp : ", "Outside ambient air temp : ", "Atmosphic pressure : ",
			"Reserved bits : "
		};
		string[] Pgn130311 = new string[]
		{
			"Sequence ID : ", "Temperature instance : ", "Humidity instance : ", "Temperature : ",
			"Humidity : ", "Atmosphic pressure : "
		};
		string[] Pgn130312 = new string[]
		{
			"SID : ", "Temperature instance : ", "Temperature source : ", "Actual temperature : ",
			"Set temperature : ", "Reserved bits : "
		};
		string[] Pgn130313 = new string[]
		{
			"SID : ", "Humidity instance : ", "Humidity source : ", "Actual humidity : ",
			"Set humidity : ", "Reserved bits : "
		};
		string[] Pgn130314 = new string[]
		{
			"SID : ", "Pressure instance : ", "Pressure source : ", "Pressure : ", "Reserved bits : "
		};
		string[] Pgn130577 = new string[]
		{
			"Data mode : ", "Set COG heading referenced : ", "Reserved bits : ", "SID : ",
			"Course over ground : ", "Speed over ground : ", "Heading : ", "Speed through water : ",
			"Set : ", "Drift : "
		};
		string[] Pgn130578 = new string[]
		{
			"Longitudinal speed water referenced : ", "Transverse speed water referenced : ",
			"Longitudinal speed ground referenced : ", "Transverse speed ground referenced : ",
			"Stern speed water referenced : ", "Stern speed ground referenced : "
		};
		string[] Pgn130828 = new string[]
		{
			"Manufacture code : ", "Reserved bits : ", "Industry group : ", "Mark total number : ",
			"Mark number : ", "Track status : ", "Reserved bits : ", "Latitude : ", "Longitude : ",
			"UTC : ", "Reference target : ", "Target name : "
		};
		string[] Pgn126996 = new string[]
		{
			"NMEA 2000 database version : ", "NMEA manufacturers product code : ",
			"Manufacturers model ID : ", "Manufacturers software version code : ",
			"Manufacturers model version : ", "Manufacturers model serial code : ",
			"NMEA 2000 certification level : ", "Load equivalency : "
		};

		string[] Pgn130880 = new string[]
		{
			"Manufacture code : ", "Reserved bits : ", "Industry group : ", "Format code : ",
			"Wind chill temperature apparent : ", "Wind chill temperature true : ", "Heat index : ",
			"Dew point : "
		};

		/// <summary>
		/// Column 1 of _PgnList: the name of each PGN, one per PgnID row and in that order.
		/// </summary>
		string[] PgnNames = new string[MAX_PGN]
		{
			"ISO_Acknowledgment", "ISO_TP_SELECT", "ISO_Transport_Protocol,_Data_Transfer",
			"ISO_Transport_Protocol,_Connection_Management", "ISO_ADDRESS_CLAIM", "ISO_Commanded_Address",
			"NMEA_Request/Command/Acknowledge_Group_Function", "PGN_List", "System_Time", "PRODUCT INFORMATION",
			"Configuration_Information", "Heading_Track_Control", "Rudder", "OWN_Vessel_Heading",
			"Rate_of_Turn", "Attitude", "Magnetic_Variation", "Engine_Parameters_Rapid_Update",
			"Engine_Parameters_Dynamic", "Transmission_Parameters,_Dynamic", "Trip_Parameters,_Vessel",
			"Trip_Parameters,_Engine", "Engine_Parameters,_Static", "Binary_Switch_Bank_Status",
			"Switch_Bank_Control", "Fluid_Level", "Battery_Status", "Speed_Water_Referenced", "Water_Depth",
			"Distance_Log", "Tracked_Target_Data", "Position_Rapid_Update", "COG_SOG_Rapid_Update",
			"Position_Delta,_Rapid_Update", "Altitude_Delta,_Rapid_Update", "GNSS_Position_Data",
			"Date,_Time_&_Local_Offset", "AIS_Static_&_Voyage_Related_Data", "AIS_Class_B_Position_Report",
			"Meteorological_Station_Data", "AIS_Aids_to_Navigation_Report", "Datum", "User_Datum",
			"Cross_Track_Error", "Navigation_Data", "Navigation_-_Route/WP_Information", "Set_&_Drift",
			"Time_to/from_Mark", "Bearing_and_Distance_between_two_Marks", "GNSS_Control_Status", "GNSS_DOPs",
			"GNSS_Satellites_in_View", "GPS_Almanac_Data", "GNSS_Pseudorange_Noise_Statistics",
			"GNSS_RAIM_Output", "GNSS_RAIM_Settings", "GNSS_Pseudorange_Error_Statistics", "DGNSS_Corrections",
			"GNSS_Differential_Correction_Receiver_Interface", "GNSS_Differential_Correction_Receiver_Signal",
			"GLONASS_Almanac_Data", "AIS_DGNSS_Broadcast_Binary_Message", "AIS_UTC_and_Date_Report",
			"AIS_Class_A_Static_&_Voyage_Related_Data", "AIS_Addressed_Binary_Message", "AIS_Acknowledge",
			"AIS_Binary_Broadcast_Message", "AIS_SAR_Aircraft_Position_Report", "Radio_Frequency/Mode/Power",
			"AIS_UTC/Date_Inquiry", "AIS_Addressed_Safety_Related_Message",
			"AIS_Safety_Related_Broadcast_Message", "AIS_Interrogation", "AIS_Assignment_Mode_Command",
			"AIS_Data_Link_Management_Message", "DSC_Call_Information", "AIS_Class_B_CS_Static_Data,_Part_A",
			"AIS_Class_B_CS_Static_Data,_Part_B", "Loran-C_TD_Data", "Loran-C_Range_Data",
			"Loran-C_Signal_Data", "Route_and_WP_Service_-_Database_List", "Route_and_WP_Service_-_Route_List",
			"Route_and_WP_Service_-_Route/WP-List_Attributes",
			"Route_and_WP_Service_-_Route_-_WP_Name_&_Position", "Route_and_WP_Service_-_Route_-_WP_Name",
			"Route_and_WP_Service_-_XTE_Limit_&_Navigation_Method", "Route_and_WP_Service_-_WP_Comment",
			"Route_and_WP_Service_-_Route_Comment", "Route_and_WP_Service_-_Database_Comment",
			"Route_and_WP_Service_-_Radius_of_Turn", "Route_and_WP_Service_-_WP_List_-_WP_Name_&_Position",
			"Wind_Data", "Environmental_Parameters", "Temperature", "Temperature_Extended_Range", "Humidity",
			"Pressure", "Tide_Station_Data", "Salinity_Station_Data", "Current_Station_Data",
			"Meteorological_Station_Data", "Moored_Buoy_Station_Data", "Small_Craft_Status", "Direction_Data",
			"Vessel_Speed_Components", "Proprietary_Single_Frame_Addressed", "Proprietary_Single_Frame",
			"Proprietary_Single_Frame", "Proprietary_Single_Frame", "Proprietary_Single_Frame",
			"Proprietary_Single_Frame", "Proprietary_Single_Frame", "Proprietary_Single_Frame",
			"Proprietary_Fast_Packet_Addressed", "Proprietary_Fast_Packet", "Proprietary_Fast_Packet",
			"Proprietary_Fast_Packet", "Proprietary_Fast_Packet", "Proprietary_Fast_Packet",
			"Proprietary_Fast_Packet", "Proprietary_Fast_Packet", "Proprietary_Fast_Packet",
			"Proprietary_Fast_Packet", "Proprietary_Fast_Packet", "(Lorsatro_proprietary）",
			"Elcometer Parameter (U.S.A Only)"
		};

		DllAccess.ProductInfoDllaccess.PRODUCTINFO myinfo = new DllAccess.ProductInfoDllaccess.PRODUCTINFO();
		DllAccess.ProductInfoDllaccess.N2K_ProductInfo info = new DllAccess.ProductInfoDllaccess.N2K_ProductInfo();

		/// <summary>
		/// One slot per data source, nine in all, each starting at 0; this is the same length as
		/// OwnTxItems and OwnRxItems.
		/// </summary>
		uint[] NowUniqueNumber = new uint[DATASOURCE_NUM];
		int LastRowNumber = -1;		// 前回表示した位置。ソートをすると選択している位置が変化してしまうため、前回表示位置を記憶しておく
		int LastColumnNumber = -1;	// 前回表示したカラム数。
		/// <summary>
		/// A default GCHandle is not allocated (IsAllocated is false) until GCHandle.Alloc is
		/// called, and calling Free on an unallocated handle throws InvalidOperationException, so
		/// IsAllocated tells whether this handle is live.
		/// </summary>
		GCHandle _PGNListHandle;

		/// <summary>
		/// TxItems and RxItems hold one uint per N2K port, two each, whereas OwnTxItems and
		/// OwnRxItems below hold one per data source, nine each. Index ranges therefore differ, 0
		/// to 1 here and 0 to 8 there.
		/// </summary>
		uint[] TxItems = new uint[N2K_NUM_OF_PORT];
		uint[] RxItems = new uint[N2K_NUM_OF_PORT];

		uint[] OwnTxItems = new uint[DATASOURCE_NUM];
		uint[] OwnRxItems = new uint[DATASOURCE_NUM];

		/// <summary>
		/// Up to MAX_ACTIVE_PGN = 45 handle slots, all unallocated at construction, the same as
		/// _PGNListHandle.
		/// </summary>
		GCHandle[] _PGNsHandle = new GCHandle[MAX_ACTIVE_PGN];

		// PGN129029, 129540用の送出中データリストと現在の出力箇所、最大値
		string[,] _PgnLoopList129029 = new string[2, 7];
		/// <summary>
		/// _PgnLoopList129540 holds 24 rows of 4 columns, and _PgnLoopList129808 holds
		/// MAX_LOOP_ITEM_129808 = 2 rows of 11 columns. Every cell starts null, unlike _PgnList,
		/// which InitPgnList fills.
		/// </summary>
		string[,] _PgnLoopList129540 = new string[24, 4];
		string[,] _PgnLoopList129808 = new string[MAX_LOOP_ITEM_129808, 11];

		/// <summary>
		/// All these counters start at 0 and, being bytes, stay within 0 to 255. 129808 has only a
		/// MaxCount field, while 129029 and 129540 each have both NowCount and MaxCount.
		/// </summary>
		byte Pgn129029_NowCount = 0;
		byte Pgn129029_MaxCount = 0;
		byte Pgn129540_NowCount = 0;
		byte Pgn129540_MaxCount = 0;
		byte Pgn129808_MaxCount = 0;

		bool TransmitPGNsOnOff = false;			// 送信制御対象データの送信許可フラグ
		int TimeCnt = 0;						// 全イベント通知用タイマー

		public Nmea2kPortMonitorForm()
		{
			InitializeComponent();
			MakeAllComponent();
			// Field initializers, including PgnNames and every caption array, have already run
			// when the constructor body starts, so InitPgnList can read PgnNames here. _PgnList is
			// still all null while InitializeComponent and MakeAllComponent run, because it is
			// filled last.
			InitPgnList();
		}

		/// <summary>
		/// Fills each PgnID row of _PgnList: the PGN number in plain decimal in column 0, its name
		/// in column 1, "0" (never received) in column 2 and empty texts up to IDX_UNIQUE_NUM.
		/// </summary>
		private void InitPgnList()
		{
			// Each enum value is used directly as the row index, so every PgnID value must lie in
			// 0 to 126. _PgnList has a row 127, but PgnNames has only 127 entries, so
			// PgnNames[row] throws IndexOutOfRangeException for 127 or any negative value. Rows
			// that match no PgnID value keep null in every column.
			foreach (PgnID id in Enum.GetValues(typeof(PgnID)))
			{
				int row = (int)id;
				// TrimStart removes any run of leading underscores and zeros, so a member named
				// _059392 gives "59392". Inner zeros stay, so _130306 gives "130306". A name made
				// only of those characters would give an empty string.
				_PgnList[row, 0] = id.ToString().TrimStart('_', '0');
				// PgnNames repeats some texts, such as Meteorological_Station_Data twice and
				// Proprietary_Single_Frame and Proprietary_Fast_Packet many times. Column 1
				// therefore cannot identify a row on its own; the row index and column 0 do.
				_PgnList[row, 1] = PgnNames[row];
				_PgnList[row, 2] = "0";
				// Columns 3 to 30 inclusive are set to "", which is 28 cells. Together with
				// columns 0 to 2 this covers every one of the 31 columns, so no cell of a PgnID
				// row is left null.
				for (int col = 3; col <= IDX_UNIQUE_NUM; col++)
				{
					_PgnList[row, col] = "";
				}
			}
		}
	}
}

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
		const int NUM_OF_NMEA183v15LISTBOX = 20;
		const int NUM_OF_NMEA183v20LISTBOX = 24;
		const int NUM_OF_NMEA183v30LISTBOX = 26;
		const int DATASOURCE_NUM = 9;
		const int NUM_OF_VALID4SRCSEL = 8;
		const int CAMERANAME_STRMAX = 12;
		
		/// <summary>
		/// Bit masks overlap across groups (0x01, 0x02, 0x04 and 0x08 each appear more than once),
		/// so each mask only has meaning against the byte it is applied to, not as one shared flag
		/// set.
		/// </summary>
		const byte MASK_POS = 0x01;
		/// <summary>
		/// Two-bit mask covering 0x02 and 0x04.
		/// </summary>
		const byte MASK_HDG = 0x06;
		const byte MASK_STW = 0x20;
		const byte MASK_DPT = 0x40;
		const byte MASK_TEMP = 0x80;
		/// <summary>
		/// Two-bit mask covering 0x01 and 0x02.
		/// </summary>
		const byte MASK_WIND = 0x03;
		const byte MASK_TIME = 0x04;
		const byte MASK_RNP  = 0x08;
		const byte MASK_AIS  = 0x10;
		const byte MASK_RADAR= 0x02;

		const int COMPONENT_STARTX = 50;/* AIS2000MainFormと合せる */
		const int COMPONENT_STARTY = 50;/* AIS2000MainFormと合せる */

		private const int COMPONENT_HGT = 20;						// インジケーターの高さ
		private const int BETH_COMPNENT = 45;					// コンポーネント間の間隔

		const int NUM_OF_OWN2KTP = 4;
		const int NUM_OF_OWN2KTB = 2;
		const int NUM_OF_OWN2KLV = 3;
		const int NUM_OF_OWN2KCH = 7;

		const int RINGBUF_MAX = (1024 * 10);
		const int MAX_MONILINE = 33;			// 一画面の最大表示行数
		/// <summary>
		/// Display text cap derived from the line limit: 33 lines x 100 bytes = 3300 characters.
		/// </summary>
		const int MAX_CHAR  = 3300;			// MAX_MONILINE * 100バイトまで表示可能

		const int N2K_NUM_OF_PORT = 2;			// N2Kポート数
		const int MAX_PGN = 127;				// PGNリストの一次元の最大サイズ
		const int IDX_UNIQUE_NUM = 30;			// ユニークナンバー取得位置

		const int MAX_ACTIVE_PGN = 45;			// 状態管理するマルチPGNの最大

        const byte MAX_LOOP_ITEM_129808 = 2;	// 129808のグループアイテム最大。

		private System.ComponentModel.IContainer components;
		string[] Own2KPortMonitorItem = new string[2] { "", "" };
		byte[] ComPort;
		string[] GlbBoatEngRevItem = new string[2] { "2000", "2000" };
		string[] GlbBoatMaxPressureItem = new string[2] { "8", "8" };
		string[] GlbBoatNumOfEngineItem = new string[2] { "IS DRIVE", "IS DRIVE" };
		string[] Own183BaudrateItem = new string[2] { "0", "0" };
		string[] Own183LLItem = new string[2] { "E", "W" };
		string[] Own183FmtVerItem = new string[2] { "3", "3" };

		
		/// <summary>
		/// Array length is fixed by the constant, so the initializer must list exactly
		/// NUM_OF_NMEA183v15LISTBOX (20) names or the code does not compile.
		/// </summary>
		string[] Own0183OutputSentenceVer15 = new string[NUM_OF_NMEA183v15LISTBOX]
			{"APB","BOD","BWC","DBT","DPT","GGA","GLL","MTW","MWV","RMB","RMC","RTE","VDM","VHW","VLW","VWR","VWT","XTE","ZDA", "ZDL"};
		/// <summary>
		/// Initializer must list exactly NUM_OF_NMEA183v20LISTBOX (24) names.
		/// </summary>
		string[] Own0183OutputSentenceVer20 = new string[NUM_OF_NMEA183v20LISTBOX]
			{"AAM","APB","BEC","BOD","BWC","DBS","DBT","DPT","GGA","GLL","GSA","GTD","MTW","MWV","RMB","RMC","RPM","RTE","VDM","VHW","VLW","VWR","VWT","XTE"};
		/// <summary>
		/// Initializer must list exactly NUM_OF_NMEA183v30LISTBOX (26) names.
		/// </summary>
		string[] Own0183OutputSentenceVer30 = new string[NUM_OF_NMEA183v30LISTBOX]
			{"AAM","APB","BWC","DBS","DBT","DPT","GGA","GLL","GSA","GSV","MDA","MTW","MWD","MWV","RMB","RMC","RPM","RSA","RTE","VDM","VHW","VLW","VWR","VWT","XDR","XTE"};
        
		string[] SndDff1ManPowerItem = new string[6] {	"SELECT DEVICE",
														"SSE DRIVE",
														"D/F 4800-12bit",
														"D/F 9600-12bit",
														"D/F 4800-16bit",
														"D/F 9600-16bit"};
		string[] SndBbds1ManPowerItem = new string[2] {	"ONE MAN MODE",
														"TWO MAN MODE"};


		string[] RdrRangeListItems = new string[2]{"1,12,24", "1,12,24"};

		string Own2KTitleText = "";
		string[] SDbackup = new string[2];

		/// <summary>
		/// Button, tab page, text box and list view arrays share one size, 4 + 2 + 3 + 7 = 16, so
		/// the same index addresses matching controls across them; changing any of the four counts
		/// resizes all of them together.
		/// </summary>
		System.Windows.Forms.Button[] Own2Kbutton = new System.Windows.Forms.Button[(int)(NUM_OF_OWN2KTP + NUM_OF_OWN2KTB + NUM_OF_OWN2KLV + NUM_OF_OWN2KCH)];
		System.Windows.Forms.DataGrid Own2KDataGrid;
		System.Windows.Forms.TabControl Own2KTabControl;
		System.Windows.Forms.TabControl OwntabControl;
		System.Windows.Forms.TabPage[] Own2KTabPage = new System.Windows.Forms.TabPage[NUM_OF_OWN2KTP + NUM_OF_OWN2KTB + NUM_OF_OWN2KLV + NUM_OF_OWN2KCH];
		System.Windows.Forms.TabPage Own2000tabPage;
		System.Windows.Forms.TextBox[] Own2KPortMonitextBox = new System.Windows.Forms.TextBox[(int)(NUM_OF_OWN2KTP + NUM_OF_OWN2KTB + NUM_OF_OWN2KLV + NUM_OF_OWN2KCH)];
		System.Windows.Forms.ListView[] Own2KListView = new System.Windows.Forms.ListView[(int)(NUM_OF_OWN2KTP + NUM_OF_OWN2KTB + NUM_OF_OWN2KLV + NUM_OF_OWN2KCH)];
		System.Windows.Forms.ColumnHeader[] Own2KColumnHeader = new System.Windows.Forms.ColumnHeader[8];
		System.Windows.Forms.Timer Port2KMonitortimer;

		/// <summary>
		/// Two-dimensional PGN table sized with one spare slot per dimension, so indices 0..MAX_PGN
		/// and 0..IDX_UNIQUE_NUM are all valid (128 x 31 entries).
		/// </summary>
		string[,] _PgnList = new string[MAX_PGN + 1, IDX_UNIQUE_NUM + 1];

		// 標準PGNを詳細テキストへ変換。
		string[] Pgn059392 = new string[] { "0059392", "ISO_Acknowledgment" };
		string[] Pgn059904 = new string[] { "0059904", "ISO_TP_SELECT" };
		string[] Pgn060928 = new string[] { "0060928", "ISO_ADDRESS_CLAIM" };
		string[] Pgn126992 = new string[] { "0126992", "System_Time" };

		string[] Pgn127237 = new string[] { "0127237", "Heading_Track_Control" };
		string[] Pgn127245 = new string[] { "0127245", "Rudder" };
		string[] Pgn127250 = new string[] { "0127250", "OWN_Vessel_Heading" };
		string[] Pgn127251 = new string[] { "0127251", "Rate_of_Turn" };
		string[] Pgn127257 = new string[] { "0127257", "Attitude" };
		string[] Pgn127258 = new string[] { "0127258", "Magnetic_Variation" };
		string[] Pgn127488 = new string[] { "0127488", "Engine_Parameters_Rapid_Update" };
		string[] Pgn127489 = new string[] { "0127489", "Engine_Parameters_Dynamic" };
		string[] Pgn127505 = new string[] { "0127505", "Fluid_Level" };
		string[] Pgn128259 = new string[] { "0128259", "Speed_Water_Referenced" };
		string[] Pgn128267 = new string[] { "0128267", "Water_Depth" };
		string[] Pgn129025 = new string[] { "0129025", "Position_Rapid_Update" };
		string[] Pgn129026 = new string[] { "0129026", "COG_SOG_Rapid_Update" };
		/// <summary>
		/// The ":1" and ":2" suffixes give the fixed part and the repeating part of one PGN
		/// separate entries.
		/// </summary>
		string[] Pgn129029__1 = new string[] { "0129029:1", "GNSS_Position_Data(FIELD_SET_MEMBER)" };
		string[] Pgn129029__2 = new string[] { "0129029:2", "GNSS_Position_Data(FIELD_SET_REPEATING)" };
		string[] Pgn129033 = new string[] { "0129033", "Date,_Time_&_Local_Offset" };
		string[] Pgn129038 = new string[] { "0129038", "AIS_Static_&_Voyage_Related_Data" };
		string[] Pgn129039 = new string[] { "0129039", "AIS_Class_B_Position_Report" };
		string[] Pgn129040 = new string[] { "0129040", "Meteorological_Station_Data" };
		string[] Pgn129041 = new string[] { "0129041", "AIS_Aids_to_Navigation_Report" };
		string[] Pgn129044 = new string[] { "0129044", "Datum" };
		string[] Pgn129283 = new string[] { "0129283", "Cross_Track_Error" };
		string[] Pgn129284 = new string[] { "0129284", "Navigation_Data" };
		string[] Pgn129291 = new string[] { "0129291", "Set_&_Drift" };
		string[] Pgn129538 = new string[] { "0129538", "GNSS_Control_Status" };
		string[] Pgn129540__1 = new string[] { "0129540:1", "GNSS_Satellites_in_View(FIELD_SET_MEMBER)" };
		string[] Pgn129540__2 = new string[] { "0129540:2", "GNSS_Satellites_in_View(FIELD_SET_REPEATING)" };
		string[] Pgn129793 = new string[] { "0129793", "AIS_UTC_and_Date_Report" };
		string[] Pgn129794 = new string[] { "0129794", "AIS_Class_A_Static_&_Voyage_Related_Data" };
		string[] Pgn129798 = new string[] { "0129798", "AIS_SAR_Aircraft_Position_Report" };
		string[] Pgn129808 = new string[] { "0129808", "DSC_Call_Information" };
		string[] Pgn129809 = new string[] { "0129809", "AIS_Class_B_CS_Static_Data,_Part_A" };
		string[] Pgn129810 = new string[] { "0129810", "AIS_Class_B_CS_Static_Data,_Part_B" };
		string[] Pgn130306 = new string[] { "0130306", "Wind_Data" };
		string[] Pgn130310 = new string[] { "0130310", "Environmental_Parameters" };
		string[] Pgn130311 = new string[] { "0130311", "Temperature" };
		string[] Pgn130312 = new string[] { "0130312", "Temperature_Extended_Range" };
		string[] Pgn130313 = new string[] { "0130313", "Humidity" };
		string[] Pgn130314 = new string[] { "0130314", "Pressure" };
		string[] Pgn130577 = new string[] { "0130577", "Direction_Data" };
		string[] Pgn130578 = new string[] { "0130578", "Vessel_Speed_Components" };
		string[] Pgn130828 = new string[] { "0130828", "(Lorsatro_proprietary）" };
		string[] Pgn126996 = new string[] { "0126996", "PRODUCT INFORMATION" };

        string[] Pgn130880 = new string[] { "0130880" , "Elcometer Parameter (U.S.A Only)" };

		DllAccess.ProductInfoDllaccess.PRODUCTINFO myinfo = new DllAccess.ProductInfoDllaccess.PRODUCTINFO();
		DllAccess.ProductInfoDllaccess.N2K_ProductInfo info = new DllAccess.ProductInfoDllaccess.N2K_ProductInfo();

		uint[] NowUniqueNumber = new uint[DATASOURCE_NUM];
		/// <summary>
		/// Kept because sorting moves the selected row; restoring from the stored position needs
		/// this value, and -1 means nothing shown yet.
		/// </summary>
		int LastRowNumber = -1;		// 前回表示した位置。ソートをすると選択している位置が変化してしまうため、前回表示位置を記憶しておく
		/// <summary>
		/// -1 means no column count has been recorded yet.
		/// </summary>
		int LastColumnNumber = -1;	// 前回表示したカラム数。
		/// <summary>
		/// Pinned handle for the PGN list; it must be freed once no longer needed or the array
		/// stays pinned.
		/// </summary>
		GCHandle _PGNListHandle;

		/// <summary>
		/// Per-port transmit and receive counters, one slot per N2K port.
		/// </summary>
		uint[] TxItems = new uint[N2K_NUM_OF_PORT];
		uint[] RxItems = new uint[N2K_NUM_OF_PORT];

		/// <summary>
		/// Per-data-source counters, one slot for each of the DATASOURCE_NUM (9) sources.
		/// </summary>
		uint[] OwnTxItems = new uint[DATASOURCE_NUM];
		uint[] OwnRxItems = new uint[DATASOURCE_NUM];

		GCHandle[] _PGNsHandle = new GCHandle[1];

		// PGN129029, 129540用の送出中データリストと現在の出力箇所、最大値
		string[,] _PgnLoopList129029 = new string[2, 7];
		string[,] _PgnLoopList129540 = new string[24, 4];
		/// <summary>
		/// Row count follows MAX_LOOP_ITEM_129808, so raising that constant raises the 129808
		/// capacity.
		/// </summary>
		string[,] _PgnLoopList129808 = new string[MAX_LOOP_ITEM_129808, 11];

		/// <summary>
		/// Byte counters: the current and maximum positions must stay below 256 and below the
		/// matching list's row count.
		/// </summary>
		byte Pgn129029_NowCount = 0;
		byte Pgn129029_MaxCount = 0;
		byte Pgn129540_NowCount = 0;
		byte Pgn129540_MaxCount = 0;
		byte Pgn129808_MaxCount = 0;

		/// <summary>
		/// Starts false, so controlled data is not transmitted until it is enabled.
		/// </summary>
		bool TransmitPGNsOnOff = false;			// 送信制御対象データの送信許可フラグ
		int TimeCnt = 0;						// 全イベント通知用タイマー

		public Nmea2kPortMonitorForm()
		{
			InitializeComponent();
			MakeAllComponent();
		}
	}
}

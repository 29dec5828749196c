/*
 * Holds the static lookup data and process-wide state for SensorProperty. String arrays turn a
 * numeric status or enum value into display text by position. SelfTestInfo arrays lay out the rows
 * of the self-test, sentence-monitor, radar-monitor and factory-test screens, and further tables
 * convert and filter radar range codes. Writable static fields hold the latest readings, mostly as
 * strings. Every member is static, so the whole process shares one copy. Several tables read
 * another array while they are built, and static initializers within one file run in textual
 * order, so each title array must stay above the table that indexes it.
 */
using System;

namespace Ralsabex.Wrapper
{
  partial class SensorProperty
  {
    /// <summary>
    /// Target type names by position, with "UNKNOWN" at index 0. The index is the code, so a new
    /// type must be appended at the end to keep existing codes pointing at the same names. Any
    /// index of 4 or more throws IndexOutOfRangeException.
    /// </summary>
    public static readonly string[] TargetTypeString =
    {
      "UNKNOWN",
      "TZT9",
      "TZT14",
      "TZTBB",
    };

    /// <summary>
    /// Starts as an empty string and is public and writable, so any code can replace it. Readers
    /// must handle the empty value seen before the first assignment.
    /// </summary>
    public static string _NN4TYPE = "";

    /// <summary>
    /// Two names: "PC" at index 0 and "Embedded" at index 1. Any other index throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static readonly string[] OSTypeStatus =
    {
      "PC",
      "Embedded",
    };

    #region NMEA Sentence
    /// <summary>
    /// Twenty-four sentence codes, each with its trailing comma inside the string. A comparison
    /// against an entry therefore matches only when the three letters are followed by a comma; for
    /// example, "GGA," does not equal "GGAX". SentenceMonitor1Table through SentenceMonitor4Table
    /// list the same codes in the same order, so position i here and row i there name one sentence.
    /// For example, index 7 is "GGA," here and "GGA" there.
    /// </summary>
    public static readonly string[] TalkerSentenceTable = {
      "BWC,", "BWR,", "DBS,", "DBT,", "DPT,","DTM,",
      "GBS,", "GGA,", "GLL,", "GNS,", "HDT,", "MTW,", "MWV,", "RMB,", "RMC,", "RTE,",
      "TTM,", "THS," ,"VHW," ,"VTG,", "VWR,", "VWT,", "WPL,", "ZDA,"
	};

	/// <summary>
	/// Three codes that line up position by position with SentenceMonitor5Table (ALR, VDM, VDO).
	/// Adding a code here needs a matching row there at the same index.
	/// </summary>
	public static readonly string[] TalkerSentenceTable5 = {
      "ALR,", "VDM,", "VDO,"
	};

	/// <summary>
	/// Five codes in the same order as the rows of SentenceMonitor6Table. "GLL," and "TTM," also
	/// appear in TalkerSentenceTable, so one code can belong to more than one list.
	/// </summary>
	public static readonly string[] TalkerSentenceTable6 = {
      "BLV,", "GLL,", "TLL,", "TTM,", "ACK,"
	};
    #endregion

    #region Self Test Management
    /// <summary>
    /// Six identical strings, one per slot. The count matches the six serial-port titles in
    /// SentenceMonitorTitle and the six slots of _sendCount, so index 0–5 is the only valid range.
    /// </summary>
    public static readonly string[] SerialTestTable = {
      "SERIAL OUTPUT DATA",
      "SERIAL OUTPUT DATA",
      "SERIAL OUTPUT DATA",
      "SERIAL OUTPUT DATA",
      "SERIAL OUTPUT DATA",
      "SERIAL OUTPUT DATA"
	};
	/// <summary>
	/// Private counter that starts at 0. Because it is static, whatever value it is given lasts for
	/// the life of the process and is shared by every use of the class.
	/// </summary>
	static int _serialTestIdOffset = 0;

    /// <summary>
    /// Nine titles: the three units first, then six serial ports. SelfTestTable picks its titles
    /// through SelfTestIndex values, so those values must stay within 0–8. Otherwise type
    /// initialization fails with a TypeInitializationException wrapping an
    /// IndexOutOfRangeException.
    /// </summary>
    public static readonly string[] SelfTestTitle = 
    {
      "UIP",
      "FRP",
      "Control Head",
	  "Serial Port1",
      "Serial Port2",
      "Serial Port3",
      "Serial Port4",
      "Serial Port5",
      "Serial Port6",
    };
    /// <summary>
    /// Twenty rows, grouped by unit: three UIP, four Control Head and thirteen FRP. Each row is
    /// built from a title from SelfTestTitle, an item label, a placeholder such as "--", "-.-.-.-"
    /// or "XXXXXXX-YY.ZZ", two empty strings and the flag 0x0A. The same three SelfTestIndex
    /// members also index the three-entry FactoryTestTitle further down, so their values must stay
    /// within 0–2.
    /// </summary>
    public static readonly SelfTestInfo[] SelfTestTable = {
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_UIP], "APPL NO.", "------------", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_UIP], "OS NO.", "------------", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_UIP], "IP ADDRESS", "------------", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_HEAD], "APPL NO.", "------------", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_HEAD], "BOOT NO.", "------------", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_HEAD], "ROM", "--", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_HEAD], "RAM", "--", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "ROM1", "--", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "ROM2", "--", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "RAM1", "--", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "FPGA1", "--", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "MAC ADDRESS", "--------", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "IP ADDRESS", "-.-.-.-", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "STARTER NO.", "XXXXXXX-YY.ZZ", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "BOOTER NO.", "XXXXXXX-YY.ZZ", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "APPL NO.", "XXXXXXX-YY.ZZ", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "FPGA NO.", "--", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "DIP-SW", "----", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "LAN IC", "----", "", "", 0x0A),
      new SelfTestInfo(SelfTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "CAN ID", "----", "", "", 0x0A),
    };

    /// <summary>
    /// Six serial-port titles, picked through SentenceMonitorIndex. Each of the six
    /// sentence-monitor tables below uses exactly one of them, so the enum values used must stay
    /// within 0–5.
    /// </summary>
    public static readonly string[] SentenceMonitorTitle = 
    {
      "Serial Port1",
      "Serial Port2",
      "Serial Port3",
      "Serial Port4",
      "Serial Port5",
      "Serial Port6",
    };
    /// <summary>
    /// One row per code of TalkerSentenceTable, in the same order. Every row is titled with port 1,
    /// shows the placeholder "--" and carries flag 0, unlike the 0x0A used in SelfTestTable. For
    /// example, row 7 is "GGA" here and index 7 there is "GGA,".
    /// </summary>
    public static readonly SelfTestInfo[] SentenceMonitor1Table = {
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "BWC", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "BWR", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "DBS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "DBT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "DPT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "DTM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "GBS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "GGA", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "GLL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "GNS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "HDT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "MTW", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "MWV", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "RMB", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "RMC", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "RTE", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "TTM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "THS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "VHW", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "VTG", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "VWR", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "VWT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "WPL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_1], "ZDA", "--", "", "", 0),
    };

    /// <summary>
    /// Same 24 codes in the same order as SentenceMonitor1Table. Only the title differs, taken from
    /// port 2, and every row is a distinct instance created by its own new expression.
    /// </summary>
    public static readonly SelfTestInfo[] SentenceMonitor2Table = {
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "BWC", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "BWR", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "DBS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "DBT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "DPT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "DTM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "GBS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "GGA", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "GLL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "GNS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "HDT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "MTW", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "MWV", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "RMB", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "RMC", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "RTE", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "TTM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "THS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "VHW", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "VTG", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "VWR", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "VWT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "WPL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_2], "ZDA", "--", "", "", 0),
    };

    /// <summary>
    /// Port 3 copy of the same 24-row layout. A sentence code added to TalkerSentenceTable needs a
    /// row here, and in the other three 24-row tables, at the same position.
    /// </summary>
    public static readonly SelfTestInfo[] SentenceMonitor3Table = {
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "BWC", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "BWR", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "DBS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "DBT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "DPT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "DTM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "GBS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "GGA", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "GLL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "GNS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "HDT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "MTW", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "MWV", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "RMB", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "RMC", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "RTE", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "TTM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "THS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "VHW", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "VTG", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "VWR", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "VWT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "WPL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_3], "ZDA", "--", "", "", 0),
    };

    /// <summary>
    /// Port 4 copy of the 24-row layout, kept in the same order as TalkerSentenceTable so that row
    /// i and entry i name the same sentence.
    /// </summary>
    public static readonly SelfTestInfo[] SentenceMonitor4Table = {
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "BWC", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "BWR", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "DBS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "DBT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "DPT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "DTM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "GBS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "GGA", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "GLL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "GNS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "HDT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "MTW", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "MWV", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "RMB", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "RMC", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "RTE", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "TTM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "THS", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "VHW", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "VTG", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "VWR", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "VWT", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "WPL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_4], "ZDA", "--", "", "", 0),
    };

    /// <summary>
    /// Port 5 rows, matching TalkerSentenceTable5 position by position. This port lists only three
    /// codes, so valid row indexes are 0–2.
    /// </summary>
    public static readonly SelfTestInfo[] SentenceMonitor5Table = {
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_5], "ALR", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_5], "VDM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_5], "VDO", "--", "", "", 0),
    };

    /// <summary>
    /// Port 6 rows, matching TalkerSentenceTable6 position by position. "GLL" and "TTM" also appear
    /// in the port 1–4 tables, but as separate rows with a different title.
    /// </summary>
    public static readonly SelfTestInfo[] SentenceMonitor6Table = {
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_6], "BLV", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_6], "GLL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_6], "TLL", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_6], "TTM", "--", "", "", 0),
      new SelfTestInfo(SentenceMonitorTitle[(int)SentenceMonitorIndex.SENTENCE_MONITOR_SERIAL_6], "ACK", "--", "", "", 0),
    };

    /// <summary>
    /// 工場出荷時テスト中の表示名
    /// </summary>
    /// <remarks>設定確認と同じ表示名を用意</remarks>
    public static readonly string[] FactoryTestTitle = 
    {
      "UIP",
      "FRP",
      "Control Head",
    };
    /// <summary>
    /// 工場出荷時テスト中のデータパラメータ
    /// </summary>
    /// <remarks>設定確認と同じ表示パラメータを用意</remarks>
    public static readonly SelfTestInfo[] FactoryTestTable = {
      // UIP
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_UIP], "APPL NO.", "------------", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_UIP], "OS NO.", "------------", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_UIP], "MAC ADDRESS", "------------", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_UIP], "IP ADDRESS", "------------", "", "", 0x0A),
      // Headユニットテスト結果
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_HEAD], "APPL NO.", "------------", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_HEAD], "BOOT NO.", "------------", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_HEAD], "ROM", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_HEAD], "RAM", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_HEAD], "DIP-SW", "----", "", "", 0x0A),
      // FRPユニットテスト結果
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "ROM1", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "ROM2", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "RAM1", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "FPGA1", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "MAC ADDRESS", "--------", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "IP ADDRESS", "-.-.-.-", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "STARTER NO.", "XXXXXXX-YY.ZZ", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "BOOTER1 NO.", "XXXXXXX-YY.ZZ", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "BOOTER2 NO.", "XXXXXXX-YY.ZZ", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "BOOTER3 NO.", "XXXXXXX-YY.ZZ", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "APPL NO.", "XXXXXXX-YY.ZZ", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "FPGA NO.", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "DIP-SW", "----", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "LAN IC", "----", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "CAN ID", "----", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "GYRO", "---.-", "", "", 0x01),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "LOG", "---", "", "", 0x01),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "SERIAL PORT1", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "SERIAL PORT2", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "SERIAL PORT3", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "SERIAL PORT4", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "SERIAL PORT5", "--", "", "", 0x0A),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "SERIAL PORT6", "--", "", "", 0x0A),


      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "VIDEO LEVEL ADJUST", "---", "", "", 0x02),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "VIDEO LEVEL VOLT", "-.-V", "", "", 0x02),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "TUNING CONTROL VOLT", "--.-V", "", "", 0x02),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "TUNING INDICATOR VOLT", "-.-V", "", "", 0x02),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "MBS LEVEL VOLT", "--.-V", "", "", 0x02),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "TX HIGH VOLT", "---V", "", "", 0x02),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "MAGNETRON CORRENT", "--.-A", "", "", 0x02),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "LOW NOISE AMPLIFIER VOLT", "-.-V", "", "", 0x02),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "TEMPERATURE", "---", "", "", 0x02),
      new SelfTestInfo(FactoryTestTitle[(int)SelfTestIndex.SELF_TEST_FRP], "TX TRIGGER PERIOD", "---", "", "", 0x02),
    };

    /// <summary>
    /// Six counters that start at zero, valid at indexes 0–5; the count matches the six serial-port
    /// titles. The field is public and not readonly, so any code can change single elements or
    /// replace the whole array.
    /// </summary>
    public static int []_sendCount = new int[6];
    #endregion

    #region Alarm
    /// <summary>
    /// Alarm names by position: 37 entries, with "NONE" at index 0. For example, index 6 is "Depth"
    /// and index 36 is "LcdTemp". Inserting a name shifts every later index, so a new name keeps
    /// existing codes intact only when it is appended.
    /// </summary>
    public static readonly string[] AlarmNameString =
    {
      "NONE",
      "XTE",
      "AnchorWatch",
      "Proximity",
      "Arrival",
      "FinalArrival",
      "Depth",
      "SST",
      "Speed",
      "TripLog" ,
      "Countdown",
      "Clock",
      "SiriusWatchBox",
      "EchoGuard",
      "RadarTrigger",
      "RadarVideo",
      "RadarBearingPulse",
      "RadarHeadingPulse",
      "RadarCPATCPA",
      "AisCPATCPA",
      "AisProximity",
      "Fish",
      "FishBottom",
      "ControlUnitLost",
      "HeadingLost",
      "HeadingSwitch",
      "PositionLost",
      "WAAS",
	  "SiriusLost",
	  "RadarLost",
      "FishFinderLost",
      "OpenNetwork",
      "BatteryLevel",
      "FanSpeed",
      "CpuTemp",
      "InsideCaseTemp",
      "LcdTemp"
    };
    #endregion

    #region SensorProperty
    /// <summary>
    /// Four region names by position, from "OTHER" at 0 to the last entry at 3. An index of 4 or
    /// more throws IndexOutOfRangeException.
    /// </summary>
    public static readonly string[] SalesRegionString =
    {
      "OTHER",
      "JAPAN",
      "CHINA",
      "UNKOWN"
    };
    /// <summary>
    /// Starts as an empty string and is writable by any code, like _NN4TYPE above.
    /// </summary>
    public static string _NN4REGION = "";
    #endregion

    #region ADHOC
    /// <summary>
    /// Starts at 1. Being unsigned, it holds 0 to 4294967295 and never a negative value.
    /// </summary>
    public static uint _adhocProtcol = 1;
    #endregion

    #region V850Board
    /// <summary>
    /// Board readings are kept as text. The numeric ones (running time, fan speeds, temperatures,
    /// battery level) start as "0", while the identity fields below start as String.Empty. A reader
    /// therefore sees "0" before the first update, not an empty string.
    /// </summary>
    public static String _RunningTime = "0";
    public static String _Fan1Speed = "0";
    public static String _Fan2Speed = "0";
    public static String _Fan3Speed = "0";
    public static String _LcdTemperature = "0";
    public static String _CpuTemperature = "0";
    public static String _InsideCaseTemperature = "0";
    public static String _BatteryLevel = "0";
    /// <summary>
    /// Model name, hardware version, serial number and BIOS version start empty, not "0", unlike
    /// the readings above.
    /// </summary>
    public static String _V850BoardModelName = String.Empty;
    public static String _V850BoardHwVersion = String.Empty;
    public static String _V850BoardSerialNo = String.Empty;
    public static String _V850BoardBiosVersion = String.Empty;
    /// <summary>
    /// Results and versions for NMEA 2000, the USB-NMEA interface and the touch firmware start
    /// empty, like the board identity fields.
    /// </summary>
    public static String _NMEA2KResult = String.Empty;
    public static String _UsbNmeaROM = String.Empty;
    public static String _UsbNmeaRAM = String.Empty;
    public static String _UsbNmeaVer = String.Empty;
    public static String _TouchFarmVer = String.Empty;
    #endregion

    #region NN4 TZT Selft Test
    /// <summary>
    /// Index constants into NN4_TZTSelfTestTitle: 0 is "[TZT] ", 1 "[CAN-IF] ", 2 "[USB-NMEA-IF] "
    /// and 3 "[MCU-002] ". As const values they are compiled into every place that uses them.
    /// </summary>
    public const int SELF_TEST_NN4_TZT_PC = 0;
    public const int SELF_TEST_NN4_TZT_CAN = 1;
    public const int SELF_TEST_NN4_TZT_USBNMEA_IF = 2;
    public const int SELF_TEST_NN4_TZT_MCU = 3;

    /// <summary>
    /// Four title prefixes, each ending in a space after the closing bracket. Their positions must
    /// stay equal to the SELF_TEST_NN4_TZT_* constants above, since the table below indexes this
    /// array through them.
    /// </summary>
    public static readonly string[] NN4_TZTSelfTestTitle =
    {
      "[TZT] ",
	  "[CAN-IF] ",
      "[USB-NMEA-IF] ",
      "[MCU-002] ",
    };
    /// <summary>
    /// Each row pairs a title prefix, an item label, a placeholder and an optional unit in the
    /// fifth argument, such as "[V]", "[℃]" or "[rpm]". Each row takes its title from the constant
    /// written in that row. There are 19 rows under the PC comment, 10 under CAN, 3 under USB-NMEA
    /// and 7 under MCU, 39 in all. The "PCI" row has an empty placeholder.
    /// </summary>
    public static readonly SelfTestInfo[] NN4_TZTSelfTestTable = {
      // SELF_TEST_NN4_TZT_PC
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "OS Version",                   "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "Bios Version",                 "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "App Program No.",              "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "Touch Farm Version",           "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "Board Serial No.",             "------------", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "EWF Status",                   "-------", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "LAN MAC address",              "--:--:--:--:--:--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "IP address",                   "---.---.---.---", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "NMEA2000",                     "--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "CAN Unique Number",            "-------", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "Battery",                      "-.--", "", "[V]",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "LCD Temperature",              "---", "", "[℃]",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "CPU Temperature",              "---", "", "[℃]",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "SYS Temperature",              "---", "", "[℃]",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "ExtFan(FAN2) Speed",           "-----", "", "[rpm]",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "IntFan(SYSFAN) Speed",         "-----", "", "[rpm]",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "IntFan(FAN1) Speed",           "-----", "", "[rpm]",  0x0A),
	  new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "SD(E:/)",                 "--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "SD(F:/)",                 "--", "", "",  0x0A),


      // SELF_TEST_NN4_TZT_CAN
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_CAN], "Main Program No.",            "---------.--", "", "",  0x0A),
	  new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_CAN], "ROM",                         "--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_CAN], "RAM",                         "--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_CAN], "DIPSW",                       "--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "Unit Serial No.",             "------------", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "CPU Fan Speed",               "-----", "", "[rpm]",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "Internal Fan Speed",           "-----", "", "[rpm]",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "Monitor Name1",                "-------", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "Monitor Name2",                "-------", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_PC], "PCI",                          "", "", "",  0x0A),
      
      // SELF_TEST_NN4_TZT_USBNMEA_IF
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_USBNMEA_IF], "App Program No.",       "---------.--", "", "",  0x0A),
	  new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_USBNMEA_IF], "ROM",                  "--", "", "",  0x0A),
	  new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_USBNMEA_IF], "RAM",                  "--", "", "",  0x0A),

      // SELF_TEST_NN4_TZT_MCU
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_MCU], "Boot Program No.",            "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_MCU], "App Program No.",             "---------.--", "", "",  0x0A),
	  new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_MCU], "ROM",                         "--", "", "",  0x0A),
	  new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_MCU], "RAM",                         "--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_MCU], "DIPSW",                       "--", "", "",  0x0A),
	  new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_MCU], "SD(E:/)",                 "--", "", "",  0x0A),
      new SelfTestInfo(NN4_TZTSelfTestTitle[SELF_TEST_NN4_TZT_MCU], "SD(F:/)",                 "--", "", "",  0x0A),
    };
    /// <summary>
    /// BIOS number and board serial number start as String.Empty and are writable by any code.
    /// </summary>
    public static string _BIOSNUM = String.Empty;
    public static string _BOARDSERINUM = String.Empty;
    /// <summary>
    /// RAM, ROM and switch values start at -1 rather than 0, and keep that value until something
    /// assigns them.
    /// </summary>
    public static int _V850Ram = -1;
    public static int _V850Rom = -1;
    public static int _V850SW = -1;
   
    /// <summary>
    /// Index constants into NN4_RadarSelfTestTitle: 0 is "[SPU] " and 1 is "[NMEA] ".
    /// </summary>
    public const int SELF_TEST_NN4_RADAR_SPU = 0;
    public const int SELF_TEST_NN4_RADAR_NMEA = 1;
    public static readonly string[] NN4_RadarSelfTestTitle = 
    {
      "[SPU] ",
      "[NMEA] ",
    };

    /// <summary>
    /// Fourteen rows: ten titled "[SPU] " and four titled "[NMEA] ". Only Tx Time and On Time carry
    /// a unit, "[s]", in the fifth argument.
    /// </summary>
    public static readonly SelfTestInfo[] NN4_RadarSelfTestTable = {
      // SELF_TEST_NN4_RADAR_SPU
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "Boot Program No.",       "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "App Program No.",        "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "FPGA Version",           "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "ROM",                    "--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "RAM",                    "--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "NMEA2000",               "--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "Tx Time",                "--------", "", "[s]",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "On Time",                "--------", "", "[s]",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "LAN MAC address",        "--:--:--:--:--:--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_SPU], "CAN Unique Number",      "-------", "", "",  0x0A),

      // SELF_TEST_NN4_RADAR_NMEA
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_NMEA], "Boot Program No.",       "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_NMEA], "App Program No.",        "---------.--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_NMEA], "ROM",                    "--", "", "",  0x0A),
      new SelfTestInfo(NN4_RadarSelfTestTitle[SELF_TEST_NN4_RADAR_NMEA], "RAM",                    "--", "", "",  0x0A),
    };

    /// <summary>
    /// Twenty rows, each with an empty title, so only the item label identifies a row. Units sit in
    /// the fifth argument, such as "[ﾟF]", "[ft]", "[kn]", "[V]" and "[kHz]", and every row has
    /// flag 0x0A.
    /// </summary>
    public static readonly SelfTestInfo[] NN4_EtrSelfTestTable = {
      new SelfTestInfo("", "Boot Program No.",       "---------.--", "", "",  0x0A),
      new SelfTestInfo("", "App Program No.",        "---------.--", "", "",  0x0A),
      new SelfTestInfo("", "FPGA Version",           "---------.--", "", "",  0x0A),
      new SelfTestInfo("", "CPLD Version",           "---------.--", "", "",  0x0A),
      new SelfTestInfo("", "ROM1",                   "--", "", "",  0x0A),
      new SelfTestInfo("", "RAM1",                   "--", "", "",  0x0A),
      new SelfTestInfo("", "ETR Temperature",        "---.--", "", "[ﾟF]",  0x0A),
      new SelfTestInfo("", "ETR Temperature Port",   "--", "", "",  0x0A),
      new SelfTestInfo("", "ETR Depth",               "-----.--", "", "[ft]",  0x0A),
      new SelfTestInfo("", "ETR STW",                "---.--", "", "[kn]",  0x0A),
      new SelfTestInfo("", "ETR Input Voltage",      "--.--", "", "[V]",  0x0A),
      new SelfTestInfo("", "ETR LAN MAC address",    "--:--:--:--:--:--", "", "",  0x0A),
	  new SelfTestInfo("", "ETR HF TD Type",         "--------", "", "",  0x0A),
	  new SelfTestInfo("", "ETR LF TD Type",         "--------", "", "",  0x0A),
	  new SelfTestInfo("", "ETR HF TD Frequency",    "---", "", "[kHz]",  0x0A),
	  new SelfTestInfo("", "ETR LF TD Frequency",    "---", "", "[kHz]",  0x0A),
	  new SelfTestInfo("", "ETR HF TD Tap",          "--", "", "",  0x0A),
	  new SelfTestInfo("", "ETR LF TD Tap",          "--", "", "",  0x0A),
	  new SelfTestInfo("", "ETR TD-ID(DFF1) / TD-ID(HF)",          "--", "", "",  0x0A),
	  new SelfTestInfo("", "TD-ID(LF)",                            "--", "", "",  0x0A),
    };

    /// <summary>
    /// Index 0 into the one-entry RadarMonitorTitle. Any other value would be out of range.
    /// </summary>
    public const int RADAR_MONITOR_TABLE_POWER_MONITOR = 0;
    public static readonly string[] RadarMonitorTitle =
    {
      "Radar Monitor",
    };

    /// <summary>
    /// Nine rows, all with flag 0x01. The first seven use asterisk placeholders ending in "V", and
    /// the two ARPA echo rows use "----".
    /// </summary>
    public static readonly SelfTestInfo[] RadarMonitorTable = {
      new SelfTestInfo(RadarMonitorTitle[RADAR_MONITOR_TABLE_POWER_MONITOR], "TX-HV",                        "***.*V", "", "",  0x01),
      new SelfTestInfo(RadarMonitorTitle[RADAR_MONITOR_TABLE_POWER_MONITOR], "12V",                          "**.*V", "", "",  0x01),
      new SelfTestInfo(RadarMonitorTitle[RADAR_MONITOR_TABLE_POWER_MONITOR], "5V",                           "*.*V", "", "",  0x01),
      new SelfTestInfo(RadarMonitorTitle[RADAR_MONITOR_TABLE_POWER_MONITOR], "3.3V",                         "*.*V", "", "",  0x01),
      new SelfTestInfo(RadarMonitorTitle[RADAR_MONITOR_TABLE_POWER_MONITOR], "Pulse Voltage Control",        "**.*V", "", "",  0x01),
      new SelfTestInfo(RadarMonitorTitle[RADAR_MONITOR_TABLE_POWER_MONITOR], "Tuning Voltage",               "**.*V", "", "",  0x01),
      new SelfTestInfo(RadarMonitorTitle[RADAR_MONITOR_TABLE_POWER_MONITOR], "Magnetron Monitor Voltage",    "*.*V", "", "",  0x01),
      new SelfTestInfo(RadarMonitorTitle[RADAR_MONITOR_TABLE_POWER_MONITOR], "ARPA echo",                    "----", "", "",  0x01),
      new SelfTestInfo(RadarMonitorTitle[RADAR_MONITOR_TABLE_POWER_MONITOR], "ARPA land echo",               "----", "", "",  0x01),
    };
    #endregion

    #region Validation
    /// <summary>
    /// "FALSE" at index 0 and "TRUE" at index 1. _WaitForSetValidation reads this array while the
    /// type initializes.
    /// </summary>
    public static readonly string[] WaitForSetValidationString =
    {
      "FALSE",
      "TRUE",
    };
    /// <summary>
    /// Initialized from WaitForSetValidationString, which works only because that array is declared
    /// above in this same file. If the array were moved below this line, it would still be null at
    /// this point and type initialization would fail with a NullReferenceException.
    /// </summary>
    public static string _WaitForSetValidation = WaitForSetValidationString[(int)WaitForSetValidationStatus.WAIT_FOR_SET_VALIDATION_FALSE];
    #endregion

    #region Remote
    /// <summary>
    /// Remote-control levels by position: 0 is "OFF", 1 "VIEW" and 2 "FULL".
    /// </summary>
    public static readonly string[] AllowRemoteControlString =
    {
      "OFF",
      "VIEW",
      "FULL",
    };
    #endregion

    #region CaptureSetting
    /// <summary>
    /// Starts at 2, next to blnCaptureServerSetting, which starts true. They are separate fields,
    /// so assigning one leaves the other unchanged.
    /// </summary>
    public static int captureServerSetting = 2;
    public static bool blnCaptureServerSetting = true;
    #endregion

    #region Range
    /// <summary>
    /// Starts at 0; public and writable.
    /// </summary>
    public static int _autoRange = 0;
    /// <summary>
    /// Holds a unit name as text, starting as "Meter", and any code can replace it.
    /// </summary>
    public static String _etrHeightUnitStatus = "Meter";

    //  unit rangeCode / command rangeCode / value(NM)
    // _rangeSetTbl[unit rangeCode] = command rangeCode
    public static readonly short[] _rangeSetTbl =
    {
      (short)Distance.DISTANCE_48M,     // 0 0.125
      // ↑ 外から見てるユニット用"rangeCode=0",
      // したがって、未使用としてませんが管理上入れる。

      (short)Distance.DISTANCE_1_8M,     // 1 0.25
      (short)Distance.DISTANCE_1_4M,     // 2 0.5
      (short)Distance.DISTANCE_3_8M,     // 3 1.0
      (short)Distance.DISTANCE_3_4M,     // 4 2.0
      (short)Distance.DISTANCE_1_5M,     // 5 3.0
      (short)Distance.DISTANCE_3M,     // 6 6.0
      (short)Distance.DISTANCE_6M,     // 7 12.0
      (short)Distance.DISTANCE_12M,     // 8 24.0
      (short)Distance.DISTANCE_24M,     // 9 48.0
      (short)Distance.DISTANCE_96M,     // 10 96
      // ↑ 8U以前との間合わせ用
      (short)Distance.DISTANCE_1_16M,     // 11 0.0625

      (short)Distance.DISTANCE_192M,     // 12
      (short)Distance.DISTANCE_288M,     // 13
      (short)Distance.DISTANCE_36M,     // 14 36 
      (short)Distance.DISTANCE_72M,     // 15 72

      (short)Distance.DISTANCE_1_32M,     // 16
      (short)Distance.DISTANCE_1_64M,     // 17

      (short)Distance.DISTANCE_2_3M,     // 18 NN3 1.5nm
      (short)Distance.DISTANCE_3_5M,     // 19 NN3 0.75nm
      (short)Distance.DISTANCE_64M,       // 20 NN3 64L

      (short)Distance.DISTANCE_AUTO,    // 21 Auto range
    };

    //  command rangeCode / unit rangeCode
    // _rangeGetTbl[command rangeCode] = unit rangeCode
    public static readonly short[] _rangeGetTbl =
    {
      // command rangeCode / unit rangeCode
      1,          // 0
      2,
      3,
      4,
      5,
      6,
      7,
      8,
      9,
      10,
      11,
      12,
      13,
      14,
      15,
      17,
      19,
      20,
      21,
      16,
      18,
      0,          // 21 not used
    };

    //  rangeCode / value(NM)
    // _rangeValueTbl[unit rangeCode] = value of distance(NM)
    public static readonly double[] _rangeValueTbl =
    {
      0.125,       // 0 NN4 1.5nm  試験用 ∵OnlyVideoのRDLinkの1.5nmのメッセージ番号が0であるため
      0.25,     // 1 
      0.5,     // 2 
      0.75,     // 3 
      1.0,     // 4 
      1.5,     // 5
      2.0,     // 6
      3.0,     // 7
      4.0,     // 8
      6.0,     // 9
      8.0,     // 10
      12.0,     // 11
      16.0,     // 12
      24.0,     // 13
      32.0,     // 14
      48.0,     // 15
      72.0,     // 16
      96.0,     // 17
      120.0,     // 18
      36.0,     // 19
      64.0,     // 20
      0.0625,     // 21 RDLinkでの1.5nmのメッセージ番号が21な為
    };
    #endregion

    #region RadarSensor
    /// <summary>
    /// Radar sensor names by position, with "UNKNOWN" at 0. Index 4 or more throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static readonly string[] RadarSensorTypeString =
    {
      "UNKNOWN",
      "FAR21x7",
      "DRS",
      "FAR14x7",
    };

    /// <summary>
    /// Connection states by position: 0 is "UNCONNECTED", 1 "CONNECTED" and 2 "LOST".
    /// </summary>
    public static readonly string[] RadarConnectionStatusString =
    {
      "UNCONNECTED",
      "CONNECTED",
      "LOST",
    };
    #endregion

    #region AvailableRangeDisplay
    /// <summary>
    /// Four rows (Low, Mid, High and NN4, per the trailing comments) by 22 columns. The columns
    /// follow the header comment, which is the unit rangeCode order of _rangeValueTbl, so element
    /// [row, code] says whether that range is offered. For example, _rangeGetTbl maps command code
    /// 16 to unit code 19, and _rangeValueTbl[19] is 36.0 NM; column 19 is false in the Low row and
    /// true in High. Low, Mid and NN4 are identical, with 11 of the 22 columns true. High allows
    /// all 22.
    /// </summary>
    public static readonly bool[,] _availableRangeCodeLists = 
     { // 0.125, 0.25, 0.5, 0.75, 1, 1.5, 2, 3, 4, 6, 8, 12, 16, 24, 32, 48, 72, 96, 120, 36, 64, 0.0625
      {false, true,  true,  true,  true,  false, true,  false, true,  false, true,  false, true,  false, true,  false, false, true,  false, false, true,  false }, // Low
      {false, true,  true,  true,  true,  false, true,  false, true,  false, true,  false, true,  false, true,  false, false, true,  false, false, true,  false }, // Mid
      {true,  true,  true,  true,  true,  true,  true,  true , true,  true,  true,  true,  true,  true,  true,  true,  true,  true,  true,  true , true,  true  }, // High
      {false, true,  true,  true,  true,  false, true,  false, true,  false, true,  false, true,  false, true,  false, false, true,  false, false, true,  false }, //NN4
     };
    #endregion
    #region Display
    /// <summary>
    /// Distance units by position: 0 is "NM", 1 "km", 2 "SM" and 3 "Kyd".
    /// </summary>
    public static readonly string[] DistanceUnitString =
    {
      "NM",
      "km",
      "SM",
      "Kyd",
    };
    #endregion
    #region Transmit
    /// <summary>
    /// Index 3 is an empty string, so a value of 3 displays as nothing instead of throwing; 4 and
    /// above still throw. STDBY sits at 1 and TX at 2 here.
    /// </summary>
    public static readonly string[] TransmitStatusString =
    {
      "PREHEATING",
      "STDBY",
      "TX",
      ""
    };

    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] WatchmanStatusString =
    {
      "OFF",
      "ON",
    };

    /// <summary>
    /// Takes its starting value from _defaultWStop and stays writable afterwards.
    /// </summary>
    public static uint _wstop = _defaultWStop;
    #endregion

    #region Gain
    /// <summary>
    /// Gain modes: 0 is "MANUAL" and 1 is "AUTO". The sea, rain and tune status tables use the same
    /// order.
    /// </summary>
    public static readonly string[] GainStatusString =
    {
      "MANUAL",
      "AUTO",
    };
    #endregion
    #region Sea
    /// <summary>
    /// Same MANUAL/AUTO order as GainStatusString, so one index means the same mode in both.
    /// </summary>
    public static readonly string[] SeaStatusString =
    {
      "MANUAL",
      "AUTO",
    };

    /// <summary>
    /// 0 is "ADVANCED" and 1 is "COASTAL".
    /// </summary>
    public static readonly string[] SeaAutoModeString =
    {
      "ADVANCED",
      "COASTAL",
    };
    #endregion
    #region Rain
    /// <summary>
    /// Same MANUAL/AUTO order as the gain and sea tables.
    /// </summary>
    public static readonly string[] RainStatusString =
    {
      "MANUAL",
      "AUTO",
    };
    #endregion
    #region Tune
    /// <summary>
    /// Same MANUAL/AUTO order as the gain, sea and rain tables.
    /// </summary>
    public static readonly string[] TuneStatusString =
    {
      "MANUAL",
      "AUTO",
    };
      
    /// <summary>
    /// Upper tune limit per model, with positions named by the trailing comments. Only the
    /// NN4_FAR14 entry differs: 2950 instead of 4095. For example, a value of 3000 is within the
    /// other three limits but above this one. The field is not readonly, so both the array and its
    /// elements can be reassigned at run time.
    /// </summary>
    public static int[] TuneMaxValueTable = {
      4095,     // NN4
      4095,     // NN4_FAR21
      2950,     // NN4_FAR14
      4095,     // NN4_TZTBB
    };
      
    /// <summary>
    /// 0 is "OFF" and 1 is "WORKING".
    /// </summary>
    public static readonly string[] TuneInitStatusString =
    {
      "OFF",
      "WORKING",
    };

    /// <summary>
    /// 0 is "NORMAL" and 1 is "ERROR".
    /// </summary>
    public static readonly string[] TuneIndicatorStatusString =
    {
      "NORMAL",
      "ERROR",
    };
    #endregion
    #region

    /// <summary>
    /// Two sector values and two direction values follow, all unsigned 16-bit and starting at 0, so
    /// each holds 0–65535.
    /// </summary>
    public static ushort _sector0 = 0;
    public static ushort _sector1 = 0;

    public static ushort _dir0 = 0;
    public static ushort _dir1 = 0;
    #endregion
    #region Alarm
    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] RadarAlarmStatusString =
    {
      "OFF",
      "ON",
    };
    #endregion
    #region AcquireZone

    /// <summary>
    /// Zone states: 0 is "NONE", 1 "WORK" and 2 "SLEEP".
    /// </summary>
    public static readonly string[] AcquireZoneStatusString =
    {
      "NONE",
      "WORK",
      "SLEEP"
    };
    /// <summary>
    /// Zone shapes: 0 is "FAN" and 1 is "POLYGON".
    /// </summary>
    public static readonly string[] AcquireZoneGeometryStatusString =
    {
      "FAN",
      "POLYGON"
    };
    /// <summary>
    /// Four stabilization modes with "OFF" at index 3, not 0, unlike the OFF/ON tables in this
    /// file.
    /// </summary>
    public static readonly string[] AcquireZoneStabStatusString =
    {
      "HEADINGSTAB",
      "NORTHSTAB",
      "GROUNDSTAB",
      "OFF"
    };
    #endregion
    #region QVDisplay

    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] QVDisplayStatusString =
    {
      "OFF",
      "ON",
    };
    #endregion
    #region VideoAdj

    /// <summary>
    /// The order is AUTO then MANUAL, the reverse of the gain, sea, rain and tune tables. Index 0
    /// therefore means the opposite mode here.
    /// </summary>
    public static readonly string[] VideoAdjStatusString =
    {
      "AUTO",
      "MANUAL",
    };
    #endregion
    #region TestResult
    /// <summary>
    /// 0 is "OK" and 1 is "NG".
    /// </summary>
    public static readonly string[] TestResultString =
    {
      "OK",
      "NG",
    };
    #endregion
    #region About SART

    // SART status
    public static readonly string[] SARTStatusString =
    {
      "OFF",
      "ON",
    };
    #endregion
    #region Performance Monitor

    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] PerformanceMonitorString =
    {
      "OFF",
      "ON"
    };
    #endregion
    #region Second Echo Rejection

    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] SecondEchoRejectionString =
    {
      "OFF",
      "ON"
    };
    #endregion
    #region Interference Rejection

    /// <summary>
    /// "OFF" at 0, then levels "1" to "3". For indexes 1–3 the index and its label are the same
    /// number.
    /// </summary>
    public static readonly string[] IntRejectStatusString =
    {
      "OFF",
      "1",
      "2",
      "3",
    };
    #endregion
    #region Echo Stretch

    /// <summary>
    /// Same layout as the interference table: "OFF" at 0 and levels "1" to "3" at the matching
    /// indexes.
    /// </summary>
    public static readonly string[] EchoStretchStatusString =
    {
      "OFF",
      "1",
      "2",
      "3",
    };
    #endregion
    #region Echo Average

    /// <summary>
    /// Six entries: "OFF" at 0 and levels "1" to "5", with the comments marking 1 as the minimum
    /// and 5 as the maximum.
    /// </summary>
    public static readonly string[] EchoAverageStatusString =
    {
      "OFF",
      "1",  // MIN
      "2",
      "3",
      "4",
      "5",  // MAX
    };
    #endregion
    #region Noise Rejection

    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] NoiseRejectStatusString =
    {
      "OFF",
      "ON"
    };
    #endregion
    #region Edge

    #endregion
    #region RangeStabilizer

    #endregion
    #region Mbs

    #endregion
    #region xxxxxxxxxxxx

    #endregion

    #region Wiper
    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] WiperStatusString =
    {
      "OFF",
      "ON"
    };
    #endregion

		#region About CustomFunction

    /// <summary>
    /// Sixteen labels in groups of four. Indexes 0–3 give "4B" down to "1B", 4–7 are empty, 8–11
    /// give "4A" down to "1A", and 12–15 give "4C" down to "1C". For example, index 9 yields "3A"
    /// and index 5 yields an empty string.
    /// </summary>
    public static readonly string[] VideoContrastStatusString =
    {
      "4B",
      "3B",
      "2B",
      "1B",
      "",
      "",
      "",
      "",
      "4A",
      "3A",
      "2A",
      "1A",
      "4C",
      "3C",
      "2C",
      "1C"
    };

    /// <summary>
    /// One flag per function position, 27 in all, named by the trailing comments. Index 20 has no
    /// name and is false. The field is readonly, but its elements can still be set.
    /// </summary>
    public static readonly bool[] CustomFunctionUsedFlag = {
       true,	// Acquire 
       true,	// ARPA Shift1
       true,	// ARPA Shift2
       true,	// ARPA Shift3
       false,	// ARPA Manual
       false,	// Guard Zone Alarm
       true,	// RadarMonitor
       true,	// GZAlarm Arm
       true,	// AccessCount
       true,	// BandMonitor
       true,	// VideoContrast
       true,	// TxTime
       true,	// Unit Selection ※表示されない
       false,	// TrailTime
       false,	// TTWOGyro
       false,	// BrillPanel
       false,	// FalseTargetSuppression
       false,	// Pulse Change
       false,	// Tune Max Value Limiting
       false,	// Int
       false,
       true,	// Acquire Zone
       true,	// MBS
       true,	// AIS
       true,	// TT Data
       true,	// Control Unit
       true,	// Chart Radar
    };
		#endregion

		#region NetWork
    /// <summary>
    /// 0 is "MASTER" and 1 is "SLAVE".
    /// </summary>
    public static readonly string[] SlaveModeStatusString =
    {
      "MASTER",
      "SLAVE"
    };

    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] AcqStatusString =
    {
      "OFF",
      "ON"
    };

    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] ReferenceTargetVectorStatusString =
    {
      "OFF",
      "ON"
    };
    #endregion

		#region MonitorSelect
		/// <summary>
		/// Starts at 0, which selects "MAIN" when used as an index into MonitorSelectStatusString.
		/// </summary>
		public static int _monitorSelect = 0;
    /// <summary>
    /// 0 is "MAIN" and 1 is "SUB"; any other value of _monitorSelect would be out of range for this
    /// array.
    /// </summary>
    public static readonly string[] MonitorSelectStatusString =
    {
      "MAIN",
      "SUB"
    };
    #endregion

		#region EavWOGyro
    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] EavWOGyroStatusString =
    {
      "OFF",
      "ON"
    };

    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] TTWOGyroStatusString =
    {
      "OFF",
      "ON"
    };
    #endregion

		#region TT
    /// <summary>
    /// Three switch states: 0 is "OFF", 1 "ON" and 2 "EXT".
    /// </summary>
    public static readonly string[] AntennaSwitchStatusString =
    {
      "OFF",
      "ON",
      "EXT"
    };

    /// <summary>
    /// "STDBY" is at 0 and "TX" at 1 here, but at 1 and 2 in TransmitStatusString. The same state
    /// therefore has a different index in the two tables.
    /// </summary>
    public static readonly string[] StoppedTxString =
    {
      "STDBY",
      "TX",
    };

    /// <summary>
    /// The labels "24" and "32" sit at indexes 0 and 1. The stored code is the index, not the
    /// number shown.
    /// </summary>
    public static readonly string[] ArpaMaxRangeStatusString =
    {
      "24",
      "32",
    };

    /// <summary>
    /// 0 is "TIME" and 1 is "SCAN".
    /// </summary>
    public static readonly string[] ArpaVectorStartTimeScanString =
    {
      "TIME",
      "SCAN",
    };

    /// <summary>
    /// 0 is "OFF", 1 "EG" and 2 "TTTEST".
    /// </summary>
    public static readonly string[] DemoEchoStatusString =
    {
      "OFF",
      "EG",
      "TTTEST",
    };

		/// <summary>
		/// Stored as the text "2500", not as a number, so it must be parsed before any arithmetic.
		/// </summary>
		public static String _AntennaRotationPeriod = "2500";

    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] ArpaLostFilterRangeStatusString =
    {
      "OFF",
      "ON"
    };
    /// <summary>
    /// 0 is "OFF" and 1 is "ON".
    /// </summary>
    public static readonly string[] ArpaLostFilterSpeedStatusString =
    {
      "OFF",
      "ON"
    };
    /// <summary>
    /// 0 is "OFF", 1 "FILT" and 2 "ALL".
    /// </summary>
    public static readonly string[] ArpaLostFilterModeStatusString =
    {
      "OFF",
      "FILT",
      "ALL"
    };

    /// <summary>
    /// 0 is "RADARANTENNA" and 1 is "CONING".
    /// </summary>
    public static readonly string[] ReferencePointStatusString =
    {
      "RADARANTENNA",
      "CONING"
    };

    #endregion

    #region Factory Test
    //テスト結果
    public static String _ROM1TestResult = "";
    /// <summary>
    /// Each factory-test result is a string that starts empty. Many match FactoryTestTable rows by
    /// name (ROM2, RAM1, FPGA1 and so on), but no code in this file connects a field to a row.
    /// </summary>
    public static String _ROM2TestResult = "";
    public static String _RAM1TestResult = "";
    public static String _FPGA1TestResult = "";
    public static String _MACAddress = "";
    public static String _IPAddress = "";
    public static String _StarterVersionNo = "";
    /// <summary>
    /// A single booter field sits beside three numbered ones. This matches SelfTestTable, which has
    /// one BOOTER NO. row, and FactoryTestTable, which has BOOTER1 to BOOTER3 rows.
    /// </summary>
    public static String _BooterVersionNo = "";
    public static String _Booter1VersionNo = "";
    public static String _Booter2VersionNo = "";
    public static String _Booter3VersionNo = "";
    public static String _Application1VersionNo = "";
    public static String _FPGA1VersionNo = "";
    public static String _DipSwitchStatus = "";
    public static String _LANChipID = "";
    public static String _CANID = "";
    public static String _GyroAngle = "";
    public static String _GC100 = "";
    public static String _LOGSpeed = "";
    /// <summary>
    /// Six serial results, one per port, matching the SERIAL PORT1 to SERIAL PORT6 rows of
    /// FactoryTestTable.
    /// </summary>
    public static String _Serial1TestResult = "";
    public static String _Serial2TestResult = "";
    public static String _Serial3TestResult = "";
    public static String _Serial4TestResult = "";
    public static String _Serial5TestResult = "";
    public static String _Serial6TestResult = "";
    /// <summary>
    /// Measurements kept as text. The FactoryTestTable rows with flag 0x02 show placeholders with
    /// units such as "-.-V" and "--.-A".
    /// </summary>
    public static String _VideoLevelVoltage = "";
    public static String _TuningControlVoltage = "";
    public static String _TuningIndicatorVoltage = "";
    public static String _MBSLevelVoltage = "";
    public static String _TxHighVoltage = "";
    public static String _MagnetronCurrentLevel = "";
    public static String _LowNoiseAmplifierVoltage = "";
    public static String _MachineTemperature = "";
    public static String _TxTriggerPeriod = "";
    #endregion

    #region AutoBrill
    /// <summary>
    /// Two names by position: 0 is "RADAR" and 1 is "PLOTTER".
    /// </summary>
    public static readonly String[] rcuName =
    {
      "RADAR",
      "PLOTTER",
    };

    //操作パネルの明るさ(0～16段階)のテーブル
    public static readonly int[] _panelBrillTable =
    {
      1,   // 0
      6,   // 1
      11,   // 2
      14,   // 3
      17,   // 4
      20,   // 5
      23,  // 6
      26,  // 7
      29,  // 8
      32,  // 9
      35,  // 10
      38,  // 11
      41,  // 12
      44,  // 13
      47,  // 14
      _maxLcdBrillNormal,  // 15  Normalの最大値固定
    };

    //REN液晶の明るさ(0～16)のテーブル
    public static readonly int[] _lcdBrillTable =
    {
      1,   // 0   
      4,   // 1   
      7,   // 2   
      10,  // 3   
      13,  // 4   
      16,  // 5   
      19,  // 6   
      22,  // 7   
      25,  // 8   
      28,  // 9  
      31,  // 10 
      34,  // 11 
      38,  // 12 
      42,  // 13 
      46,  // 14 
      _maxLcdBrillNormal,  // 15  
    };
    #endregion

    #region Battery
    //--------------------------------------------------
    // バッテリー
    //--------------------------------------------------
    //バッテリーアラームの閾値
    public static int[] _result = new int[5];
    #endregion

    #region SecondEchoRejection
    /// <summary>
    /// Index 0 means connected here ("CONNECTION"), the reverse of RadarConnectionStatusString,
    /// where index 0 is "UNCONNECTED".
    /// </summary>
    public static readonly string[] SiriusConnectionStatusString =
    {
      "CONNECTION",
      "UNCONNECTION",
    };
    #endregion

    #region ExtSpeedAlarm
    //--------------------------------------------------
    // ExtSpeedAlarm
    //--------------------------------------------------
    public static int _ExtSpeedAlarm = 0x00;//現在の警報の状態（各bitにセットされている） bit:0 0x01 == 速度1 , bit1:0x02 == 速度2
    #endregion
  }
}

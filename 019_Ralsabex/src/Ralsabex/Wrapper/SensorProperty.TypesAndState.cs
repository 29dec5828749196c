/*
 * Holds the shared tables and state of the sensor wrapper: result codes, index enums whose numeric
 * values address arrays of status text, backup and remote-control settings, and the mutable fields
 * for alarms, ARPA cancellations, radar ranges and control-head brilliance. The string arrays are
 * read by position, so an enum or code that indexes one must keep the same order as that array.
 * The brilliance and speed-alarm setters parse their string input, keep the value only when it
 * parses and is in range, and then push the hardware value through V850interface; input that fails
 * is dropped without an error. Static fields are shared by all SensorProperty instances, while the
 * others belong to each instance.
 */
using System;

namespace Ralsabex.Wrapper
{
  /// <summary>Result of Sensor, Settings and SensorData calls.</summary>
  internal static class Status
  {
    public const int OK = 0;
    /// <summary>
    /// Callers compare a call's result against these two values, with 0 for success and -1 for
    /// failure.
    /// </summary>
    public const int ERROR = -1;
  }

  /// <summary>Slave mode, the index into SensorProperty.SlaveModeStatusString.</summary>
  internal enum SlaveMode
  {
    /// <summary>
    /// Used as an index, OFF is 0 and ON is 1, so SlaveModeStatusString must list the OFF text
    /// first.
    /// </summary>
    SLAVE_MODE_OFF,
    SLAVE_MODE_ON
  }

  /// <summary>Height unit, the index into SensorProperty.EtrHeightUnitStatus.</summary>
  internal enum HeightUnit
  {
    /// <summary>
    /// Meter is 0 and Feet is 1, the same order as EtrHeightUnitStatus; reordering either one
    /// breaks the lookup.
    /// </summary>
    Meter,
    Feet
  }

  /// <summary>Backup area sizes and save timings passed to BackupDllAccess.BkRegisterObject.</summary>
  internal static class SaveFileInfo
  {
    public enum BkSize
    {
      /// <summary>
      /// The values are byte counts: 4 * 1024 = 4096, 12 * 1024 = 12288 and 16 * 1024 = 16384.
      /// </summary>
      KBytes_4 = 4 * 1024,
      KBytes_12 = 12 * 1024,
      KBytes_16 = 16 * 1024
    }

    public enum SaveSpan
    {
      /// <summary>
      /// On-request saving is 0 and periodic saving is 1, the numbers passed on to the backup
      /// library.
      /// </summary>
      FILE_NOTICE_SAVE_TIMING_ON_REQUEST,
      FILE_NOTICE_SAVE_TIMING_PERIODIC500ms
    }
  }

  /// <summary>Connection setting block of RemoteControlDllaccess.RcStartConnection.</summary>
  internal static class RemoteSettingInfo
  {
    public enum Role : byte
    {
      /// <summary>
      /// This is the only role, so a connection block built from this enum carries the byte 0.
      /// </summary>
      ROLE_PRIMARY_CLIENT
    }

    public enum Priority : byte
    {
      NORMAL
    }
  }

  /// <summary>External alarm port (GmmFRP, MonitorUnit).</summary>
  internal enum Port
  {
    /// <summary>
    /// The values run from 0, so Port n has the value n - 1; for example, Port3 is 2.
    /// </summary>
    Port1,
    Port2,
    Port3,
    Port4,
    Port5,
    Port6
  }

  partial class SensorProperty
  {
    #region Index
    /// <summary>Index into SelfTestTitle, in its order.</summary>
    internal enum SelfTestIndex
    {
      /// <summary>
      /// UIP is 0, FRP is 1 and HEAD is 2, which must match the row order of SelfTestTitle.
      /// </summary>
      SELF_TEST_UIP,
      SELF_TEST_FRP,
      SELF_TEST_HEAD
    }

    /// <summary>Index into SentenceMonitorTitle, in its order.</summary>
    internal enum SentenceMonitorIndex
    {
      /// <summary>
      /// Serial port n has the value n - 1, so the six values address SentenceMonitorTitle rows 0
      /// to 5.
      /// </summary>
      SENTENCE_MONITOR_SERIAL_1,
      SENTENCE_MONITOR_SERIAL_2,
      SENTENCE_MONITOR_SERIAL_3,
      SENTENCE_MONITOR_SERIAL_4,
      SENTENCE_MONITOR_SERIAL_5,
      SENTENCE_MONITOR_SERIAL_6
    }

    /// <summary>
    /// RADAR_0 is 0 and RADAR_1 is 1, matching the two entries of _radarSensorTypeIndex and of
    /// radarNoString.
    /// </summary>
    internal enum RadarNumIndex
    {
      RADAR_0,
      RADAR_1
    }

    /// <summary>Index into RadarSensorTypeString, in its order.</summary>
    internal enum RadarSensorTypeIndex
    {
      /// <summary>
      /// UNKNOWN is 0, the default value of an enum field, so both entries of _radarSensorTypeIndex
      /// start as UNKNOWN until a type is stored.
      /// </summary>
      UNKNOWN,
      FAR21x7,
      DRS,
      FAR14x7
    }

    /// <summary>Index into EtrSensorTypeStatus of the panel-type entry.</summary>
    internal enum TransducerNumIndex
    {
      /// <summary>
      /// 4 selects "PANEL", the fifth entry of EtrSensorTypeStatus.
      /// </summary>
      PANELTYPE = 4
    }

    /// <summary>Radar command range codes: _rangeGetTbl[code] is the unit range code of each.</summary>
    internal enum Distance
    {
      /// <summary>
      /// Codes follow declaration order, not size: DISTANCE_1_8M is 0, DISTANCE_96M is 9 and
      /// DISTANCE_AUTO is 18. A new entry must go at the end, or every code after it shifts.
      /// </summary>
      DISTANCE_1_8M,
      DISTANCE_1_4M,
      DISTANCE_3_8M,
      DISTANCE_3_4M,
      DISTANCE_1_5M,
      DISTANCE_3M,
      DISTANCE_6M,
      DISTANCE_12M,
      DISTANCE_24M,
      DISTANCE_96M,
      DISTANCE_1_16M,
      DISTANCE_192M,
      DISTANCE_288M,
      DISTANCE_36M,
      DISTANCE_72M,
      DISTANCE_1_64M,
      DISTANCE_3_5M,
      DISTANCE_64M,
      DISTANCE_AUTO,
      DISTANCE_1_32M,
      DISTANCE_2_3M,
      DISTANCE_48M
    }

    /// <summary>Distance unit codes, in the order of DistanceUnitString.</summary>
    internal enum SlaveModeStatus
    {
      /// <summary>
      /// NM is 0 through KYD 3, the same positions that RangeUnit below uses for the same four
      /// units.
      /// </summary>
      NM,
      KM,
      SM,
      KYD
    }

    internal enum RangeUnit
    {
      Nautical,
      Kilo,
      Statute,
      Kyd
    }

    /// <summary>
    /// Alive is 0, the default, so the cancelled-target arrays start with every slot Alive.
    /// </summary>
    internal enum CancelStatus
    {
      Alive,
      Canceled
    }

    internal enum WaitForSetValidationStatus
    {
      WAIT_FOR_SET_VALIDATION_FALSE,
      WAIT_FOR_SET_VALIDATION_TRUE
    }

    internal enum REMOTE
    {
      PORT
    }

    internal static class Consts
    {
      public const string SEMICOLON = ";";
    }

    internal static class Radar
    {
      /// <summary>Unit model, the index into TargetTypeString.</summary>
      internal enum TargetType
      {
        /// <summary>
        /// Etr700 is given Etr900's value, so both names mean 1, followed by Etr1200 as 2 and
        /// Etr1000 as 3. A TargetTypeString lookup for either model returns the same text, and
        /// ToString on the value 1 may give either name.
        /// </summary>
        Unknown,
        Etr900,
        Etr700 = Etr900,
        Etr1200,
        Etr1000
      }

      internal static class AutoLevel
      {
        /// <summary>Both auto-gain bits (1 and 2) of the packed ETR auto word.</summary>
        internal static class UpperLimit
        {
          /// <summary>
          /// 6 is binary 110, so bits 1 (value 2) and 2 (value 4) are set and bit 0 is clear.
          /// </summary>
          public const short IntValue = 6;
        }
      }
    }
    #endregion

    #region Transducer models
    /// <summary>One model of the DFF1/DFF2 transducer list: HF and LF frequency share one power.</summary>
    internal struct TransducerModelListForDFF1
    {
      public short Number;
      public string ModelName;
      public int HighFreq;
      public int LowFreq;
      public int Power;
    }

    /// <summary>One model of the DFF3 transducer list.</summary>
    internal struct TransducerModelListForDFF3
    {
      public short Number;
      public string ModelName;
      public int Frequency;
      public int Fmin;
      public int Fmax;
      public int Power;
      public int Tap;
    }

    /// <summary>The transducer models known to this build (none are listed in its sources).</summary>
    private static readonly TransducerModelListForDFF1[] _TransducerModelListForDFF1 = new TransducerModelListForDFF1[0];
    /// <summary>
    /// This array is empty as well. A search over either list finds no model, and indexing any
    /// element throws IndexOutOfRangeException.
    /// </summary>
    private static readonly TransducerModelListForDFF3[] _TransducerModelListForDFF3 = new TransducerModelListForDFF3[0];

    /// <summary>Video contrast preset code = (range - 1) * 3 + curve, curve A, B or C.</summary>
    private static readonly short[,] VideoContrastTable = { { 0, 1, 2 }, { 3, 4, 5 }, { 6, 7, 8 }, { 9, 10, 11 } };
    /// <summary>
    /// The two flat tables reverse the mapping by code: for code 7 this one gives "3", and
    /// VideoContrastCurveTable gives "B".
    /// </summary>
    private static readonly string[] VideoContrastDinamicRangeTable = { "1", "1", "1", "2", "2", "2", "3", "3", "3", "4", "4", "4" };
    private static readonly string[] VideoContrastCurveTable = { "A", "B", "C", "A", "B", "C", "A", "B", "C", "A", "B", "C" };
    #endregion

    #region Status strings
    public static readonly string[] AlarmStatusString = { "OFF", "ON" };
    public static readonly string[] AntennaRevolutionStatusString = { "24rpm", "48rpm", "AUTO" };
    public static readonly string[] ControlRudderSyncString = { "OFF", "ON" };
    public static readonly string[] CustomFloppyDiskStatusString = { "SAME", "DIFFERENT" };
    public static readonly string[] DayLightSavingTimeString = { "OFF", "ON" };
    public static readonly string[] EtrAutoRangeString = { "OFF", "ON" };
    public static readonly string[] EtrAutoString = { "OFF", "FISHING", "CRUISING" };
    public static readonly string[] EtrConnectionString = { "UNCONNECTED", "CONNECTED" };
    public static readonly string[] EtrModeStatus = { "NORMAL", "FAST", "SLOW" };
    public static readonly string[] EtrSmoothingModeStatus = { "OFF", "ON" };
    /// <summary>
    /// AUTO is index 2 here, unlike the two-entry OFF/ON tables, so the value that selects it must
    /// allow 2.
    /// </summary>
    public static readonly string[] EtrTxStatusString = { "OFF", "ON", "AUTO" };
    public static readonly string[] GP330BWAASModeString = { "OFF", "WAAS", "EGNOS", "MSAS" };
    public static readonly string[] SC30WAASModeString = { "OFF", "WAAS", "EGNOS", "MSAS" };
    public static readonly string[] WS200WAASModeString = { "OFF", "WAAS", "EGNOS", "MSAS" };
    public static readonly string[] IncomingDataString = { "NONE", "PORT1", "PORT2" };
    public static readonly string[] InternalDemoStatus = { "OFF", "ON READONLY", "ON TXONLY" };
    public static readonly string[] NoiseLimiterStatus = { "OFF", "LOW", "MEDIUM", "HIGH" };
    public static readonly string[] PulseWidthStatusString = { "S1", "S2", "M1", "M2", "M3", "L" };
    public static readonly string[] ScrollModeStatus = { "NORMAL", "FAST", "SLOW" };
    public static readonly string[] SlaveModeAvailableStatusString = { "UNAVAILABLE", "AVAILABLE" };
    public static readonly string[] WifiStatusString = { "Disable", "Enable" };
    public static readonly string[] ZoomTypeStatus = { "OFF", "BOTTOM LOCK", "BOTTOM ZOOM", "MARKER ZOOM" };
    public static readonly string[] AdhocProtocolString = { "WEP", "WPA2" };
    public static readonly string[] radarNoString = { "A", "B" };
    public static readonly string EtrUnconnection = "Unconnection";
    /// <summary>
    /// Holds three locale ids, which are read by position like the string tables.
    /// </summary>
    public static readonly int[] _LcID = { 1033, 1041, 2052 };

    /// <summary>
    /// Unlike EtrUnconnection above, this text is an instance field, so each SensorProperty carries
    /// its own copy.
    /// </summary>
    public readonly string RadarUnconnection = "Unconnection";
    /// <summary>GetEtrSensorType's indexes: 4 amp status 3 (dual frequency), 5 status 103 (wide spread), 6 status 11 (low frequency sounder).</summary>
    public readonly string[] EtrSensorTypeStatus = { "UNKNOWN", "DFF1", "DFF2", "DFF3", "PANEL", "WIDE SPREAD", "LOW FREQUENCY" };
    public readonly string[] EtrDemoModeStatus = { "OFF", "ON" };
    public readonly string[] EtrDepthUnitStatus = { "Meter", "Feet", "Fathom", "Hiro", "Passi/Braza" };
    public readonly string[] EtrHeightUnitStatus = { "Meter", "Feet" };
    public readonly string[] EtrRxBandStatus = { "NARROW", "WIDE" };
    public readonly string[] EtrTxPulseStatus = { "SHORT", "STANDARD", "LONG" };
    public readonly string[] ExternalKpStatus = { "OFF", "ON" };
    public readonly string[] MeasurementModeStatus = { "BOTTOM", "SURFACE" };
    public readonly string[] HeaveStatusString = { "OFF", "ON" };
    public readonly string[] DepthStatusString = { "VALID", "INVALID" };
    public readonly string[] FishAlarmString = { "OFF", "ON" };
    public readonly string[] BottomFishAlarmString = { "OFF", "ON" };
    public readonly string[] FishAlarmLevelString = { "LOW", "MEDIUM", "HIGH" };
    public readonly string[] FishAlarmStatusString = { "OFF", "ON" };
    public readonly string[] TDIDStatusString = { "NG", "OK" };
    public readonly string[] TransducerSetupTypeString = { "MODEL", "TDID", "MANUAL" };
    public readonly string[] ZeroLineRejectionStatus = { "OFF", "ON" };
    public readonly string[] ZoomMarkString = { "OFF", "ON" };
    public readonly string[] TemperaturePortStatus = { "MJ", "HIGH FREQ", "LOW FREQ" };
    /// <summary>
    /// This array runs in step with MoSensDelayMs: index 0 "OFF" and index 1 "0ms" both map to a 0
    /// ms delay, and index 4 "200ms" maps to 200.
    /// </summary>
    public readonly string[] MotionSensorStatus = { "OFF", "0ms", "50ms", "100ms", "200ms" };
    public readonly short[] MoSensDelayMs = { 0, 0, 50, 100, 200 };
    #endregion

    #region State
    /// <summary>
    /// There is one slot per entry of AlarmNameString, and _ackStatus below is sized the same way,
    /// so one alarm index addresses both arrays. All slots start at 0.
    /// </summary>
    private short[] _alrStatus = new short[AlarmNameString.Length];
    private short[] _ackStatus = new short[AlarmNameString.Length];
    /// <summary>
    /// Each radar has its own array of 255 slots. The arrays are static, so all instances share the
    /// same cancellations.
    /// </summary>
    private static CancelStatus[] ArpaCanceledTargetsA = new CancelStatus[255];
    private static CancelStatus[] ArpaCanceledTargetsB = new CancelStatus[255];
    private static RadarSensorTypeIndex[] _radarSensorTypeIndex = new RadarSensorTypeIndex[2];
    /// <summary>
    /// The ranges start at -1, which is not one of the Distance codes 0 to 21.
    /// </summary>
    private int _rangeValueA = -1;
    private int _rangeValueB = -1;
    /// <summary>
    /// Static initializers in one file run in text order, so WifiStatusString, declared earlier, is
    /// already filled when this reads its first entry.
    /// </summary>
    private static string _WifiStatus = WifiStatusString[0];
    private static string _WatchDogStatus = string.Empty;
    private static string _adhocSSID = string.Empty;
    private static string _adhocPassword = string.Empty;
    private static string _MouseSpeedValue = string.Empty;
    private static string _ControlRudderSync = ControlRudderSyncString[0];
    /// <summary>
    /// There are 7 rows, as many as the entries of EtrSensorTypeStatus, with 2 shorts per row, all
    /// 0 at start.
    /// </summary>
    private static short[,] EtrNumberOfEchoColorsInfo = new short[7, 2];
    #endregion

    #region ControlHead
    private static int _lcdBrilliance = _defaultLcdBrilliance;
    private static int _panelBrilliance = _defaultPanelBrilliance;
    /// <summary>
    /// The cap is kept as text so the LcdMaxBrill property can hand it out and store it unchanged.
    /// </summary>
    private static string _lcdMaxBrill = _maxLcdBrillNormal.ToString();

    /// <summary>LCD brilliance step 0..15, sent to the front panel through _lcdBrillTable and capped by LcdMaxBrill.</summary>
    public string LcdBrilliance
    {
      get { return _lcdBrilliance.ToString(); }
      set
      {
        int step, max;
        // All four tests must pass, so a step outside the range, a non-number, or an unparsable
        // max leaves the stored step and the panel unchanged.
        if (int.TryParse(value, out step) && _minLcdBrilliance <= step && step <= _maxLcdBrilliance && int.TryParse(_lcdMaxBrill, out max))
        {
          _lcdBrilliance = step;
          // The table value is clamped to the cap. For example, with a table value of 50 and
          // LcdMaxBrill "48", the panel receives 48.
          V850interface.V850interface.SetLcdBrilliance(Math.Min(_lcdBrillTable[step], max));
        }
      }
    }

    /// <summary>Highest LCD brilliance in the panel's 50 steps (50, or 48 while the LCD is hot).</summary>
    public string LcdMaxBrill
    {
      get { return _lcdMaxBrill; }
      // The setter stores any string and sends nothing to the panel, so a new cap applies only at
      // the next LcdBrilliance set. Text that does not parse makes every later LcdBrilliance set
      // be ignored.
      set { _lcdMaxBrill = value; }
    }

    /// <summary>Panel (key) brilliance step 0..15, sent through _panelBrillTable.</summary>
    public string PanelBrilliance
    {
      get { return _panelBrilliance.ToString(); }
      set
      {
        int step;
        // This works like LcdBrilliance but with no cap: a valid step is stored, and its table
        // value is sent unchanged.
        if (int.TryParse(value, out step) && _minPanelBrilliance <= step && step <= _maxPanelBrilliance)
        {
          _panelBrilliance = step;
          V850interface.V850interface.SetPanelBrilliance(_panelBrillTable[step]);
        }
      }
    }

    /// <summary>Speed alarm bits (bit 0 speed 1, bit 1 speed 2); the external alarm sounds while any is set.</summary>
    public string ExtSpeedAlarm
    {
      get { return _ExtSpeedAlarm.ToString(); }
      set
      {
        int bits;
        if (int.TryParse(value, out bits))
        {
          _ExtSpeedAlarm = bits;
          // Any nonzero value turns the external alarm on. For example, "2" (speed 2 only) gives
          // true, "0" gives false, and a negative number also counts as on.
          V850interface.V850interface.SetSpeedAlarm(bits != 0);
        }
      }
    }

    public string KeyBeepVolume
    {
      get { return ControlHead.getKeyBeepVolume().ToString(); }
      set
      {
        int volume;
        // Text that is not a number is ignored. A number is passed on without a range check here,
        // so ControlHead decides what it accepts; AlarmBeepVolume below works the same way.
        if (int.TryParse(value, out volume)) ControlHead.setKeyBeepVolume(volume);
      }
    }

    public string AlarmBeepVolume
    {
      get { return ControlHead.getAlarmBeepVolume().ToString(); }
      set
      {
        int volume;
        if (int.TryParse(value, out volume)) ControlHead.setAlarmBeepVolume(volume);
      }
    }
    #endregion

    /// <summary>The cancelled targets of the table's radar (sensor 0, radar A).</summary>
    public string ArpaCanceledTargetList
    {
      // This is an alias for radar A's list, so reading or writing it is the same as using
      // ArpaCanceledTargetListA.
      get { return ArpaCanceledTargetListA; }
      set { ArpaCanceledTargetListA = value; }
    }

    public string SiriusConnectionStatus
    {
      // A native result above 0 picks entry 0 of SiriusConnectionStatusString, and 0 or any
      // negative result picks entry 1. The status is read anew on each get.
      get { return SiriusConnectionStatusString[DllAccess.SiriusDllAccess.SrGetSiriusConnectionStatus() > 0 ? 0 : 1]; }
    }

    #region Radar readings (set by the radar's free-command replies)
    /// <summary>
    /// These readings start empty and hold whatever text was last stored, with no parsing or
    /// checks.
    /// </summary>
    public string VideoLevelVoltage { get; set; } = string.Empty;
    public string TuningControlVoltage { get; set; } = string.Empty;
    public string TuningIndicatorVoltage { get; set; } = string.Empty;
    public string MBSLevelVoltage { get; set; } = string.Empty;
    public string TxHighVoltage { get; set; } = string.Empty;
    public string MagnetronCurrentLevel { get; set; } = string.Empty;
    public string LowNoiseAmplifierVoltage { get; set; } = string.Empty;
    public string MachineTemperature { get; set; } = string.Empty;
    public string TxTriggerPeriod { get; set; } = string.Empty;
    public string Serial6TestResult { get; set; } = string.Empty;
    #endregion
  }
}

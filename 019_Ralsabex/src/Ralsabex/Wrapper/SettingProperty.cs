/*
 * Exposes device, network and data-source settings as text properties that map onto calls into
 * native access classes. Most members repeat one pattern: Source setters hand "key=<hex id>" text
 * to selectDataSource, which acts only while DataServer reads "TRUE"; SourceList getters order a
 * division's devices by a priority list; and Status getters read a navigation-database flag.
 * Device lists come out as "Id0=<hex>;Id1=<hex>", and multi-element inputs are split on the first
 * character of _Separator. The PGN lock and the acknowledgement status are static, so every
 * instance shares them. Demo-mode properties interact through _DemoMode and _InternalDemoFile, so
 * the order they are set in matters.
 */
using System;
using System.Globalization;
using System.Text;
using Ralsabex.FarApi;
using DllAccess;
using System.Diagnostics;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// Each public property takes or returns text and turns it into native calls. Device lists,
    /// statuses and the data-server check query the native side again on every read. Only priority
    /// lists, chosen-source text, thresholds and demo state are kept in fields.
    /// </summary>
    internal class SettingProperty
    {
        /// <summary>
        /// Index 0 is returned by DataServer when this unit is not the master and index 1 when it
        /// is. selectDataSource and SensorInformation compare against the literal "TRUE", so index
        /// 1 must keep that exact text.
        /// </summary>
        private string[] DataServerString = { "FALSE", "TRUE" };

        //------------------------------------------------//
        // ChartMasterSetting                             //
        //------------------------------------------------//
        private string[] ChartMasterString = { "FALSE", "TRUE" };

        //------------------------------------------------//
        // DemoModeSetting                                //
        //------------------------------------------------//
        private string _DemoMode = string.Empty;

        //------------------------------------------------//
        // PGNMappingSetting                              //
        //------------------------------------------------//
        private static readonly object _lockOutputPgnCouf = new object();

        //------------------------------------------------//
        // OutputPGNSetting                               //
        //------------------------------------------------//
        private string[] OutpuPGNList = { "126992", "127250", "127251", "127257", "127258", "128259", "128267", "129025", "129026", "129029", "129033", "129283", "129284", "129285", "130306", "130310", "130312", "130313", "130314" };

        //------------------------------------------------//
        // N2KStatusSetting                               //
        //------------------------------------------------//
        private string[] N2KStatusString = { "SLAVE", "MASTER" };

        //------------------------------------------------//
        // IsNN3Connected                                 //
        //------------------------------------------------//
        private string[] IsNN3ConnectedString = { "FALSE", "TRUE" };
        /// <summary>
        /// IsNN3Connected compares this value as a plain uint against what PI_GetIpAddress returns,
        /// with no byte-order conversion. It therefore has to be stored in the same form that call
        /// produces.
        /// </summary>
        private uint _NN3MasterIPAddress = 0xFE641FAC; // 254.100.31.172 (IPv4)

        //------------------------------------------------//
        // AckStatusSetting                               //
        //------------------------------------------------//
        private static string _AckStatus = string.Empty;

        //------------------------------------------------//
        // WifiModeSetting                                //
        //------------------------------------------------//
        private static string[] WifiModeString = { "LocalWifiNetwork", "ConnectToExistingWifi" };
        /// <summary>
        /// One Process object shared by every instance. WifiMode refills its StartInfo and calls
        /// Start on it each time the second Wi-Fi mode is requested.
        /// </summary>
        private static Process _exeDHCP = new Process();

        //------------------------------------------------//
        // DataStatus                                     //
        //------------------------------------------------//
        private static string[] DataStatus = { "FALSE", "TRUE" };

        /// <summary>
        /// ResetPrimaryDataSource appends "Source" and "SourceTemp" to each entry and looks the
        /// results up by reflection, so any name added here needs both public properties on this
        /// class. AvailableDataSourceList publishes the same names in this order. Items without an
        /// entry here, such as TrueWindDirection, VelocityMadeGood or Engine, are not touched by
        /// the reset.
        /// </summary>
        public static string[] AvailableDataSource = { "Position", "MagneticVariation", "SpeedAndCourseOverGround", "XYSpeedOverGround", "Heading", "SpeedThroughWater", "XYSpeedThroughWater", "Drift", "Current", "DateTime", "Depth", "Attitude", "Rudder", "SeaSurfaceTemperature", "AtmosphericPressure", "AirTemperature", "DewPoint", "WindChillTemperature", "Humidity", "RateOfTurn", "Ais", "OwnAis", "TheoreticalWind", "ApparentWind", "FuelRate", "FuelLevel", "Engine1", "Engine2", "Engine3", "Engine4", "Tank" };

        //------------------------------------------------//
        // 	PositionSetting							      //
        //------------------------------------------------//
        private string _PositionSource;
        /// <summary>
        /// Starts as "" while _PositionSource starts as null, so PositionSourceTemp reads "" and
        /// PositionSource reads null until each is first assigned.
        /// </summary>
        private string _PositionSourceTemp = "";
        /// <summary>
        /// Order is priority: the first name found among connected devices is listed first in
        /// PositionSourceList. "LORSATRO" is a virtual entry that matches any device with the
        /// Lorsatro manufacturer code.
        /// </summary>
        private string[] _DefaultPositionPriorityList = { "SC-30", "GP-33", "GP-330B", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "GP-320B", "Port1", "Port2", "Port3", "FA-50" };
        /// <summary>
        /// An empty value means "use the defaults". PositionPriorityList rebuilds the text from
        /// _DefaultPositionPriorityList on the next read and caches the joined result in this
        /// field.
        /// </summary>
        private string _PositionPriorityList = "";

        //------------------------------------------------//
        // MagneticVariationSetting					      //
        //------------------------------------------------//
        private string _MagneticVariationSource;
        /// <summary>
        /// Like most ...SourceTemp fields it starts as "", so its getter returns an empty string
        /// rather than null before the first assignment.
        /// </summary>
        private string _MagneticVariationSourceTemp = "";
        /// <summary>
        /// Holds the same twelve entries as the position defaults, in the same order, followed by
        /// six further names, eighteen entries in all.
        /// </summary>
        private string[] _DefaultMagneticVariationPriorityList = { "SC-30", "GP-33", "GP-330B", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "GP-320B", "Port1", "Port2", "Port3", "FA-50", "TZTBB", "TZT14", "TZT9", "NavNet3D MFDBB", "NavNet3D MFD12", "NavNet3D MFD8" };
        /// <summary>
        /// Filled lazily by MagneticVariationPriorityList. Assigning "" makes the next read rebuild
        /// it from the default array.
        /// </summary>
        private string _MagneticVariationPriorityList = "";

        //------------------------------------------------//
        // 	SpeedAndCourseOverGroundSetting				  //
        //------------------------------------------------//
        private string _SpeedAndCourseOverGroundSource;
        /// <summary>
        /// Returned as stored by SpeedAndCourseOverGroundSourceTemp; "" until assigned.
        /// </summary>
        private string _SpeedAndCourseOverGroundSourceTemp = "";
        /// <summary>
        /// Same content and order as the position defaults, but a separate array, so editing one
        /// leaves the other unchanged.
        /// </summary>
        private string[] _DefaultSpeedAndCourseOverGroundPriorityList = { "SC-30", "GP-33", "GP-330B", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "GP-320B", "Port1", "Port2", "Port3", "FA-50" };
        /// <summary>
        /// Cached joined text; "" triggers a rebuild from the defaults on the next read.
        /// </summary>
        private string _SpeedAndCourseOverGroundPriorityList = "";

        //------------------------------------------------//
        // XYSpeedOverGroundSetting       				  //
        //------------------------------------------------//
        private string _XYSpeedOverGroundSource;
        /// <summary>
        /// Separate temporary copy for the XY speed over ground item; starts as "".
        /// </summary>
        private string _XYSpeedOverGroundSourceTemp = "";
        /// <summary>
        /// Uses the same twelve-entry default order as position and speed/course over ground.
        /// </summary>
        private string[] _DefaultXYSpeedOverGroundPriorityList = { "SC-30", "GP-33", "GP-330B", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "GP-320B", "Port1", "Port2", "Port3", "FA-50" };
        /// <summary>
        /// Cached joined text for XYSpeedOverGroundPriorityList; "" means defaults.
        /// </summary>
        private string _XYSpeedOverGroundPriorityList = "";

        //------------------------------------------------//
        // 	HeadingSetting						          //
        //------------------------------------------------//
        private string _HeadingSource;
        /// <summary>
        /// Temporary copy for heading. The heading setters write it after selecting in three
        /// divisions.
        /// </summary>
        private string _HeadingSourceTemp = "";
        /// <summary>
        /// Eight entries ending with the three port names. RateOfTurn starts from the same order.
        /// </summary>
        private string[] _DefaultHeadingPriorityList = { "SC-30", "PG-700", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined heading priority text; "" means defaults on the next read.
        /// </summary>
        private string _HeadingPriorityList = "";

        //------------------------------------------------//
        // 	SpeedThroughWaterSetting					  //
        //------------------------------------------------//
        private string _SpeedThroughWaterSource;
        /// <summary>
        /// Temporary copy for speed through water; starts as "".
        /// </summary>
        private string _SpeedThroughWaterSourceTemp = "";
        /// <summary>
        /// Eleven entries. Sea surface temperature and XY speed through water start from the same
        /// list, and depth uses it without its first entry.
        /// </summary>
        private string[] _DefaultSpeedThroughWaterPriorityList = { "DST-800", "DFF1", "BBDS1", "DFF3", "FCV-1150", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined speed-through-water priority text.
        /// </summary>
        private string _SpeedThroughWaterPriorityList = "";

        //------------------------------------------------//
        // 	XYSpeedThroughWaterSetting					  //
        //------------------------------------------------//
        private string _XYSpeedThroughWaterSource;
        /// <summary>
        /// Temporary copy for XY speed through water; starts as "".
        /// </summary>
        private string _XYSpeedThroughWaterSourceTemp = "";
        /// <summary>
        /// Read as the default by XYSpeedThroughWaterPriorityList despite its Drift prefix.
        /// DriftPriorityList reads _DefaultDriftPriorityList instead.
        /// </summary>
        private string[] _DriftXYSpeedThroughWaterPriorityList = { "DST-800", "DFF1", "BBDS1", "DFF3", "FCV-1150", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined XY speed-through-water priority text; "" means defaults.
        /// </summary>
        private string _XYSpeedThroughWaterPriorityList = "";

        //------------------------------------------------//
        // 	DriftSetting								  //
        //------------------------------------------------//
        private string _DriftSource;
        /// <summary>
        /// Returned by DriftSourceTemp. DriftSource's getter, by contrast, returns "" whatever was
        /// stored.
        /// </summary>
        private string _DriftSourceTemp = "";
        /// <summary>
        /// A single "LORSATRO" entry means only Lorsatro-coded devices get priority placement. All
        /// other devices still follow in discovery order.
        /// </summary>
        private string[] _DefaultDriftPriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined drift priority text. With the one-entry default it reads as that single
        /// name, with no separator.
        /// </summary>
        private string _DriftPriorityList = "";

        //------------------------------------------------//
        // 	CurrentSetting								  //
        //------------------------------------------------//
        private string _CurrentSource;
        /// <summary>
        /// Temporary copy for current; Current and Drift select into the same division.
        /// </summary>
        private string _CurrentSourceTemp = "";
        /// <summary>
        /// Same single virtual entry as drift.
        /// </summary>
        private string[] _DefaultCurrentPriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined current priority text.
        /// </summary>
        private string _CurrentPriorityList = "";

        //------------------------------------------------//
        // 	DateTimeSetting								  //
        //------------------------------------------------//
        private string _DateTimeSource;
        /// <summary>
        /// Temporary copy for date and time; starts as "".
        /// </summary>
        private string _DateTimeSourceTemp = "";
        /// <summary>
        /// The twelve position entries followed by five more names, seventeen entries in all.
        /// </summary>
        private string[] _DefaultDateTimePriorityList = { "SC-30", "GP-33", "GP-330B", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "GP-320B", "Port1", "Port2", "Port3", "FA-50", "FA-30", "FA-150", "TZTBB", "TZT14", "TZT9" };
        /// <summary>
        /// Cached joined date/time priority text; "" means defaults.
        /// </summary>
        private string _DateTimePriorityList = "";

        //------------------------------------------------//
        // 	DepthSetting								  //
        //------------------------------------------------//
        private string _DepthSource;
        /// <summary>
        /// Temporary copy for depth; starts as "".
        /// </summary>
        private string _DepthSourceTemp = "";
        /// <summary>
        /// The speed-through-water default without its first entry, ten names in all.
        /// </summary>
        private string[] _DefaultDepthPriorityList = { "DFF1", "BBDS1", "DFF3", "FCV-1150", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined depth priority text.
        /// </summary>
        private string _DepthPriorityList = "";

        //------------------------------------------------//
        // AttitudeSetting						          //
        //------------------------------------------------//
        private string _AttitudeSource;
        /// <summary>
        /// Temporary copy for attitude. The attitude setters select both roll/pitch and heave.
        /// </summary>
        private string _AttitudeSourceTemp = "";
        /// <summary>
        /// Four entries and no port names, so port-connected devices fall to the unprioritised part
        /// of the sorted list.
        /// </summary>
        private string[] _DefaultAttitudePriorityList = { "SC-30", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO" };
        /// <summary>
        /// Cached joined attitude priority text.
        /// </summary>
        private string _AttitudePriorityList = "";

        //------------------------------------------------//
        // 	RudderSetting								  //
        //------------------------------------------------//
        private string _RudderSource;
        /// <summary>
        /// Temporary copy for rudder; starts as "".
        /// </summary>
        private string _RudderSourceTemp = "";
        /// <summary>
        /// One virtual entry only: at most one device gets a priority slot and the rest follow in
        /// discovery order.
        /// </summary>
        private string[] _DefaultRudderPriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined rudder priority text.
        /// </summary>
        private string _RudderPriorityList = "";

        //------------------------------------------------//
        // SeaSurfaceTemperatureSetting					  //
        //------------------------------------------------//
        private string _SeaSurfaceTemperatureSource;
        /// <summary>
        /// Temporary copy for sea surface temperature; starts as "".
        /// </summary>
        private string _SeaSurfaceTemperatureSourceTemp = "";
        /// <summary>
        /// Same eleven entries as the speed-through-water default.
        /// </summary>
        private string[] _DefaultSeaSurfaceTemperaturePriorityList = { "DST-800", "DFF1", "BBDS1", "DFF3", "FCV-1150", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined sea-surface-temperature priority text.
        /// </summary>
        private string _SeaSurfaceTemperaturePriorityList = "";

        //------------------------------------------------//
        // 	AtmosphericPressureSetting					  //
        //------------------------------------------------//
        private string _AtmosphericPressureSource;
        /// <summary>
        /// Temporary copy for atmospheric pressure; starts as "".
        /// </summary>
        private string _AtmosphericPressureSourceTemp = "";
        /// <summary>
        /// Seven entries. Air temperature uses the identical order.
        /// </summary>
        private string[] _DefaultAtmosphericPressurePriorityList = { "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined atmospheric-pressure priority text.
        /// </summary>
        private string _AtmosphericPressurePriorityList = "";

        //------------------------------------------------//
        // 	AirTemperatureSetting						  //
        //------------------------------------------------//
        private string _AirTemperatureSource;
        /// <summary>
        /// Temporary copy for air temperature; starts as "".
        /// </summary>
        private string _AirTemperatureSourceTemp = "";
        /// <summary>
        /// Same seven entries as the atmospheric-pressure default.
        /// </summary>
        private string[] _DefaultAirTemperaturePriorityList = { "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined air-temperature priority text.
        /// </summary>
        private string _AirTemperaturePriorityList = "";

        //------------------------------------------------//
        // DewPointSetting								  //
        //------------------------------------------------//
        private string _DewPointSource;
        /// <summary>
        /// Temporary copy for dew point; starts as "".
        /// </summary>
        private string _DewPointSourceTemp = "";
        /// <summary>
        /// Single virtual entry, as for wind chill and humidity.
        /// </summary>
        private string[] _DefaultDewPointPriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined dew-point priority text.
        /// </summary>
        private string _DewPointPriorityList = "";

        //------------------------------------------------//
        // WindChillTemperatureSetting					  //
        //------------------------------------------------//
        private string _WindChillTemperatureSource;
        /// <summary>
        /// Temporary copy for wind chill temperature; starts as "".
        /// </summary>
        private string _WindChillTemperatureSourceTemp = "";
        private string[] _DefaultWindChillTemperaturePriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined wind-chill priority text.
        /// </summary>
        private string _WindChillTemperaturePriorityList = "";

        //------------------------------------------------//
        // 	HumiditySetting								  //
        //------------------------------------------------//
        private string _HumiditySource;
        /// <summary>
        /// Temporary copy for humidity; starts as "".
        /// </summary>
        private string _HumiditySourceTemp = "";
        private string[] _DefaultHumidityPriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined humidity priority text.
        /// </summary>
        private string _HumidityPriorityList = "";

        //------------------------------------------------//
        // RateOfTurnSetting							  //
        //------------------------------------------------//
        private string _RateOfTurnSource;
        /// <summary>
        /// Temporary copy for rate of turn; starts as "".
        /// </summary>
        private string _RateOfTurnSourceTemp = "";
        /// <summary>
        /// Same eight entries as the heading default.
        /// </summary>
        private string[] _DefaultRateOfTurnPriorityList = { "SC-30", "PG-700", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined rate-of-turn priority text.
        /// </summary>
        private string _RateOfTurnPriorityList = "";

        //------------------------------------------------//
        // OwnAisSetting							          //
        //------------------------------------------------//
        private string _OwnAisSource;
        /// <summary>
        /// Has no initializer, so unlike most ...SourceTemp fields it is null, and OwnAisSourceTemp
        /// returns null, until first assigned.
        /// </summary>
        private string _OwnAisSourceTemp;
        /// <summary>
        /// Seven entries, the same as the AIS default.
        /// </summary>
        private string[] _DefaultOwnAisPriorityList = { "FA-50", "FA-30", "FA-150", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined own-AIS priority text.
        /// </summary>
        private string _OwnAisPriorityList = "";

        //------------------------------------------------//
        // 	AisSetting									  //
        //------------------------------------------------//
        private string _AisSource;
        /// <summary>
        /// Also has no initializer, so AisSourceTemp returns null before its first assignment.
        /// </summary>
        private string _AisSourceTemp;
        /// <summary>
        /// Same seven entries as the own-AIS default.
        /// </summary>
        private string[] _DefaultAisPriorityList = { "FA-50", "FA-30", "FA-150", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined AIS priority text.
        /// </summary>
        private string _AisPriorityList = "";

        //------------------------------------------------//
        // 	TrueWindAngleAndSpeedSetting				  //
        //------------------------------------------------//
        private string _TrueWindAngleAndSpeedSource;
        /// <summary>
        /// Temporary copy for true wind angle and speed; starts as "".
        /// </summary>
        private string _TrueWindAngleAndSpeedSourceTemp = "";
        /// <summary>
        /// Nine entries. All five wind-related default lists in this class share this order.
        /// </summary>
        private string[] _DefaultTrueWindAngleAndSpeedPriorityList = { "FI-501", "FI-502", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined true-wind-angle-and-speed priority text.
        /// </summary>
        private string _TrueWindAngleAndSpeedPriorityList = "";

        //------------------------------------------------//
        // 	TrueWindDirectionSetting				      //
        //------------------------------------------------//
        private string _TrueWindDirectionSource;
        /// <summary>
        /// Temporary copy for true wind direction; starts as "".
        /// </summary>
        private string _TrueWindDirectionSourceTemp = "";
        private string[] _DefaultTrueWindDirectionPriorityList = { "FI-501", "FI-502", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined true-wind-direction priority text.
        /// </summary>
        private string _TrueWindDirectionPriorityList = "";

        //------------------------------------------------//
        // 	TheoreticalWindSetting				          //
        //------------------------------------------------//
        private string _TheoreticalWindSource;
        /// <summary>
        /// Temporary copy for theoretical wind; starts as "".
        /// </summary>
        private string _TheoreticalWindSourceTemp = "";
        private string[] _DefaultTheoreticalWindPriorityList = { "FI-501", "FI-502", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined theoretical-wind priority text.
        /// </summary>
        private string _TheoreticalWindPriorityList = "";

        //------------------------------------------------//
        // 	ApparentWindSetting						      //
        //------------------------------------------------//
        private string _ApparentWindSource;
        /// <summary>
        /// Temporary copy for apparent wind; starts as "".
        /// </summary>
        private string _ApparentWindSourceTemp = "";
        private string[] _DefaultApparentWindPriorityList = { "FI-501", "FI-502", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined apparent-wind priority text.
        /// </summary>
        private string _ApparentWindPriorityList = "";

        //------------------------------------------------//
        // VelocityMadeGoodSetting						  //
        //------------------------------------------------//
        private string _VelocityMadeGoodSource;
        /// <summary>
        /// Written by VelocityMadeGoodSourceTemp, which stores it without selecting any division.
        /// </summary>
        private string _VelocityMadeGoodSourceTemp = "";
        private string[] _DefaultVelocityMadeGoodPriorityList = { "FI-501", "FI-502", "WS-200", "IF-NMEA2K2", "IF-NMEA2K1", "LORSATRO", "Port1", "Port2", "Port3" };
        /// <summary>
        /// Cached joined velocity-made-good priority text. VelocityMadeGoodSourceList sorts
        /// apparent-wind devices by it.
        /// </summary>
        private string _VelocityMadeGoodPriorityList = "";

        //------------------------------------------------//
        // FuelRateSetting								  //
        //------------------------------------------------//
        private string _FuelRateSource;
        /// <summary>
        /// Written by FuelRateSourceTemp without any device selection.
        /// </summary>
        private string _FuelRateSourceTemp = "";
        private string[] _DefaultFuelRatePriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined fuel-rate priority text. FuelRateSourceList sorts engine-1 devices by it.
        /// </summary>
        private string _FuelRatePriorityList = "";

        //------------------------------------------------//
        // EngineSetting								  //
        //------------------------------------------------//
        private string _EngineSource;
        /// <summary>
        /// Temporary copy for the combined engine item, which selects all four engine divisions.
        /// </summary>
        private string _EngineSourceTemp = "";
        private string[] _DefaultEnginePriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined engine priority text.
        /// </summary>
        private string _EnginePriorityList = "";

        //------------------------------------------------//
        // Engine1Setting								  //
        //------------------------------------------------//
        private string _Engine1Source;
        /// <summary>
        /// Temporary copy for engine 1; starts as "".
        /// </summary>
        private string _Engine1SourceTemp = "";
        private string[] _DefaultEngine1PriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined engine-1 priority text.
        /// </summary>
        private string _Engine1PriorityList = "";

        //------------------------------------------------//
        // Engine2Setting								  //
        //------------------------------------------------//
        private string _Engine2Source;
        /// <summary>
        /// Temporary copy for engine 2; starts as "".
        /// </summary>
        private string _Engine2SourceTemp = "";
        private string[] _DefaultEngine2PriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined engine-2 priority text.
        /// </summary>
        private string _Engine2PriorityList = "";

        //------------------------------------------------//
        // Engine3Setting								  //
        //------------------------------------------------//
        private string _Engine3Source;
        /// <summary>
        /// Temporary copy for engine 3; starts as "".
        /// </summary>
        private string _Engine3SourceTemp = "";
        private string[] _DefaultEngine3PriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined engine-3 priority text.
        /// </summary>
        private string _Engine3PriorityList = "";

        //------------------------------------------------//
        // Engine4Setting								  //
        //------------------------------------------------//
        private string _Engine4Source;
        /// <summary>
        /// Temporary copy for engine 4; starts as "".
        /// </summary>
        private string _Engine4SourceTemp = "";
        private string[] _DefaultEngine4PriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined engine-4 priority text.
        /// </summary>
        private string _Engine4PriorityList = "";

        //------------------------------------------------//
        // FuelLevelSetting								  //
        //------------------------------------------------//
        private string _FuelLevelSource;
        /// <summary>
        /// Written by FuelLevelSourceTemp; no device selection is made for fuel level.
        /// </summary>
        private string _FuelLevelSourceTemp = "";
        private string[] _DefaultFuelLevelPriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined fuel-level priority text, built with the same default rule as the others.
        /// </summary>
        private string _FuelLevelPriorityList = "";

        //------------------------------------------------//
        // 	TankSetting									  //
        //------------------------------------------------//
        private string _TankSource;
        /// <summary>
        /// Written by TankSourceTemp; no device selection is made for tanks.
        /// </summary>
        private string _TankSourceTemp = "";
        private string[] _DefaultTankPriorityList = { "LORSATRO" };
        /// <summary>
        /// Cached joined tank priority text.
        /// </summary>
        private string _TankPriorityList = "";

        //------------------------------------------------//
        // 	DataServerSetting							  //
        //------------------------------------------------//
        public string DataServer
        {
            // Makes two native name queries on every read. The names are compared with string ==,
            // an ordinal, case-sensitive comparison, so any difference in case or spacing yields
            // "FALSE".
            get
            {
                string strHostNane;
                string strMasterNane;
                ValtevikDllAccess.NcGetHostName(out strHostNane);
                // The order of these two queries does not affect the result; N2KStatus makes the
                // same two calls in the opposite order.
                ValtevikDllAccess.NcGetMaster(out strMasterNane);

                if (strHostNane != strMasterNane)
                {
                    return DataServerString[0]; //"FALSE"
                }
                return DataServerString[1]; //"TRUE"
            }
        }

        //------------------------------------------------//
        // ChartMasterSetting						      //
        //------------------------------------------------//
        public string ChartMaster
        {
            // Only the exact text in ChartMasterString[1] requests the DHCP-server role. Every
            // other value, including "true" in lower case and "", takes the branch below that sets
            // the role to false for this unit.
            set
            {
                byte[] master = new byte[8];
                // The three arrays are sized 8, 16 and 2 before any native call fills the struct.
                // Every PRODUCTINFO built in this class is prepared with the same three sizes.
                ProductInfoDllaccess.PRODUCTINFO myInfo = new ProductInfoDllaccess.PRODUCTINFO();
                myInfo.uniqueID = new byte[8];
                myInfo.division = new byte[16];
                myInfo.browser = new byte[2];
                if(value == ChartMasterString[1]) // "TRUE"
                {
                    bool isMaster;
                    isMaster = ProductInfoDllaccess.PI_GetDHCPServer(master);
                    // When PI_GetDHCPServer returns true the setter leaves without calling
                    // PI_SetDHCPServer, so a repeated TRUE request changes nothing.
                    if(isMaster)
                    {
                        return;
                    }
                    ProductInfoDllaccess.PI_GetMyProductInfo(ref myInfo);
                    // PI_SetDHCPServer receives this unit's own uniqueID, which is why
                    // PI_GetMyProductInfo has to run first.
                    ProductInfoDllaccess.PI_SetDHCPServer(myInfo.uniqueID,true);

                    return;
                }
                
                // Runs for any value other than the TRUE text, with no PI_GetDHCPServer check
                // beforehand.
                ProductInfoDllaccess.PI_GetMyProductInfo(ref myInfo);
                ProductInfoDllaccess.PI_SetDHCPServer(myInfo.uniqueID, false);
            }
        }

        //------------------------------------------------//
        // NickNameListSetting						      //
        //------------------------------------------------//
        private static byte HexToNum(byte hex)
        {
            // Turns one ASCII hex digit into its value. '0'-'9' subtract 0x30; 'A'-'F' subtract
            // 0x37, so 'A' (0x41) gives 10; 'a'-'f' subtract 0x57, so 'f' (0x66) gives 15. Any
            // other byte is returned unchanged rather than rejected.
            byte tmp = hex;
            if ((0x30 <= hex) && (hex <= 0x39)) { tmp = (byte)(tmp - 0x30); }
            else if ((0x41 <= hex) && (hex <= 0x46)) { tmp = (byte)(tmp - 0x37); }
            else if ((0x61 <= hex) && (hex <= 0x66)) { tmp = (byte)(tmp - 0x57); }
            return tmp;
        }
        /// <summary>
        /// Write-only in effect: the getter always returns "", and nicknames set here cannot be
        /// read back through this property.
        /// </summary>
        public string NickNameList
        {
            set
            {
                // The input alternates ID and nickname, as in "id;name;id;name". The loop steps by
                // two, so splStr[i] is an ID and splStr[i + 1] is its name. A pair whose ID is
                // empty is skipped.
                string[] splStr = value.Split(_Separator[0]);
                byte[] uniqueIDStr = new Byte[2 * ProductInfoDllaccess.PI_UNIQUE_ID_LEN];
                // Reused for every pair. Each pass overwrites all PI_UNIQUE_ID_LEN bytes before
                // PI_SetNickName reads it.
                byte[] uniqueID = new Byte[ProductInfoDllaccess.PI_UNIQUE_ID_LEN];

                for (int i = 0; i < splStr.Length; i += 2)
                {
                    if (!string.IsNullOrEmpty(splStr[i]))
                    {
                        uniqueIDStr = Encoding.ASCII.GetBytes(splStr[i]);
                        // Two hex characters make one byte: the high nibble shifted left by four
                        // plus the low nibble, so "3F" gives (3 << 4) + 15 = 63. The ID text needs
                        // at least 2 * PI_UNIQUE_ID_LEN characters, and characters beyond that are
                        // ignored.
                        for (int j = 0; j < (2 * ProductInfoDllaccess.PI_UNIQUE_ID_LEN); j += 2)
                        {
                            uniqueID[j / 2] = (byte)((HexToNum(uniqueIDStr[j]) << 4) + HexToNum(uniqueIDStr[j + 1]));
                        }
                        // The name is the element right after its ID, so the input must have an
                        // even element count for splStr[i + 1] to exist for every non-empty ID.
                        ProductInfoDllaccess.PI_SetNickName(uniqueID, splStr[i + 1]);
                    }
                }
            }
            get
            {
                return string.Empty;
            }
        }

        //------------------------------------------------//
        // DemoModeSetting                                //
        //------------------------------------------------//
        public string DemoMode
        {
            // Returns "" regardless of the mode. The mode is kept privately in _DemoMode for the
            // other demo properties.
            get
            {
                return string.Empty;
            }
            // Radar sources are set first, then the internal demo is started or stopped, and
            // _DemoMode is updated last. Within this setter the new mode is therefore known only
            // through value.
            set
            {
                // DemoMode radar
                if (value == "INTERNAL" || value == "EXTERNAL")
                {
                    // In either demo mode both radar channels, 0 and 1, get the source ID "DEMO".
                    // The third argument is 0 for the first call and 1 for the second.
                    byte[] uSourceID = Encoding.ASCII.GetBytes("DEMO");
                    RadarDllAccess.RmSetRadarSource(0, uSourceID, 0);
                    RadarDllAccess.RmSetRadarSource(1, uSourceID, 1);
                }
                else
                {
                    String SourceA;
                    String SourceB;
                    // Any other value, "" included, restores each channel from the backup keys
                    // RadarSourceA and RadarSourceB. Both of these calls pass 0 as the third
                    // argument.
                    BackupDllAccess.BkGetValue("RadarSourceA", out SourceA);
                    byte[] uSourceID = Encoding.ASCII.GetBytes(SourceA);
                    RadarDllAccess.RmSetRadarSource(0, uSourceID, 0);
                    BackupDllAccess.BkGetValue("RadarSourceB", out SourceB);
                    byte[] uSourceID2 = Encoding.ASCII.GetBytes(SourceB);
                    RadarDllAccess.RmSetRadarSource(1, uSourceID2, 0);
                }

                // Demo mode internal/external
                if (_InternalDemoFile != "")
                {
                    string param;
                    // Nothing is sent when no demo file is set. With a file, only "INTERNAL" sends
                    // START, and every other value, "EXTERNAL" included, sends STOP for that file.
                    // For example, file "trip1" with INTERNAL sends
                    // "START;D:\DATA\ImportExport\trip1.nnd".
                    if (value == "INTERNAL")
                    {
                        param = "START;D:\\DATA\\ImportExport\\" + _InternalDemoFile + ".nnd";
                        Api.SetSensor("InternalDemo", param);
                    }
                    else
                    {
                        param = "STOP;D:\\DATA\\ImportExport\\" + _InternalDemoFile + ".nnd";
                        Api.SetSensor("InternalDemo", param);
                    }
                }
                // Stored even when the value matches no mode. InternalDemoFile, InternalDemoPause,
                // InternalDemoPlaytime and InternalDemoPlayMiddle read it later.
                _DemoMode = value;
            }
        }

        //------------------------------------------------//
        // InternalDemoFileSetting						  //
        //------------------------------------------------//
        private string _InternalDemoFile = "";
        /// <summary>
        /// If the mode is already INTERNAL the new file starts at once; otherwise it is only
        /// stored, and DemoMode sends START when later set to INTERNAL. Either order of setting
        /// mode and file ends with a START for the file. Changing the file while INTERNAL sends
        /// START for the new file with no STOP for the previous one.
        /// </summary>
        public string InternalDemoFile
        {
            set
            {
                if (_DemoMode == "INTERNAL")
                {
                    string param = "START;D:\\DATA\\ImportExport\\" + value + ".nnd";
                    Api.SetSensor("InternalDemo", param);
                }
                _InternalDemoFile = value;
            }
        }

        //------------------------------------------------//
        // InternalDemoPauseSetting						  //
        //------------------------------------------------//
        public string InternalDemoPause
        {
            // Sent to the InternalDemoPause sensor only when a demo file is set, the value is
            // non-empty and the mode is INTERNAL. In every other case the value is dropped without
            // being stored.
            set
            {
                if (_InternalDemoFile != ""
                    && value != ""
                    && _DemoMode == "INTERNAL")
                {
                    Api.SetSensor("InternalDemoPause", value);
                }
            }
        }

        //------------------------------------------------//
        // InternalDemoPlaytimeSetting					  //
        //------------------------------------------------//
        private string _InternalDemoPlaytime = "";
        public string InternalDemoPlaytime
        {
            // Queries the sensor on each read while an internal demo file is active and keeps the
            // answer in _InternalDemoPlaytime. Otherwise it returns "" and leaves that field as it
            // was.
            get
            {
                if (_InternalDemoFile != "" && _DemoMode == "INTERNAL")
                {
                    _InternalDemoPlaytime = Api.GetSensor("InternalDemoPlaytime");
                    return _InternalDemoPlaytime;
                }
                return string.Empty;
            }
        }

        //------------------------------------------------//
        // InternalDemoPlayMiddleSetting				  //
        //------------------------------------------------//
        public string InternalDemoPlayMiddle
        {
            // Guarded by the same three conditions as InternalDemoPause. The value text is passed
            // to the InternalDemoPlayMiddle sensor unchanged.
            set
            {
                if (_InternalDemoFile != ""
                    && value != ""
                    && _DemoMode == "INTERNAL")
                {
                    Api.SetSensor("InternalDemoPlayMiddle", value);
                }
            }
        }

        //------------------------------------------------//
        // PGNMappingSetting					          //
        //------------------------------------------------//
        /// <summary>
        /// Sets or gets the settings of PGN mapping.
        /// </summary>
        public string OutputPgnConf
        {
            // Produces "pgn=TRUE;pgn=FALSE;..." in OutpuPGNList order, one native query per PGN.
            // Only a return of exactly 1 counts as TRUE, so two PGNs, one on and one off, read as
            // "126992=TRUE;127250=FALSE".
            get
            {
                // Both accessors lock the same static object, so a read and a write from different
                // instances or threads cannot interleave their native calls.
                lock (_lockOutputPgnCouf)
                {
                    StringBuilder sb = new StringBuilder();
                    int idx;
                    for (idx = 0; idx < OutpuPGNList.Length; ++idx)
                    {
                        if (idx != 0)
                        {
                            sb.Append(_Separator);
                        }
                        sb.Append(OutpuPGNList[idx]);
                        sb.Append("=");
                        // int.Parse requires every OutpuPGNList entry to be a plain decimal
                        // number; a non-numeric entry would throw FormatException out of this
                        // getter.
                        if (NavControllerDllAccess.NvNMEA2KRXGetTxPGNOnOff(int.Parse(OutpuPGNList[idx])) == 1)
                        {
                            sb.Append("TRUE");
                        }
                        else
                        {
                            sb.Append("FALSE");
                        }
                    }
                    string ret = sb.ToString();

                    return ret;
                }
            }
            // PGN=TRUE/FALSE;PGN=TRUE/FALSE;...
            set
            {
                lock (_lockOutputPgnCouf)
                {
                    // Each ';'-separated element is split at '='. Elements without '=' or with a
                    // non-integer PGN are skipped. Only the exact text "TRUE" enables a PGN, so
                    // "true", "1" or "" disable it. Any integer is accepted, whether or not it
                    // appears in OutpuPGNList.
                    foreach (var attrpgns in value.Split(_Separator[0]))
                    {
                        var pgnsA = attrpgns.Split('=');

                        if (pgnsA.Length >= 2)
                        {
                            int pgn;
                            if (int.TryParse(pgnsA[0], out pgn))
                            {
                                if (pgnsA[1] == "TRUE")
                                {
                                    NavControllerDllAccess.NvNMEA2KTXSetTxPGNOnOff(pgn, true);
                                }
                                else
                                {
                                    NavControllerDllAccess.NvNMEA2KTXSetTxPGNOnOff(pgn, false);
                                }
                            }
                        }
                    }
                }
            }
        }

        //------------------------------------------------//
        // N2KStatusSetting							      //
        //------------------------------------------------//
        public string N2KStatus
        {
            // Returns "Status=MASTER" when the master name equals this unit's host name and
            // "Status=SLAVE" otherwise. Unlike DataServer, the result carries the "Status="
            // prefix. The value assigned on the next line is overwritten by both branches.
            get
            {
                string status = N2KStatusString[0]; //"SLAVE"

                string strHostNane;
                string strMasterNane;
                ValtevikDllAccess.NcGetMaster(out strMasterNane);
                ValtevikDllAccess.NcGetHostName(out strHostNane);
                if(strMasterNane == strHostNane)
                {
                    status = "Status=" + N2KStatusString[1]; //"MASTER"
                }
                else
                {
                    status = "Status=" + N2KStatusString[0]; //"SLAVE"
                }
                
                return status;
            }
        }

        //------------------------------------------------//
        // IsNN3Connected							      //
        //------------------------------------------------//
        public string IsNN3Connected
        {
            // Returns "Status=TRUE" or "Status=FALSE" in two stages. First, at least one instance
            // of the three model names must exist across all divisions; the names are tried in
            // turn and the first non-zero count ends the search. Second, devices in the
            // magnetic-variation division are scanned for the address in _NN3MasterIPAddress.
            get
            {
                // Check 3D Connected.
                byte[] modelname = Encoding.ASCII.GetBytes(ProductName_NN3_MFD8);
                byte numOfInstance = ProductInfoDllaccess.PI_GetNumOfInstanceByName(ProductInfoDllaccess.DIVISION.DIV_ALL, modelname);
                // No 3D8 connected.
                if (0 == numOfInstance)
                {
                    modelname = Encoding.ASCII.GetBytes(ProductName_NN3_MFD12);
                    numOfInstance = ProductInfoDllaccess.PI_GetNumOfInstanceByName(ProductInfoDllaccess.DIVISION.DIV_ALL, modelname);
                    // No 3D12 connected.
                    if (0 == numOfInstance)
                    {
                        modelname = Encoding.ASCII.GetBytes(ProductName_NN3_MFDBB);
                        numOfInstance = ProductInfoDllaccess.PI_GetNumOfInstanceByName(ProductInfoDllaccess.DIVISION.DIV_ALL, modelname);
                        // No 3D BB connected.
                        if (0 == numOfInstance)
                        {
                            return "Status=" + IsNN3ConnectedString[0]; //"FALSE"
                        }
                    }
                }
                // Check 3D Master.
                StringBuilder modelsb = new StringBuilder();
                // The address scan is not restricted to the models found above: any
                // DIV_MAG_VALIATION device with the matching address gives TRUE.
                ProductInfoDllaccess.DIVISION div = ProductInfoDllaccess.DIVISION.DIV_MAG_VALIATION;
                byte numofDevice;
                byte i;
                ProductInfoDllaccess.PRODUCTINFO productInfo = new ProductInfoDllaccess.PRODUCTINFO();
                productInfo.uniqueID = new byte[8];
                productInfo.division = new byte[16];
                productInfo.browser = new byte[2];
                numofDevice = ProductInfoDllaccess.PI_GetNumOfInstance(div);
                // i is a byte, like the count returned by PI_GetNumOfInstance, so the loop covers
                // at most 255 devices.
                for (i = 0; i < numofDevice; ++i)
                {
                    ProductInfoDllaccess.PI_GetProductInfo(div, i, ref productInfo);
                    uint ipaddr;
                    ProductInfoDllaccess.PI_GetIpAddress(productInfo.uniqueID, out ipaddr);
                    // A plain uint equality check; the first device with the matching address
                    // returns at once.
                    if (_NN3MasterIPAddress == ipaddr)
                    {
                        return "Status=" + IsNN3ConnectedString[1]; //"TRUE"
                    }
                }
                return "Status=" + IsNN3ConnectedString[0]; //"FALSE"
            }
        }

        //------------------------------------------------//
        // Fan1AlarmThresholdSetting					  //
        //------------------------------------------------//
        private string _defaultFan1Threshold = "6370";
        /// <summary>
        /// Stays "" until set. The getter substitutes the default for "" or null, so assigning ""
        /// restores the default.
        /// </summary>
        private string _fan1Threshold = "";
        /// <summary>
        /// Stored as text with no parsing or range check, and returned exactly as set.
        /// </summary>
        public string Fan1AlarmThreshold
        {
            get
            {
                if (string.IsNullOrEmpty(_fan1Threshold))
                {
                    return _defaultFan1Threshold;
                }
                return _fan1Threshold;
            }
            set
            {
                _fan1Threshold = value;
            }
        }

        //------------------------------------------------//
        // Fan2AlarmThresholdSetting					  //
        //------------------------------------------------//
        private string _defaultFan2Threshold = "3500";
        /// <summary>
        /// Same fallback rule as the first fan, with its own default.
        /// </summary>
        private string _fan2Threshold = "";
        public string Fan2AlarmThreshold
        {
            get
            {
                if (string.IsNullOrEmpty(_fan2Threshold))
                {
                    return _defaultFan2Threshold;
                }
                return _fan2Threshold;
            }
            set
            {
                _fan2Threshold = value;
            }
        }

        //------------------------------------------------//
        // Fan3AlarmThresholdSetting					  //
        //------------------------------------------------//
        private string _defaultFan3Threshold = "3040";
        /// <summary>
        /// Same fallback rule as the other fans, with its own default.
        /// </summary>
        private string _fan3Threshold = "";
        public string Fan3AlarmThreshold
        {
            get
            {
                if (string.IsNullOrEmpty(_fan3Threshold))
                {
                    return _defaultFan3Threshold;
                }
                return _fan3Threshold;
            }
            set
            {
                _fan3Threshold = value;
            }
        }

        //------------------------------------------------//
        // LcdTemperatureAlarmThresholdSetting			  //
        //------------------------------------------------//
        private string _defaultLcdTemperatureThreshold = "120";
        private string _lcdTemperatureThreshold = "";
        /// <summary>
        /// When the NN4TargetType sensor reads exactly the ProductName_TZTBB text, the default is
        /// returned even if a value has been stored. The stored value is kept and is returned again
        /// once that sensor reads something else.
        /// </summary>
        public string LcdTemperatureAlarmThreshold
        {
            get
            {
                // The sensor is queried on every read, before the stored value is looked at.
                if (Api.GetSensor("NN4TargetType") == ProductName_TZTBB)
                {
                    return _defaultLcdTemperatureThreshold;
                }
                if (string.IsNullOrEmpty(_lcdTemperatureThreshold))
                {
                    return _defaultLcdTemperatureThreshold;
                }
                return _lcdTemperatureThreshold;
            }
            set
            {
                _lcdTemperatureThreshold = value;
            }
        }

        //------------------------------------------------//
        // CpuTemperatureAlarmThresholdSetting			  //
        //------------------------------------------------//
        private string _defaultCpuTemperatureThreshold = "120";
        /// <summary>
        /// Returns the default while nothing is stored; assigning "" brings the default back.
        /// </summary>
        private string _cpuTemperatureThreshold = "";
        public string CpuTemperatureAlarmThreshold
        {
            get
            {
                if (string.IsNullOrEmpty(_cpuTemperatureThreshold))
                {
                    return _defaultCpuTemperatureThreshold;
                }
                return _cpuTemperatureThreshold;
            }
            set
            {
                _cpuTemperatureThreshold = value;
            }
        }

        //------------------------------------------------//
        // InsidecaseTemperatureAlarmThresholdSetting	  //
        //------------------------------------------------//
        private string _defaultInsidecaseTemperatureThreshold = "120";
        /// <summary>
        /// Same default-on-empty rule as the CPU threshold.
        /// </summary>
        private string _insidecaseTemperatureThreshold = "";
        public string InsidecaseTemperatureAlarmThreshold
        {
            get
            {
                if (string.IsNullOrEmpty(_insidecaseTemperatureThreshold))
                {
                    return _defaultInsidecaseTemperatureThreshold;
                }
                return _insidecaseTemperatureThreshold;
            }
            set
            {
                _insidecaseTemperatureThreshold = value;
            }
        }

        //------------------------------------------------//
        // BatteryLevelAlarmThresholdSetting			  //
        //------------------------------------------------//
        private static CultureInfo Culture = new CultureInfo("en-US");
        private static float thresh = 2.75f;
        /// <summary>
        /// Formatting with the fixed en-US culture gives "2.75" whatever the machine's culture, so
        /// the getter can parse it back with the same culture.
        /// </summary>
        private string _defaulBatteryLevelThreshold = Convert.ToString(thresh, Culture);
        /// <summary>
        /// Receives the default re-formatted in the current culture whenever a read falls back to
        /// the default.
        /// </summary>
        private string _localeBatteryLevelThreshold = string.Empty;
        private string _batteryLevelThreshold = "";
        /// <summary>
        /// Static, so every instance writes the parsed default into this one field; the getter
        /// reads it back right after parsing.
        /// </summary>
        private static float locthrsh = 0.0f;
        public string BatteryLevelAlarmThreshold
        {
            get
            {
                // With nothing stored, the default is parsed with en-US and re-formatted by
                // Convert.ToString, which uses the current thread culture. A comma-decimal culture
                // therefore gets "2,75", while en-US gets "2.75". A stored value is returned as
                // set, with no culture conversion.
                if (string.IsNullOrEmpty(_batteryLevelThreshold))
                {
                    float.TryParse(_defaulBatteryLevelThreshold,
                                    System.Globalization.NumberStyles.Float,
                                    Culture,
                                    out locthrsh);
                    _localeBatteryLevelThreshold = Convert.ToString(locthrsh);
                    return _localeBatteryLevelThreshold;
                }
                return _batteryLevelThreshold;
            }
            set
            {
                _batteryLevelThreshold = value;
            }
        }
        //------------------------------------------------//
        // AckStatusSetting							      //
        //------------------------------------------------//
        public string AckStatus
        {
            // Backed by a static field, so every instance shares the last status set through any
            // of them. The getter returns that copy without asking the sensor.
            get
            {
                return _AckStatus;
            }
            set
            {
                _AckStatus = value; // store it here too to have easy and quick access to it
                // The local copy is written before SetSensor runs, so if SetSensor throws, the
                // getter already returns the new value.
                Api.SetSensor("AckStatus", value);
            }
        }

        //------------------------------------------------//
        // KeelDraftSetting							      //
        //------------------------------------------------//
        public string KeelDraft
        {
            // Write-only. double.TryParse uses the current culture here, and text it rejects is
            // ignored without sending any offset.
            set
            {
                int offset;
                double m;
                if (double.TryParse(value, out m))
                {
                    // The number passes through changeRadianToDegree, is multiplied by 60, passes
                    // through changeNauticalMileToKMeter and is multiplied by 1000. Adding 0.5
                    // before the int cast rounds non-negative results, so 2.4 gives 2 and 2.6
                    // gives 3. The cast truncates toward zero, so -2.6 + 0.5 = -2.1 gives -2.
                    double nm = ChangeUnit.changeRadianToDegree(m) * 60;
                    offset = (int)(ChangeUnit.changeNauticalMileToKMeter(nm) * 1000 + 0.5);
                    // The converted value goes in the first argument; this property passes 0 as
                    // the second.
                    NavControllerDllAccess.NvSetDepthOffset(offset, 0);
                }
            }
        }

        //------------------------------------------------//
        // WifiModeSetting							      //
        //------------------------------------------------//
        public string WifiMode
        {
            // Returns "" whatever mode was last set; the mode is not stored.
            get
            {
                return string.Empty;
            }
            set
            {
                // indexWifiMode ends as the position of value in WifiModeString. For an unknown
                // value isExist stays false and nothing else happens. Matching is exact and
                // case-sensitive.
                bool isExist = false;
                ushort indexWifiMode = 0;

                //Search value from WifiModeString.
                foreach (string modeField in WifiModeString)
                {
                    if (value == modeField)
                    {
                        isExist = true;
                        break;
                    }
                    indexWifiMode++;
                }
                if (isExist)
                {
                    string OSPG;
                    
                    // The netsh step runs only when WSGetOSPGNumberEx returns 0; any other return
                    // leaves the network configuration alone.
                    if (WinSettingDllAccess.WSGetOSPGNumberEx(out OSPG) == 0)
                    {
                        // Any exception from setting up or starting the process is caught and
                        // discarded, so a start failure is not reported to the caller.
                        try
                        {
                            // Only index 1, "ConnectToExistingWifi", switches the wireless
                            // interface to DHCP. Index 0 passes the checks above but performs no
                            // action.
                            if (indexWifiMode != 0)
                            {
                                _exeDHCP.StartInfo.Arguments = "interface ip set address \"Wireless Network Connection\" dhcp";
                                _exeDHCP.StartInfo.FileName = "C:\\Windows\\System32\\netsh.exe";
                                _exeDHCP.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                // netsh starts hidden and is not waited for, so the setter returns
                                // before the address change has finished.
                                _exeDHCP.Start();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        //================================================//
        // Source Selection Access 						  //
        //================================================//
        private void selectDataSource(ProductInfoDllaccess.DIVISION division, string data)
        {
            // Applies one device as the source for one division. The input looks like
            // "Id0=0123456789abcdef", and only the second '='-separated part is used. It returns
            // without effect when this unit is not the data server, the text has no '=', the ID
            // length is not 2 * PI_UNIQUE_ID_LEN, or the ID is unknown and not the all-"f" form.
            ProductInfoDllaccess.PRODUCTINFO productInfo = new ProductInfoDllaccess.PRODUCTINFO();
            productInfo.uniqueID = new byte[8];
            productInfo.division = new byte[16];
            productInfo.browser = new byte[2];
            bool returned = false;

            // DataServer performs two native name queries each time, so setters that select
            // several divisions repeat this check once per division.
            if (DataServer == "TRUE")// Only master can change data source settings.
            {
                byte[] uniqueID = new Byte[ProductInfoDllaccess.PI_UNIQUE_ID_LEN];
                string[] splStr = data.Split('=');
                if (splStr.Length > 1)
                {
                    string strUniqueID = splStr[1];
                    byte[] uniqueIDStr = Encoding.ASCII.GetBytes(strUniqueID);
                    // The length is checked before any decoding, so short text never reaches the
                    // byte loop.
                    if (strUniqueID.Length != 2 * ProductInfoDllaccess.PI_UNIQUE_ID_LEN)
                    {
                        return;
                    }
                    // Decodes like NickNameList: the first character's value times 16 plus the
                    // second's, so "a0" gives 10 * 16 + 0 = 160.
                    for (int i = 0; i < ProductInfoDllaccess.PI_UNIQUE_ID_LEN; i++)
                    {
                        uniqueID[i] = (byte)(HexToNum(uniqueIDStr[2 * i]) * 16);
                        uniqueID[i] += HexToNum(uniqueIDStr[2 * i + 1]);
                    }
                    returned = ProductInfoDllaccess.PI_GetProductInfoFromUniqueID(uniqueID, ref productInfo);
                    // Checked after the lookup and overrides its result: the struct gets an
                    // all-0xFF ID and the name "LAN" and is selected. The comparison is
                    // case-sensitive, so "FFFFFFFFFFFFFFFF" decodes to the same bytes but goes
                    // only through the normal lookup.
                    if (strUniqueID == "ffffffffffffffff")
                    {
                        for (int j = 0; j < ProductInfoDllaccess.PI_UNIQUE_ID_LEN; j++)
                        {
                            productInfo.uniqueID[j] = 0xff;
                        }
                        productInfo.name = "LAN";
                        returned = true;
                    }
                    if (returned)
                    {
                        // Reached when the lookup succeeded or the LAN case applied; productInfo
                        // carries that data into the selection.
                        ProductInfoDllaccess.PI_SetSrcSelection(division, ref productInfo);
                    }
                }
            }
        }
        /// <summary>
        /// Lists one division's devices as "Id0=&lt;hex&gt;;Id1=&lt;hex&gt;" in discovery order.
        /// Devices rejected by AvailableListUp, or whose ID text matches one of the two null
        /// patterns, are left out. Id numbers count only listed devices, so they stay consecutive.
        /// An empty division gives "".
        /// </summary>
        private static string getDataSourceList(ProductInfoDllaccess.DIVISION division)
        {
            StringBuilder strBuffer = new StringBuilder();
            string tmpId;
            byte i;
            byte numOfInstance;
            byte j = 0;
            ProductInfoDllaccess.PRODUCTINFO ProductInfo = new ProductInfoDllaccess.PRODUCTINFO();
            ProductInfo.uniqueID = new byte[8];
            ProductInfo.division = new byte[16];
            ProductInfo.browser = new byte[2];
            numOfInstance = ProductInfoDllaccess.PI_GetNumOfInstance(division);
            for (i = 0; i < numOfInstance; i++)
            {
                ProductInfoDllaccess.PI_GetProductInfo(division, i, ref ProductInfo);
                // Select avalable N2K sources
                if (AvailableListUp(division, ProductInfo))
                {
                    tmpId = "";
                    for (int k = 0; k < ProductInfoDllaccess.PI_UNIQUE_ID_LEN; k++)
                    {
                        // Each byte becomes two lower-case hex digits, so the text matches the
                        // lower-case null patterns and can be passed back to selectDataSource.
                        tmpId += ProductInfo.uniqueID[k].ToString("x2");
                    }

                    //Exclude Null Unique ID
                    if( ("0000ffffffffffff" != tmpId) && ("0000000000000000" != tmpId))
                    {
                      //not write 1st separator
                      if (j != 0)
                      {
                          strBuffer.Append(";");
                      }

                      strBuffer.Append("Id");
                      // j counts listed entries only, so skipped devices leave no gap in the
                      // numbering.
                      strBuffer.Append(j);
                      strBuffer.Append("=");
                      strBuffer.Append(tmpId);

                      ++j;
                    }
                    
                }
            }
            return strBuffer.ToString();
        }
        /// <summary>
        /// Decides whether a device may appear in a division's list. For DIV_ALL every device
        /// passes. For any other division, a device whose division flags include
        /// DIV_NAVTEX_JAPANESE is dropped unless its state flags include the requested division.
        /// Devices without that flag pass whatever their state.
        /// </summary>
        private static bool AvailableListUp(ProductInfoDllaccess.DIVISION division, ProductInfoDllaccess.PRODUCTINFO pi)
        {
            bool ret = true;
            if (ProductInfoDllaccess.DIVISION.DIV_ALL != division)
            {
                if (ProductInfoDllaccess.PI_IsAvailableDivision(ProductInfoDllaccess.DIVISION.DIV_NAVTEX_JAPANESE, pi.division) // This product supports Navtex.
                    && (!ProductInfoDllaccess.PI_IsAvailableDivision(division, pi.state))) // but NN3 does not support Navtex.
                {
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Orders one division's devices by a priority list of product names and returns
        /// "Id0=&lt;hex&gt;;Id1=&lt;hex&gt;;...". Devices are collected in discovery order with the
        /// same filters as getDataSourceList. Stage one places at most one device per priority
        /// entry, in priority order; stage two appends the rest in discovery order.
        /// </summary>
        private static string getSortedDataSourceList(ProductInfoDllaccess.DIVISION division, string priorityProductNameList)
        {
            // Parallel arrays indexed by idx: position n holds the ID text, product name and
            // manufacturer code of the n-th collected device. All are sized MaxNumOfSourceList.
            string[] uniqueIDList = new string[SettingProperty.MaxNumOfSourceList];
            string[] productNameList = new string[SettingProperty.MaxNumOfSourceList];
            string[] uniqueIDOutputList = new string[SettingProperty.MaxNumOfSourceList];
            UInt16[] manufacturerCodeList = new UInt16[SettingProperty.MaxNumOfSourceList];
            StringBuilder strBuffer = new StringBuilder();
            string tmpId = "";
            byte k;
            byte numOfInstance;
            byte i;
            ProductInfoDllaccess.PRODUCTINFO ProductInfo = new ProductInfoDllaccess.PRODUCTINFO();
            ProductInfo.uniqueID = new byte[8];
            ProductInfo.division = new byte[16];
            ProductInfo.browser = new byte[2];
            // NF is reused for every device; each PI_Get2kNameField call refreshes it before its
            // code is copied.
            ProductInfoDllaccess.NAME_FIELD NF = new ProductInfoDllaccess.NAME_FIELD();
            // idx counts collected devices; entries at idx and beyond stay null or zero.
            int idx = 0;

            numOfInstance = ProductInfoDllaccess.PI_GetNumOfInstance(division);
            for (i = 0; i < numOfInstance; i++)
            {
                ProductInfoDllaccess.PI_GetProductInfo(division, i, ref ProductInfo);

                // Select avalable N2K sources
                if (AvailableListUp(division, ProductInfo))
                {
                    // The NAME field is read to obtain the manufacturer code used for the
                    // "LORSATRO" priority entry.
                    ProductInfoDllaccess.PI_Get2kNameField(ProductInfo.uniqueID, ref NF);
                    //Get 8byte UniqueID character string
                    tmpId = "";
                    for (k = 0; k < ProductInfoDllaccess.PI_UNIQUE_ID_LEN; k++)
                    {
                        tmpId += ProductInfo.uniqueID[k].ToString("x2");
                    }
                    //Exclude Null Unique ID
                    if (("0000ffffffffffff" != tmpId) && ("0000000000000000" != tmpId))
                    {
                        uniqueIDList[idx] = tmpId;
                        productNameList[idx] = ProductInfo.name;
                        // Taken from the NAME field read for this same device just above, so names
                        // and codes stay paired by index.
                        manufacturerCodeList[idx] = NF.ManufactureCode;
                        idx++;
                    }
                }
            }

            // Counts devices placed across both stages and ends as the length of the output list.
            int uniqueIDOutputIdx = 0;
            bool copy;
            // With no collected device both stages are skipped and the result is "".
            if (idx > 0)
            {

                //Set Lorsatro Equipment Stage
                string[] productNamePriorityList = priorityProductNameList.Split(_Separator[0]);
                // Stage one walks the priority entries in order, and for each the inner loop stops
                // at the first fitting device. When two devices share a name, only the
                // earlier-discovered one gets the slot. Example: priority "Q;P;V" with V the
                // virtual entry, and devices d0=R (virtual code), d1=P, d2=Q, d3=S. Stage one
                // gives d2, d1, d0, and stage two adds d3.
                for (i = 0; i < productNamePriorityList.Length; i++)
                {
                    for (int j = 0; j < idx; j++)
                    {
                        // The virtual "LORSATRO" entry matches the first device with the Lorsatro
                        // manufacturer code whose own product name is not already in the priority
                        // list. Named products keep their own slot instead.
                        if (productNamePriorityList[i] == VirtualProductNameForLorsatroEquipment)
                        {
                            //Is Lorsatro manufacturer code?
                            if (manufacturerCodeList[j] == ManufactureCodeForLorsatro)
                            {
                                // A code-matching device whose own name also appears in the
                                // priority list is passed over for the virtual slot. For example,
                                // with priority "Q;V" and d0=Q carrying the code, V skips d0 and
                                // takes the next code-matching device, or none.
                                bool existSameProduct = false;
                                for (int s = 0; s < productNamePriorityList.Length; s++)
                                {
                                    //if exits equipment for the priority table self.
                                    if (productNameList[j] == productNamePriorityList[s])
                                    {
                                        existSameProduct = true;
                                        break;
                                    }
                                }
                                //Not set for self setting equipment
                                if (existSameProduct)
                                {
                                    // Skips this device and keeps looking for another
                                    // Lorsatro-coded device for the same virtual entry.
                                    continue;
                                }
                                // Filling the virtual slot ends the search for this entry, so one
                                // virtual entry places at most one device.
                                uniqueIDOutputList[uniqueIDOutputIdx] = uniqueIDList[j];
                                uniqueIDOutputIdx++;
                                break;
                            }
                        }
                        else if (productNameList[j] == productNamePriorityList[i])
                        {
                            // A named entry likewise places at most one device: the first whose
                            // product name matches exactly, case included.
                            uniqueIDOutputList[uniqueIDOutputIdx] = uniqueIDList[j];
                            uniqueIDOutputIdx++;
                            break;
                        }
                    }
                }

                //Set Other Stage
                for (i = 0; i < idx; i++)
                {
                    // Stage two appends a device only if its ID text is not already in the output,
                    // keeping discovery order for the remainder.
                    copy = true;
                    if (uniqueIDOutputIdx > 0)
                    {
                        for (int j = 0; j < uniqueIDOutputIdx; j++)
                        {
                            if (uniqueIDList[i] == uniqueIDOutputList[j])
                            {
                                copy = false;
                                break;
                            }
                        }
                        if (copy)
                        {
                            uniqueIDOutputList[uniqueIDOutputIdx] = uniqueIDList[i];
                            uniqueIDOutputIdx++;
                        }
                    }
                    else
                    {
                        // When stage one placed nothing, every collected device is copied straight
                        // across, which gives the same result the duplicate check would.
                        uniqueIDOutputList[uniqueIDOutputIdx] = uniqueIDList[i];
                        uniqueIDOutputIdx++;
                    }
                }
            }

            //Create Output List
            for (i = 0; i < uniqueIDOutputIdx; i++)
            {
                //not write 1st separator
                if (i != 0)
                {
                    strBuffer.Append(";");
                }
                strBuffer.Append("Id");
                // Id numbers are output positions, not native instance indexes, so after sorting
                // "Id0" is the highest-priority device present.
                strBuffer.Append(i);
                strBuffer.Append("=");
                strBuffer.Append(uniqueIDOutputList[i]);
            }

            return strBuffer.ToString();
        }
        /// <summary>
        /// Same output shape as getDataSourceList, with a different filter: a device is listed only
        /// if PI_IsAvailableDivision finds the division in its state flags, whatever its Navtex
        /// flag. The ...SourceAvailableList properties use this unsorted list.
        /// </summary>
        private static string getDataSourceAvailableList(ProductInfoDllaccess.DIVISION division)
        {
            StringBuilder strBuffer = new StringBuilder();
            string tmpId = "";
            byte i;
            byte j = 0;
            byte numOfInstance;
            ProductInfoDllaccess.PRODUCTINFO ProductInfo = new ProductInfoDllaccess.PRODUCTINFO();
            ProductInfo.uniqueID = new byte[8];
            ProductInfo.division = new byte[16];
            ProductInfo.browser = new byte[2];
            numOfInstance = ProductInfoDllaccess.PI_GetNumOfInstance(division);
            for (i = 0; i < numOfInstance; i++)
            {
                ProductInfoDllaccess.PI_GetProductInfo(division, i, ref ProductInfo);
                // Select avalable N2K sources
                if (ProductInfoDllaccess.PI_IsAvailableDivision(division, ProductInfo.state))
                {
                    tmpId = "";
                    for (int k = 0; k < ProductInfoDllaccess.PI_UNIQUE_ID_LEN; k++)
                    {
                        tmpId += ProductInfo.uniqueID[k].ToString("x2");
                    }
                    //Exclude Null Unique ID
                    if( ("0000ffffffffffff" != tmpId) && ("0000000000000000" != tmpId))
                    {
                      //not write 1st separator
                      if (j != 0)
                      {
                          strBuffer.Append(";");
                      }

                      strBuffer.Append("Id");
                      strBuffer.Append(j);
                      strBuffer.Append("=");
                      strBuffer.Append(tmpId);
                      
                      ++j;
                    }
                }
            }
            return strBuffer.ToString();
        }

        //------------------------------------------------//
        // AvialableSensors								  //
        //------------------------------------------------//
        public string AvailableSensors
        {
            // Uses DIV_ALL, for which AvailableListUp passes every device, so only the two null-ID
            // patterns are filtered out.
            get
            {
                return getDataSourceList(ProductInfoDllaccess.DIVISION.DIV_ALL);
            }
        }

        //------------------------------------------------//
        // SensorInformation							  //
        //------------------------------------------------//
        public string SensorInformation
        {
            // Reads elements such as "Id=<hex>;Instance=<n>" or "Id=<hex>;NickName=<name>" in
            // order. An element containing "Id=" sets uniqueID. From then on every element, the Id
            // element included, is checked for "Instance=", "Nickname" and "NickName". Elements
            // before the first Id element are ignored.
            set
            {
                int index = 0;
                byte Inst;
                byte[] uniqueID = new Byte[ProductInfoDllaccess.PI_UNIQUE_ID_LEN];
                string[] splStr = value.Split(_Separator[0]);
                string[] splStr2;
                bool OK = false;
                for (int k = 0; k < splStr.Length; k += 1)
                {
                    // IndexOf finds "Id=" anywhere in the element and is case-sensitive. The ID is
                    // the text between the first and second '='.
                    index = splStr[k].IndexOf("Id=");
                    if (index >= 0)
                    {
                        splStr2 = splStr[k].Split('=');
                        byte[] uniqueIDStr = Encoding.ASCII.GetBytes(splStr2[1]);
                        // Needs at least 2 * PI_UNIQUE_ID_LEN hex characters. A later Id element
                        // replaces the ID used by the elements after it.
                        for (int i = 0; i < ProductInfoDllaccess.PI_UNIQUE_ID_LEN; i++)
                        {
                            uniqueID[i] = (byte)(HexToNum(uniqueIDStr[2 * i]) * 16);
                            uniqueID[i] += HexToNum(uniqueIDStr[2 * i + 1]);
                        }
                        OK = true;
                    }
                    if (OK)
                    {
                        index = splStr[k].IndexOf("Instance=");
                        if (index >= 0)
                        {
                            splStr2 = splStr[k].Split('=');
                            byte inst;
                            // Non-numeric text, or a number above 255, stops processing of the
                            // whole input, so later nickname elements are not applied.
                            if (!Byte.TryParse(splStr2[1], out inst))
                            {
                                break;
                            }

                            ProductInfoDllaccess.NAME_FIELD NF = new ProductInfoDllaccess.NAME_FIELD();
                            ProductInfoDllaccess.PI_Get2kNameField(uniqueID, ref NF);
                            // The current instance combines two NAME field parts as upper << 3 |
                            // lower, so upper 2 and lower 5 give 16 | 5 = 21.
                            Inst = (byte)((NF.DeviceInstanceUpper << 3) | NF.DeviceInstanceLower);
                            // An unchanged instance also ends the loop. With
                            // "Id=..;Instance=21;NickName=Bow" and a current instance of 21, the
                            // nickname is never set, so a nickname element must come before an
                            // Instance element to take effect.
                            if (inst == Inst)
                            {
                                break;
                            }
                            // Only MASTER can change instance number.
                            if (DataServer != "TRUE")
                            {
                                break;
                            }
                            NavControllerDllAccess.NvChangeDeviceInstance(uniqueID, inst);
                            // Returns right after the change, so elements after the Instance
                            // element are skipped here as well.
                            return;
                        }
                        // Both spellings are checked because IndexOf is case-sensitive, and an
                        // element matches only one of them, so the name is set once. The name is
                        // the second '='-separated part, so a name containing '=' is cut at that
                        // sign.
                        index = splStr[k].IndexOf("Nickname");
                        if (index >= 0)
                        {
                            splStr2 = splStr[k].Split('=');
                            ProductInfoDllaccess.PI_SetNickName(uniqueID, splStr2[1]);
                        }

                        index = splStr[k].IndexOf("NickName");
                        if (index >= 0)
                        {
                            splStr2 = splStr[k].Split('=');
                            ProductInfoDllaccess.PI_SetNickName(uniqueID, splStr2[1]);
                        }
                    }
                }
            }
        }

        //------------------------------------------------//
        // CanMapping									  //
        //------------------------------------------------//
        public string CanMapping
        {
            // For each element holding "NO=" followed by a number that fits in a byte, calls
            // PI_RestoreNmea2000Matrix with the element's position k and the ASCII bytes of the
            // whole input. The parsed number only decides whether the call happens. Example:
            // "A;NO=3;NO=x" makes one call, with index 1.
            set
            {
                int index = 0;
                string[] splStr = value.Split(_Separator[0]);
                string[] splStr2;
                byte uniqueID;
                // Replaced by the GetBytes result before each call, so its initial size does not
                // limit what is passed.
                byte[] setdatas= new byte[MaxNumOfSourceList];
                for (int k = 0; k < splStr.Length; k = k + 1)
                {
                    index = splStr[k].IndexOf("NO=");
                    if (index >= 0)
                    {
                        splStr2 = splStr[k].Split('=');
                        if (Byte.TryParse(splStr2[1], out uniqueID))
                        {
                          setdatas = Encoding.ASCII.GetBytes(value);
                          ProductInfoDllaccess.PI_RestoreNmea2000Matrix((byte)k, setdatas);
                        }
                    }
                }
            }
        }

        //=============================//
        // ResetPrimaryDataSourceSetting	//
        //=============================//
        public string ResetPrimaryDataSource
        {
            // The assigned value is ignored: any assignment clears Source and SourceTemp for every
            // name in AvailableDataSource, through the property setters and through StSetSetting.
            // Setters that call selectDataSource receive "", which has no '=', so no selection
            // changes; the other setters just store "".
            set
            {
              foreach (string str in AvailableDataSource)
              {
                //N2Ksource
                string val = str + "Source";
                Type type = typeof(SettingProperty);
                // GetProperty with only a name finds a public property. A name with no matching
                // property would give null, and prop.CanWrite would then throw. Every current
                // entry of AvailableDataSource has both properties.
                System.Reflection.PropertyInfo prop = type.GetProperty(val);
                if(prop.CanWrite)
                {
                  // A null index array addresses a non-indexed property.
                  prop.SetValue(this, string.Empty, null);
                  SettingsDllAccess.StSetSetting(val,string.Empty);
                }
                //TempSource
                val = str + "SourceTemp";
                type = typeof(SettingProperty);
                prop = type.GetProperty(val);
                if(prop.CanWrite)
                {
                  prop.SetValue(this, string.Empty, null);
                  SettingsDllAccess.StSetSetting(val,string.Empty);
                }
              }
            }
        }

        /// <summary>
        /// Joins AvailableDataSource with _Separator in array order; its 31 entries give 30
        /// separators.
        /// </summary>
        public string AvailableDataSourceList
        {
            get
            {
                string ret = "";
                for (int i = 0; i < AvailableDataSource.Length; i++)
                {
                    if (i != 0)
                    {
                        ret += SettingProperty._Separator;
                    }
                    ret += AvailableDataSource[i];
                }
                return ret;
            }
        }

        //------------------------------------------------//
        // 	PositionSetting							      //
        //------------------------------------------------//
        public string PositionSource
        {
            // Returns the last assigned text, null before the first assignment, whether or not
            // selectDataSource applied it.
            get
            {
                return _PositionSource;
            }
            set
            {
                // Selection runs before the value is stored and reports no result, so the text is
                // kept even when this unit is not the data server or the ID is unknown.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_GPS, value);
                _PositionSource = value;
            }
        }
        /// <summary>
        /// Selects into DIV_GPS exactly like PositionSource but stores into its own field, so the
        /// two values can differ.
        /// </summary>
        public string PositionSourceTemp
        {
            get
            {
                return _PositionSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_GPS, value);
                _PositionSourceTemp = value;
            }
        }
        /// <summary>
        /// Write-only: selects into DIV_GPS without storing, so PositionSource and
        /// PositionSourceTemp keep their values.
        /// </summary>
        public string PositionSourceOutput
        {
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_GPS, value);
            }
        }
        public string PositionSourceList
        {
            get
            {
                // PositionPriorityList fills in the defaults on first use, then the current
                // DIV_GPS devices are sorted by it.
                string retval = getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_GPS, PositionPriorityList);
                return retval;
            }
        }
        public string PositionSourceAvailableList
        {
            get
            {
                // Unsorted list of devices whose state flags include DIV_GPS.
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_GPS);
            }
        }
        /// <summary>
        /// Static, unlike the other ...Status properties. A NavDbGetData return of 0 means the item
        /// was read, and its status then indexes DataStatus, 0 giving "FALSE" and 1 giving "TRUE".
        /// Any other return gives "FALSE".
        /// </summary>
        public static string PositionStatus
        {
            get
            {
              NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
              navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
              if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_POS, ref navDbDataInfo, null) == 0)
              {
                  return DataStatus[navDbDataInfo.status];
              }

              return DataStatus[0]; // FALSE
            }
        }
        public string PositionPriorityList
        {
            get
            {
                // An empty or null field is rebuilt by appending each default entry with
                // _Separator between entries, so a, b, c give "a;b;c", and the result is cached.
                // Assigning "" brings the defaults back on the next read.
                if (string.IsNullOrEmpty(_PositionPriorityList))
                {
                    for (int i = 0; i < _DefaultPositionPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _PositionPriorityList += _Separator;
                        }
                        _PositionPriorityList += _DefaultPositionPriorityList[i];
                    }
                }
                return _PositionPriorityList;
            }
            set
            {
                // Any text is accepted. getSortedDataSourceList later splits it on _Separator[0]
                // and matches entries exactly and case-sensitively against product names, so a
                // misspelt name matches nothing and its devices fall to stage two.
                _PositionPriorityList = value;
            }
        }

        //------------------------------------------------//
        // MagneticVariationSetting					      //
        //------------------------------------------------//
        public string MagneticVariationSource
        {
            get
            {
                return _MagneticVariationSource;
            }
            set
            {
                // Same select-then-store order as PositionSource, for DIV_MAG_VALIATION, the
                // division that IsNN3Connected also scans.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_MAG_VALIATION, value);
                _MagneticVariationSource = value;
            }
        }
        public string MagneticVariationSourceTemp
        {
            get
            {
                return _MagneticVariationSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_MAG_VALIATION, value);
                _MagneticVariationSourceTemp = value;
            }
        }
        /// <summary>
        /// Selects without storing; the stored Source and SourceTemp text stay as they were.
        /// </summary>
        public string MagneticVariationSourceOutput
        {
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_MAG_VALIATION, value);
            }
        }
        public string MagneticVariationSourceList
        {
            get
            {
                // Sorts magnetic-variation devices by the eighteen-entry default unless a custom
                // list has been assigned.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_MAG_VALIATION, MagneticVariationPriorityList);
            }
        }
        public string MagneticVariationSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_MAG_VALIATION);
            }
        }
        public string MagneticVariationStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Same status rule as PositionStatus, but for the magnetic variation item and as
                // an instance member.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_VAR, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string MagneticVariationPriorityList
        {
            get
            {
                // Lazy default fill, identical in rule to PositionPriorityList.
                if (string.IsNullOrEmpty(_MagneticVariationPriorityList))
                {
                    for (int i = 0; i < _DefaultMagneticVariationPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _MagneticVariationPriorityList += _Separator;
                        }
                        _MagneticVariationPriorityList += _DefaultMagneticVariationPriorityList[i];
                    }
                }
                return _MagneticVariationPriorityList;
            }
            set
            {
                _MagneticVariationPriorityList = value;
            }
        }


        //------------------------------------------------//
        // 	SpeedAndCourseOverGroundSetting				  //
        //------------------------------------------------//
        public string SpeedAndCourseOverGroundSource
        {
            get
            {
                return _SpeedAndCourseOverGroundSource;
            }
            set
            {
                // Selects course and speed over ground with the same select-then-store order; the
                // getter returns the stored text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_COURSE_AND_SPEED_REF_G, value);
                _SpeedAndCourseOverGroundSource = value;
            }
        }
        public string SpeedAndCourseOverGroundSourceTemp
        {
            get
            {
                return _SpeedAndCourseOverGroundSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_COURSE_AND_SPEED_REF_G, value);
                _SpeedAndCourseOverGroundSourceTemp = value;
            }
        }
        public string SpeedAndCourseOverGroundSourceOutput
        {
            set
            {
                // Selects without storing any text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_COURSE_AND_SPEED_REF_G, value);
            }
        }
        public string SpeedAndCourseOverGroundSourceList
        {
            get
            {
                // Sorted by the twelve-entry default shared with position unless replaced.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_COURSE_AND_SPEED_REF_G, SpeedAndCourseOverGroundPriorityList);
            }
        }
        public string SpeedAndCourseOverGroundSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_COURSE_AND_SPEED_REF_G);
            }
        }
        public string SpeedAndCourseOverGroundStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // A return of 0 means the read succeeded and the status indexes DataStatus;
                // otherwise "FALSE".
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_COG_SOG, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string SpeedAndCourseOverGroundPriorityList
        {
            get
            {
                // Lazy default fill; assigning "" restores the defaults on the next read.
                if (string.IsNullOrEmpty(_SpeedAndCourseOverGroundPriorityList))
                {
                    for (int i = 0; i < _DefaultSpeedAndCourseOverGroundPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _SpeedAndCourseOverGroundPriorityList += _Separator;
                        }
                        _SpeedAndCourseOverGroundPriorityList += _DefaultSpeedAndCourseOverGroundPriorityList[i];
                    }
                }
                return _SpeedAndCourseOverGroundPriorityList;
            }
            set
            {
                _SpeedAndCourseOverGroundPriorityList = value;
            }
        }

        //------------------------------------------------//
        // XYSpeedOverGroundSetting       				  //
        //------------------------------------------------//
        public string XYSpeedOverGroundSource
        {
            get
            {
                return _XYSpeedOverGroundSource;
            }
            set
            {
                // XY speed over ground uses its own division and stores the text after selecting.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_G, value);
                _XYSpeedOverGroundSource = value;
            }
        }
        public string XYSpeedOverGroundSourceTemp
        {
            get
            {
                return _XYSpeedOverGroundSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_G, value);
                _XYSpeedOverGroundSourceTemp = value;
            }
        }
        public string XYSpeedOverGroundSourceOutput
        {
            set
            {
                // Selection only; no stored text changes.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_G, value);
            }
        }
        public string XYSpeedOverGroundSourceList
        {
            get
            {
                // Sorted view of the dual ground-speed division.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_G, XYSpeedOverGroundPriorityList);
            }
        }
        public string XYSpeedOverGroundSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_G);
            }
        }
        public string XYSpeedOverGroundStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the X speed over ground item; a failed read gives "FALSE".
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_SPEED_X_OVER_GROUND, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string XYSpeedOverGroundPriorityList
        {
            get
            {
                // Lazy default fill for the XY ground-speed list.
                if (string.IsNullOrEmpty(_XYSpeedOverGroundPriorityList))
                {
                    for (int i = 0; i < _DefaultXYSpeedOverGroundPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _XYSpeedOverGroundPriorityList += _Separator;
                        }
                        _XYSpeedOverGroundPriorityList += _DefaultXYSpeedOverGroundPriorityList[i];
                    }
                }
                return _XYSpeedOverGroundPriorityList;
            }
            set
            {
                _XYSpeedOverGroundPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	HeadingSetting						          //
        //------------------------------------------------//
        public string HeadingSource
        {
            get
            {
                return _HeadingSource;
            }
            set
            {
                // One value selects the same device for true heading, magnetic heading and
                // magnetic deviation. The three calls are independent, and each repeats the
                // data-server check.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_HEADING_T, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_HEADING_M, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_MAG_DEVIATION, value);
                _HeadingSource = value;
            }
        }
        public string HeadingSourceTemp
        {
            get
            {
                return _HeadingSourceTemp;
            }
            set
            {
                // The temporary setter performs the same three selections as HeadingSource.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_HEADING_T, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_HEADING_M, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_MAG_DEVIATION, value);
                _HeadingSourceTemp = value;
            }
        }
        public string HeadingSourceOutput
        {
            set
            {
                // Selects in all three heading-related divisions without storing the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_HEADING_T, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_HEADING_M, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_MAG_DEVIATION, value);
            }
        }
        public string HeadingSourceList
        {
            get
            {
                // Sorted and available lists are built from DIV_HEADING_T only, although the
                // setters select into three divisions.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_HEADING_T, HeadingPriorityList);
            }
        }
        public string HeadingSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_HEADING_T);
            }
        }
        public string HeadingStatus
        {
            get
            {
                // Gives "TRUE" when true heading reports 1, or when true heading reports 0 and
                // magnetic heading reports 1. A failed true heading read gives "FALSE", and so
                // does a failed magnetic read after a 0 status.
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();

                // If True heading data is valid, get myself heading status from navi DB.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_HEADING_T,
                                                ref navDbDataInfo,
                                                null) == 0)
                {
                    // Status 0 on true heading is not final; the same struct is reused for the
                    // magnetic heading read.
                    if (navDbDataInfo.status == 0)
                    {
                        if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_HEADING_M,
                            ref navDbDataInfo,
                            null) == 0)
                        {
                            return DataStatus[navDbDataInfo.status];
                        }
                        return DataStatus[0]; // FALSE
                    }
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string HeadingPriorityList
        {
            get
            {
                // Lazy default fill from the eight-entry heading default.
                if (string.IsNullOrEmpty(_HeadingPriorityList))
                {
                    for (int i = 0; i < _DefaultHeadingPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _HeadingPriorityList += _Separator;
                        }
                        _HeadingPriorityList += _DefaultHeadingPriorityList[i];
                    }
                }
                return _HeadingPriorityList;
            }
            set
            {
                _HeadingPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	SpeedThroughWaterSetting					  //
        //------------------------------------------------//
        public string SpeedThroughWaterSource
        {
            get
            {
                return _SpeedThroughWaterSource;
            }
            set
            {
                // Speed through water: selects, then stores, and the getter returns the stored
                // text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_SPEED_REF_W, value);
                _SpeedThroughWaterSource = value;
            }
        }
        public string SpeedThroughWaterSourceTemp
        {
            get
            {
                return _SpeedThroughWaterSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_SPEED_REF_W, value);
                _SpeedThroughWaterSourceTemp = value;
            }
        }
        public string SpeedThroughWaterSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_SPEED_REF_W, value);
            }
        }
        public string SpeedThroughWaterSourceList
        {
            get
            {
                // Sorted by the eleven-entry speed-through-water default unless replaced.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_SPEED_REF_W, SpeedThroughWaterPriorityList);
            }
        }
        public string SpeedThroughWaterSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_SPEED_REF_W);
            }
        }
        public string SpeedThroughWaterStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the speed-through-water item; a failed read gives "FALSE".
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_STW, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string SpeedThroughWaterPriorityList
        {
            get
            {
                // Lazy default fill for the speed-through-water list.
                if (string.IsNullOrEmpty(_SpeedThroughWaterPriorityList))
                {
                    for (int i = 0; i < _DefaultSpeedThroughWaterPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _SpeedThroughWaterPriorityList += _Separator;
                        }
                        _SpeedThroughWaterPriorityList += _DefaultSpeedThroughWaterPriorityList[i];
                    }
                }
                return _SpeedThroughWaterPriorityList;
            }
            set
            {
                _SpeedThroughWaterPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	XYSpeedThroughWaterSetting					  //
        //------------------------------------------------//
        public string XYSpeedThroughWaterSource
        {
            get
            {
                return _XYSpeedThroughWaterSource;
            }
            set
            {
                // Last of the items whose ...Source getter returns the stored text; later items
                // return "".
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_W, value);
                _XYSpeedThroughWaterSource = value;
            }
        }
        public string XYSpeedThroughWaterSourceTemp
        {
            get
            {
                return _XYSpeedThroughWaterSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_W, value);
                _XYSpeedThroughWaterSourceTemp = value;
            }
        }
        public string XYSpeedThroughWaterSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_W, value);
            }
        }
        public string XYSpeedThroughWaterSourceList
        {
            get
            {
                // Sorted view of the dual water-speed division.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_W, XYSpeedThroughWaterPriorityList);
            }
        }
        public string XYSpeedThroughWaterSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_DUAL_SPEED_REF_W);
            }
        }
        public string XYSpeedThroughWaterStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Reads NV_ITEM_PFI_INFO_INDEX_002; a failed read gives "FALSE".
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_PFI_INFO_INDEX_002, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string XYSpeedThroughWaterPriorityList
        {
            get
            {
                if (string.IsNullOrEmpty(_XYSpeedThroughWaterPriorityList))
                {
                    // The default comes from _DriftXYSpeedThroughWaterPriorityList, the array
                    // declared next to the XY through-water fields.
                    for (int i = 0; i < _DriftXYSpeedThroughWaterPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _XYSpeedThroughWaterPriorityList += _Separator;
                        }
                        _XYSpeedThroughWaterPriorityList += _DriftXYSpeedThroughWaterPriorityList[i];
                    }
                }
                return _XYSpeedThroughWaterPriorityList;
            }
            set
            {
                _XYSpeedThroughWaterPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	DriftSetting								  //
        //------------------------------------------------//
        public string DriftSource
        {
            // Returns "" whatever was assigned; the value is kept only in _DriftSource.
            // DriftSourceTemp, by contrast, returns its stored value.
            get
            {
                return string.Empty;
            }
            set
            {
                // Drift and Current both select into DIV_CURRENT, so setting either replaces the
                // selection made through the other.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_CURRENT, value);
                _DriftSource = value;
            }
        }
        public string DriftSourceTemp
        {
            get
            {
                return _DriftSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_CURRENT, value);
                _DriftSourceTemp = value;
            }
        }
        public string DriftSourceOutput
        {
            set
            {
                // Selection only, into the division shared with Current.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_CURRENT, value);
            }
        }
        public string DriftSourceList
        {
            get
            {
                // Uses the drift priority list over DIV_CURRENT; CurrentSourceList sorts the same
                // devices by the current priority list.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_CURRENT, DriftPriorityList);
            }
        }
        public string DriftSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_CURRENT);
            }
        }
        public string DriftStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Drift and Current read the same navigation item, NV_ITEM_CURRENT.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_CURRENT, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string DriftPriorityList
        {
            get
            {
                // Lazy default fill; the default is the single virtual entry.
                if (string.IsNullOrEmpty(_DriftPriorityList))
                {
                    for (int i = 0; i < _DefaultDriftPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _DriftPriorityList += _Separator;
                        }
                        _DriftPriorityList += _DefaultDriftPriorityList[i];
                    }
                }
                return _DriftPriorityList;
            }
            set
            {
                _DriftPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	CurrentSetting								  //
        //------------------------------------------------//
        public string CurrentSource
        {
            get
            {
                // Returns "" regardless of the stored _CurrentSource.
                return string.Empty; 
            }
            set
            {
                // Same division as Drift, so the last of the two to be set determines the
                // selection.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_CURRENT, value);
                _CurrentSource = value;
            }
        }
        public string CurrentSourceTemp
        {
            get
            {
                return _CurrentSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_CURRENT, value);
                _CurrentSourceTemp = value;
            }
        }
        public string CurrentSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_CURRENT, value);
            }
        }
        public string CurrentSourceList
        {
            get
            {
                // Same devices as DriftSourceList, sorted by the current priority list instead.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_CURRENT, CurrentPriorityList);
            }
        }
        public string CurrentSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_CURRENT);
            }
        }
        public string CurrentStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Same navigation item as DriftStatus.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_CURRENT, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string CurrentPriorityList
        {
            get
            {
                // Lazy default fill for current.
                if (string.IsNullOrEmpty(_CurrentPriorityList))
                {
                    for (int i = 0; i < _DefaultCurrentPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _CurrentPriorityList += _Separator;
                        }
                        _CurrentPriorityList += _DefaultCurrentPriorityList[i];
                    }
                }
                return _CurrentPriorityList;
            }
            set
            {
                _CurrentPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	DateTimeSetting								  //
        //------------------------------------------------//
        public string DateTimeSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the date and time source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_TIME_AND_DATE, value);
                _DateTimeSource = value;
            }
        }
        public string DateTimeSourceTemp
        {
            get
            {
                return _DateTimeSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_TIME_AND_DATE, value);
                _DateTimeSourceTemp = value;
            }
        }
        public string DateTimeSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_TIME_AND_DATE, value);
            }
        }
        public string DateTimeSourceList
        {
            get
            {
                // Sorted by the seventeen-entry date/time default unless replaced.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_TIME_AND_DATE, DateTimePriorityList);
            }
        }
        public string DateTimeSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_TIME_AND_DATE);
            }
        }
        public string DateTimeStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the time and date item.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_TIME_AND_DATE, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string DateTimePriorityList
        {
            get
            {
                // Lazy default fill for date/time.
                if (string.IsNullOrEmpty(_DateTimePriorityList))
                {
                    for (int i = 0; i < _DefaultDateTimePriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _DateTimePriorityList += _Separator;
                        }
                        _DateTimePriorityList += _DefaultDateTimePriorityList[i];
                    }
                }
                return _DateTimePriorityList;
            }
            set
            {
                _DateTimePriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	DepthSetting								  //
        //------------------------------------------------//
        public string DepthSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the depth source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DEPTH, value);
                _DepthSource = value;
            }
        }
        public string DepthSourceTemp
        {
            get
            {
                return _DepthSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DEPTH, value);
                _DepthSourceTemp = value;
            }
        }
        public string DepthSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DEPTH, value);
            }
        }
        public string DepthSourceList
        {
            get
            {
                // Sorted by the ten-entry depth default unless replaced.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_DEPTH, DepthPriorityList);
            }
        }
        public string DepthSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_DEPTH);
            }
        }
        public string DepthStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the depth item; a failed read gives "FALSE".
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_DEPTH, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string DepthPriorityList
        {
            get
            {
                // Lazy default fill for depth.
                if (string.IsNullOrEmpty(_DepthPriorityList))
                {
                    for (int i = 0; i < _DefaultDepthPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _DepthPriorityList += _Separator;
                        }
                        _DepthPriorityList += _DefaultDepthPriorityList[i];
                    }
                }
                return _DepthPriorityList;
            }
            set
            {
                _DepthPriorityList = value;
            }
        }

        //------------------------------------------------//
        // AttitudeSetting						          //
        //------------------------------------------------//
        public string AttitudeSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // One value selects both roll/pitch and heave.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ROLL_PITCH, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_HEAVE, value);
                _AttitudeSource = value;
            }
        }
        public string AttitudeSourceTemp
        {
            get
            {
                return _AttitudeSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ROLL_PITCH, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_HEAVE, value);
                _AttitudeSourceTemp = value;
            }
        }
        public string AttitudeSourceOutput
        {
            set
            {
                // Selects both attitude divisions without storing.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ROLL_PITCH, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_HEAVE, value);
            }
        }
        public string AttitudeSourceList
        {
            get
            {
                // Lists use DIV_ROLL_PITCH only, so a device offering heave alone does not appear
                // here.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_ROLL_PITCH, AttitudePriorityList);
            }
        }
        public string AttitudeSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_ROLL_PITCH);
            }
        }
        public string AttitudeStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status reflects roll/pitch only, not heave.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_ROLL_PITCH, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string AttitudePriorityList
        {
            get
            {
                // Lazy default fill from the four-entry attitude default.
                if (string.IsNullOrEmpty(_AttitudePriorityList))
                {
                    for (int i = 0; i < _DefaultAttitudePriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _AttitudePriorityList += _Separator;
                        }
                        _AttitudePriorityList += _DefaultAttitudePriorityList[i];
                    }
                }
                return _AttitudePriorityList;
            }
            set
            {
                _AttitudePriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	RudderSetting								  //
        //------------------------------------------------//
        public string RudderSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the rudder source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_RUDDER, value);
                _RudderSource = value;
            }
        }
        public string RudderSourceTemp
        {
            get
            {
                return _RudderSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_RUDDER, value);
                _RudderSourceTemp = value;
            }
        }
        public string RudderSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_RUDDER, value);
            }
        }
        public string RudderSourceList
        {
            get
            {
                // With the one-entry default, at most one code-matching device is placed first and
                // the rest follow in discovery order.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_RUDDER, RudderPriorityList);
            }
        }
        public string RudderSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_RUDDER);
            }
        }
        public string RudderStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the rudder item.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_RUDDER, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }

                return DataStatus[0]; // FALSE
            }
        }
        public string RudderPriorityList
        {
            get
            {
                // Lazy default fill for rudder.
                if (string.IsNullOrEmpty(_RudderPriorityList))
                {
                    for (int i = 0; i < _DefaultRudderPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _RudderPriorityList += _Separator;
                        }
                        _RudderPriorityList += _DefaultRudderPriorityList[i];
                    }
                }
                return _RudderPriorityList;
            }
            set
            {
                _RudderPriorityList = value;
            }
        }

        //------------------------------------------------//
        // SeaSurfaceTemperatureSetting					  //
        //------------------------------------------------//
        public string SeaSurfaceTemperatureSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the water temperature source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WATER_TEMP, value);
                _SeaSurfaceTemperatureSource = value;
            }
        }
        public string SeaSurfaceTemperatureSourceTemp
        {
            get
            {
                return _SeaSurfaceTemperatureSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WATER_TEMP, value);
                _SeaSurfaceTemperatureSourceTemp = value;
            }
        }
        public string SeaSurfaceTemperatureSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WATER_TEMP, value);
            }
        }
        public string SeaSurfaceTemperatureSourceList
        {
            get
            {
                // Sorted by the eleven-entry default shared with speed through water.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_WATER_TEMP, SeaSurfaceTemperaturePriorityList);
            }
        }
        public string SeaSurfaceTemperatureSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_WATER_TEMP);
            }
        }
        public string SeaSurfaceTemperatureStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the water temperature item.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_WATER_TEMP_C, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string SeaSurfaceTemperaturePriorityList
        {
            get
            {
                // Lazy default fill for sea surface temperature.
                if (string.IsNullOrEmpty(_SeaSurfaceTemperaturePriorityList))
                {
                    for (int i = 0; i < _DefaultSeaSurfaceTemperaturePriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _SeaSurfaceTemperaturePriorityList += _Separator;
                        }
                        _SeaSurfaceTemperaturePriorityList += _DefaultSeaSurfaceTemperaturePriorityList[i];
                    }
                }
                return _SeaSurfaceTemperaturePriorityList;
            }
            set
            {
                _SeaSurfaceTemperaturePriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	AtmosphericPressureSetting					  //
        //------------------------------------------------//
        public string AtmosphericPressureSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the atmospheric pressure source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ATMOSPHERIC_PRESSURE, value);
                _AtmosphericPressureSource = value;
            }
        }
        public string AtmosphericPressureSourceTemp
        {
            get
            {
                return _AtmosphericPressureSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ATMOSPHERIC_PRESSURE, value);
                _AtmosphericPressureSourceTemp = value;
            }
        }
        public string AtmosphericPressureSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ATMOSPHERIC_PRESSURE, value);
            }
        }
        public string AtmosphericPressureSourceList
        {
            get
            {
                // Sorted by the seven-entry pressure default unless replaced.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_ATMOSPHERIC_PRESSURE, AtmosphericPressurePriorityList);
            }
        }
        public string AtmosphericPressureSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_ATMOSPHERIC_PRESSURE);
            }
        }
        public string AtmosphericPressureStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the absolute pressure item.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_ABSOLUTE_PRESSURE, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string AtmosphericPressurePriorityList
        {
            get
            {
                // Lazy default fill for atmospheric pressure.
                if (string.IsNullOrEmpty(_AtmosphericPressurePriorityList))
                {
                    for (int i = 0; i < _DefaultAtmosphericPressurePriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _AtmosphericPressurePriorityList += _Separator;
                        }
                        _AtmosphericPressurePriorityList += _DefaultAtmosphericPressurePriorityList[i];
                    }
                }
                return _AtmosphericPressurePriorityList;
            }
            set
            {
                _AtmosphericPressurePriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	AirTemperatureSetting						  //
        //------------------------------------------------//
        public string AirTemperatureSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the air temperature source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_AIR_TEMP, value);
                _AirTemperatureSource = value;
            }
        }
        public string AirTemperatureSourceTemp
        {
            get
            {
                return _AirTemperatureSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_AIR_TEMP, value);
                _AirTemperatureSourceTemp = value;
            }
        }
        public string AirTemperatureSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_AIR_TEMP, value);
            }
        }
        public string AirTemperatureSourceList
        {
            get
            {
                // Sorted by the same seven-entry order as pressure.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_AIR_TEMP, AirTemperaturePriorityList);
            }
        }
        public string AirTemperatureSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_AIR_TEMP);
            }
        }
        public string AirTemperatureStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the air temperature item.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_AIR_TEMP_C, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string AirTemperaturePriorityList
        {
            get
            {
                // Lazy default fill for air temperature.
                if (string.IsNullOrEmpty(_AirTemperaturePriorityList))
                {
                    for (int i = 0; i < _DefaultAirTemperaturePriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _AirTemperaturePriorityList += _Separator;
                        }
                        _AirTemperaturePriorityList += _DefaultAirTemperaturePriorityList[i];
                    }
                }
                return _AirTemperaturePriorityList;
            }
            set
            {
                _AirTemperaturePriorityList = value;
            }
        }

        //------------------------------------------------//
        // DewPointSetting								  //
        //------------------------------------------------//
        public string DewPointSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the dew point source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DEW_POINT, value);
                _DewPointSource = value;
            }
        }
        public string DewPointSourceTemp
        {
            get
            {
                return _DewPointSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DEW_POINT, value);
                _DewPointSourceTemp = value;
            }
        }
        public string DewPointSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_DEW_POINT, value);
            }
        }
        public string DewPointSourceList
        {
            get
            {
                // Sorted view of the dew point division.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_DEW_POINT, DewPointPriorityList);
            }
        }
        public string DewPointSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_DEW_POINT);
            }
        }
        public string DewPointStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Reads NV_ITEM_PFI_INFO_INDEX_024.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_PFI_INFO_INDEX_024, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string DewPointPriorityList
        {
            get
            {
                // Lazy default fill for dew point.
                if (string.IsNullOrEmpty(_DewPointPriorityList))
                {
                    for (int i = 0; i < _DefaultDewPointPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _DewPointPriorityList += _Separator;
                        }
                        _DewPointPriorityList += _DefaultDewPointPriorityList[i];
                    }
                }
                return _DewPointPriorityList;
            }
            set
            {
                _DewPointPriorityList = value;
            }
        }

        //------------------------------------------------//
        // WindChillTemperatureSetting					  //
        //------------------------------------------------//
        public string WindChillTemperatureSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the wind chill source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_CHILL_TEMP, value);
                _WindChillTemperatureSource = value;
            }
        }
        public string WindChillTemperatureSourceTemp
        {
            get
            {
                return _WindChillTemperatureSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_CHILL_TEMP, value);
                _WindChillTemperatureSourceTemp = value;
            }
        }
        public string WindChillTemperatureSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_CHILL_TEMP, value);
            }
        }
        public string WindChillTemperatureSourceList
        {
            get
            {
                // Sorted view of the wind chill division.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_WIND_CHILL_TEMP, WindChillTemperaturePriorityList);
            }
        }
        public string WindChillTemperatureSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_WIND_CHILL_TEMP);
            }
        }
        public string WindChillTemperatureStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Reads NV_ITEM_PFI_INFO_INDEX_025.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_PFI_INFO_INDEX_025, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string WindChillTemperaturePriorityList
        {
            get
            {
                // Lazy default fill for wind chill.
                if (string.IsNullOrEmpty(_WindChillTemperaturePriorityList))
                {
                    for (int i = 0; i < _DefaultWindChillTemperaturePriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _WindChillTemperaturePriorityList += _Separator;
                        }
                        _WindChillTemperaturePriorityList += _DefaultWindChillTemperaturePriorityList[i];
                    }
                }
                return _WindChillTemperaturePriorityList;
            }
            set
            {
                _WindChillTemperaturePriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	HumiditySetting								  //
        //------------------------------------------------//
        public string HumiditySource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the humidity source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_RELATIVE_HUMIDITY, value);
                _HumiditySource = value;
            }
        }
        public string HumiditySourceTemp
        {
            get
            {
                return _HumiditySourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_RELATIVE_HUMIDITY, value);
                _HumiditySourceTemp = value;
            }
        }
        public string HumiditySourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_RELATIVE_HUMIDITY, value);
            }
        }
        public string HumiditySourceList
        {
            get
            {
                // Sorted view of the relative humidity division.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_RELATIVE_HUMIDITY, HumidityPriorityList);
            }
        }
        public string HumiditySourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_RELATIVE_HUMIDITY);
            }
        }
        public string HumidityStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Reads NV_ITEM_PFI_INFO_INDEX_018.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_PFI_INFO_INDEX_018, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string HumidityPriorityList
        {
            get
            {
                // Lazy default fill for humidity.
                if (string.IsNullOrEmpty(_HumidityPriorityList))
                {
                    for (int i = 0; i < _DefaultHumidityPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _HumidityPriorityList += _Separator;
                        }
                        _HumidityPriorityList += _DefaultHumidityPriorityList[i];
                    }
                }
                return _HumidityPriorityList;
            }
            set
            {
                _HumidityPriorityList = value;
            }
        }

        //------------------------------------------------//
        // RateOfTurnSetting							  //
        //------------------------------------------------//
        public string RateOfTurnSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the rate-of-turn source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_RATE_OF_TURN, value);
                _RateOfTurnSource = value;
            }
        }
        public string RateOfTurnSourceTemp
        {
            get
            {
                return _RateOfTurnSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_RATE_OF_TURN, value);
                _RateOfTurnSourceTemp = value;
            }
        }
        public string RateOfTurnSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_RATE_OF_TURN, value);
            }
        }
        public string RateOfTurnSourceList
        {
            get
            {
                // Sorted by the same eight-entry order as heading.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_RATE_OF_TURN, RateOfTurnPriorityList);
            }
        }
        public string RateOfTurnSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_RATE_OF_TURN);
            }
        }
        public string RateOfTurnStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the rate-of-turn item.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_RATE_OF_TURN, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string RateOfTurnPriorityList
        {
            get
            {
                // Lazy default fill for rate of turn.
                if (string.IsNullOrEmpty(_RateOfTurnPriorityList))
                {
                    for (int i = 0; i < _DefaultRateOfTurnPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _RateOfTurnPriorityList += _Separator;
                        }
                        _RateOfTurnPriorityList += _DefaultRateOfTurnPriorityList[i];
                    }
                }
                return _RateOfTurnPriorityList;
            }
            set
            {
                _RateOfTurnPriorityList = value;
            }
        }

        //------------------------------------------------//
        // OwnAisSetting							          //
        //------------------------------------------------//
        public string OwnAisSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Own-vessel AIS uses DIV_AIS_VDO; AisSource uses DIV_AIS_VDM, so the two choices
                // are independent.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_AIS_VDO, value);
                _OwnAisSource = value;
            }
        }
        public string OwnAisSourceTemp
        {
            get
            {
                return _OwnAisSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_AIS_VDO, value);
                _OwnAisSourceTemp = value;
            }
        }
        public string OwnAisSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_AIS_VDO, value);
            }
        }

        public string OwnAisSourceList
        {
            get
            {
                // Sorted by the seven-entry own-AIS default unless replaced.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_AIS_VDO, OwnAisPriorityList);
            }
        }
        public string OwnAisSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_AIS_VDO);
            }
        }
        public string OwnAisStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the own-vessel AIS item.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_AIS_VDO, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string OwnAisPriorityList
        {
            get
            {
                // Lazy default fill for own AIS.
                if (string.IsNullOrEmpty(_OwnAisPriorityList))
                {
                    for (int i = 0; i < _DefaultOwnAisPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _OwnAisPriorityList += _Separator;
                        }
                        _OwnAisPriorityList += _DefaultOwnAisPriorityList[i];
                    }
                }
                return _OwnAisPriorityList;
            }
            set
            {
                _OwnAisPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	AisSetting									  //
        //------------------------------------------------//
        public string AisSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the AIS source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_AIS_VDM, value);
                _AisSource = value;
            }
        }
        public string AisSourceTemp
        {
            get
            {
                return _AisSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_AIS_VDM, value);
                _AisSourceTemp = value;
            }
        }
        public string AisSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_AIS_VDM, value);
            }
        }
        public string AisSourceList
        {
            get
            {
                // Sorted view of the AIS division.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_AIS_VDM, AisPriorityList);
            }
        }
        public string AisSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_AIS_VDM);
            }
        }
        public string AisStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of the AIS item.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_AIS_VDM, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string AisPriorityList
        {
            get
            {
                // Lazy default fill for AIS.
                if (string.IsNullOrEmpty(_AisPriorityList))
                {
                    for (int i = 0; i < _DefaultAisPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _AisPriorityList += _Separator;
                        }
                        _AisPriorityList += _DefaultAisPriorityList[i];
                    }
                }
                return _AisPriorityList;
            }
            set
            {
                _AisPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	TrueWindAngleAndSpeedSetting				  //
        //------------------------------------------------//
        public string TrueWindAngleAndSpeedSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // TrueWindAngleAndSpeed, TrueWindDirection and TheoreticalWind all select into
                // DIV_WIND_REF_TRUE, so the last one set decides the selection for all three,
                // while each keeps its own stored text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, value);
                _TrueWindAngleAndSpeedSource = value;
            }
        }
        public string TrueWindAngleAndSpeedSourceTemp
        {
            get
            {
                return _TrueWindAngleAndSpeedSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, value);
                _TrueWindAngleAndSpeedSourceTemp = value;
            }
        }
        public string TrueWindAngleAndSpeedSourceOutput
        {
            set
            {
                // Selection only, into the shared true-wind division.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, value);
            }
        }
        public string TrueWindAngleAndSpeedSourceList
        {
            get
            {
                // Same devices as the other true-wind lists; only the priority list can differ.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, TrueWindAngleAndSpeedPriorityList);
            }
        }
        public string TrueWindAngleAndSpeedSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE);
            }
        }
        public string TrueWindAngleAndSpeedStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // The three true-wind items read the same navigation item,
                // NV_ITEM_WIND_TRUE_OR_GROUND.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_WIND_TRUE_OR_GROUND, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string TrueWindAngleAndSpeedPriorityList
        {
            get
            {
                // Lazy default fill from the nine-entry wind default.
                if (string.IsNullOrEmpty(_TrueWindAngleAndSpeedPriorityList))
                {
                    for (int i = 0; i < _DefaultTrueWindAngleAndSpeedPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _TrueWindAngleAndSpeedPriorityList += _Separator;
                        }
                        _TrueWindAngleAndSpeedPriorityList += _DefaultTrueWindAngleAndSpeedPriorityList[i];
                    }
                }
                return _TrueWindAngleAndSpeedPriorityList;
            }
            set
            {
                _TrueWindAngleAndSpeedPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	TrueWindDirectionSetting				      //
        //------------------------------------------------//
        public string TrueWindDirectionSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Shares DIV_WIND_REF_TRUE with the other true-wind items.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, value);
                _TrueWindDirectionSource = value;
            }
        }
        public string TrueWindDirectionSourceTemp
        {
            get
            {
                return _TrueWindDirectionSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, value);
                _TrueWindDirectionSourceTemp = value;
            }
        }
        public string TrueWindDirectionSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, value);
            }
        }
        public string TrueWindDirectionSourceList
        {
            get
            {
                // Sorted by the true-wind-direction priority list.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, TrueWindDirectionPriorityList);
            }
        }
        public string TrueWindDirectionSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE);
            }
        }
        public string TrueWindDirectionStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Same item as TrueWindAngleAndSpeedStatus.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_WIND_TRUE_OR_GROUND, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string TrueWindDirectionPriorityList
        {
            get
            {
                // Lazy default fill for true wind direction.
                if (string.IsNullOrEmpty(_TrueWindDirectionPriorityList))
                {
                    for (int i = 0; i < _DefaultTrueWindDirectionPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _TrueWindDirectionPriorityList += _Separator;
                        }
                        _TrueWindDirectionPriorityList += _DefaultTrueWindDirectionPriorityList[i];
                    }
                }
                return _TrueWindDirectionPriorityList;
            }
            set
            {
                _TrueWindDirectionPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	TheoreticalWindSetting				          //
        //------------------------------------------------//
        public string TheoreticalWindSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Also selects into DIV_WIND_REF_TRUE. This is the true-wind item listed in
                // AvailableDataSource, and so the one that ResetPrimaryDataSource clears.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, value);
                _TheoreticalWindSource = value;
            }
        }
        public string TheoreticalWindSourceTemp
        {
            get
            {
                return _TheoreticalWindSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, value);
                _TheoreticalWindSourceTemp = value;
            }
        }
        public string TheoreticalWindSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, value);
            }
        }
        public string TheoreticalWindSourceList
        {
            get
            {
                // Sorted by the theoretical-wind priority list.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE, TheoreticalWindPriorityList);
            }
        }
        public string TheoreticalWindSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_TRUE);
            }
        }
        public string TheoreticalWindStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Same item as the other true-wind statuses.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_WIND_TRUE_OR_GROUND, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string TheoreticalWindPriorityList
        {
            get
            {
                // Lazy default fill for theoretical wind.
                if (string.IsNullOrEmpty(_TheoreticalWindPriorityList))
                {
                    for (int i = 0; i < _DefaultTheoreticalWindPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _TheoreticalWindPriorityList += _Separator;
                        }
                        _TheoreticalWindPriorityList += _DefaultTheoreticalWindPriorityList[i];
                    }
                }
                return _TheoreticalWindPriorityList;
            }
            set
            {
                _TheoreticalWindPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	ApparentWindSetting						      //
        //------------------------------------------------//
        public string ApparentWindSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects the apparent wind source, then stores the text.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_APPARENT, value);
                _ApparentWindSource = value;
            }
        }
        public string ApparentWindSourceTemp
        {
            get
            {
                return _ApparentWindSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_APPARENT, value);
                _ApparentWindSourceTemp = value;
            }
        }
        public string ApparentWindSourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_APPARENT, value);
            }
        }
        public string ApparentWindSourceList
        {
            get
            {
                // Sorted view of the apparent wind division.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_APPARENT, ApparentWindPriorityList);
            }
        }
        public string ApparentWindSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_APPARENT);
            }
        }
        public string ApparentWindStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Reads NV_ITEM_WIND_GROUND_OR_RELATIVE, which VelocityMadeGoodStatus reads as
                // well.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_WIND_GROUND_OR_RELATIVE, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string ApparentWindPriorityList
        {
            get
            {
                // Lazy default fill for apparent wind.
                if (string.IsNullOrEmpty(_ApparentWindPriorityList))
                {
                    for (int i = 0; i < _DefaultApparentWindPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _ApparentWindPriorityList += _Separator;
                        }
                        _ApparentWindPriorityList += _DefaultApparentWindPriorityList[i];
                    }
                }
                return _ApparentWindPriorityList;
            }
            set
            {
                _ApparentWindPriorityList = value;
            }
        }

        //------------------------------------------------//
        // VelocityMadeGoodSetting						  //
        //------------------------------------------------//
        public string VelocityMadeGoodSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Only stores the text; unlike the other wind items, no division is selected.
                _VelocityMadeGoodSource = value;
            }
        }
        public string VelocityMadeGoodSourceTemp
        {
            get
            {
                return _VelocityMadeGoodSourceTemp;
            }
            set
            {
                // Stores the text without any selection.
                _VelocityMadeGoodSourceTemp = value;
            }
        }
        /// <summary>
        /// Accepts and discards assignments.
        /// </summary>
        public string VelocityMadeGoodSourceOutput
        {
            set
            {
            }
        }
        public string VelocityMadeGoodSourceList
        {
            get
            {
                // List, available list and status come from the apparent-wind division and item,
                // so they match the apparent wind results apart from the priority list used for
                // sorting.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_APPARENT, VelocityMadeGoodPriorityList);
            }
        }
        public string VelocityMadeGoodSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_WIND_REF_APPARENT);
            }
        }
        public string VelocityMadeGoodStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_WIND_GROUND_OR_RELATIVE, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string VelocityMadeGoodPriorityList
        {
            get
            {
                // Lazy default fill for velocity made good.
                if (string.IsNullOrEmpty(_VelocityMadeGoodPriorityList))
                {
                    for (int i = 0; i < _DefaultVelocityMadeGoodPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _VelocityMadeGoodPriorityList += _Separator;
                        }
                        _VelocityMadeGoodPriorityList += _DefaultVelocityMadeGoodPriorityList[i];
                    }
                }
                return _VelocityMadeGoodPriorityList;
            }
            set
            {
                _VelocityMadeGoodPriorityList = value;
            }
        }

        //------------------------------------------------//
        // FuelRateSetting								  //
        //------------------------------------------------//
        public string FuelRateSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Only stores the text; no division is selected.
                _FuelRateSource = value;
            }
        }
        public string FuelRateSourceTemp
        {
            get
            {
                return _FuelRateSourceTemp;
            }
            set
            {
                // Stores the text without any selection.
                _FuelRateSourceTemp = value;
            }
        }
        /// <summary>
        /// Accepts and discards assignments.
        /// </summary>
        public string FuelRateSourceOutput
        {
            set
            {
            }
        }
        public string FuelRateSourceList
        {
            get
            {
                // Lists come from DIV_ENGINE_1, the same devices as Engine1SourceList and
                // EngineSourceList.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1, FuelRatePriorityList);
            }
        }
        public string FuelRateSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1);
            }
        }
        public string FuelRateStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Same item as EngineStatus and Engine1Status.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_ENGINE, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string FuelRatePriorityList
        {
            get
            {
                // Lazy default fill for fuel rate.
                if (string.IsNullOrEmpty(_FuelRatePriorityList))
                {
                    for (int i = 0; i < _DefaultFuelRatePriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _FuelRatePriorityList += _Separator;
                        }
                        _FuelRatePriorityList += _DefaultFuelRatePriorityList[i];
                    }
                }
                return _FuelRatePriorityList;
            }
            set
            {
                _FuelRatePriorityList = value;
            }
        }

        //------------------------------------------------//
        // EngineSetting								  //
        //------------------------------------------------//
        public string EngineSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // One value selects all four engine divisions. Engine1Source to Engine4Source each
                // select one of them, and the last assignment per division wins.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_2, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_3, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_4, value);
                _EngineSource = value;
            }
        }
        public string EngineSourceTemp
        {
            get
            {
                return _EngineSourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_2, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_3, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_4, value);
                _EngineSourceTemp = value;
            }
        }
        public string EngineSourceOutput
        {
            set
            {
                // Selects all four engine divisions without storing.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_2, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_3, value);
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_4, value);
            }
        }

        public string EngineSourceList
        {
            get
            {
                // Lists cover DIV_ENGINE_1 only, although the setters select four divisions.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1, EnginePriorityList);
            }
        }
        public string EngineSourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1);
            }
        }
        public string EngineStatus
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Status of NV_ITEM_ENGINE.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_ENGINE, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string EnginePriorityList
        {
            get
            {
                // Lazy default fill for the combined engine item.
                if (string.IsNullOrEmpty(_EnginePriorityList))
                {
                    for (int i = 0; i < _DefaultEnginePriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _EnginePriorityList += _Separator;
                        }
                        _EnginePriorityList += _DefaultEnginePriorityList[i];
                    }
                }
                return _EnginePriorityList;
            }
            set
            {
                _EnginePriorityList = value;
            }
        }

        //------------------------------------------------//
        // Engine1Setting								  //
        //------------------------------------------------//
        public string Engine1Source
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects engine 1 only, overriding what EngineSource last set for that division.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1, value);
                _Engine1Source = value;
            }
        }
        public string Engine1SourceTemp
        {
            get
            {
                return _Engine1SourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1, value);
                _Engine1SourceTemp = value;
            }
        }
        public string Engine1SourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1, value);
            }
        }
        public string Engine1SourceList
        {
            get
            {
                // Sorted view of engine 1 devices by the engine-1 priority list.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1, Engine1PriorityList);
            }
        }
        public string Engine1SourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_1);
            }
        }
        public string Engine1Status
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Shares NV_ITEM_ENGINE with EngineStatus and FuelRateStatus.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_ENGINE, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string Engine1PriorityList
        {
            get
            {
                // Lazy default fill for engine 1.
                if (string.IsNullOrEmpty(_Engine1PriorityList))
                {
                    for (int i = 0; i < _DefaultEngine1PriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _Engine1PriorityList += _Separator;
                        }
                        _Engine1PriorityList += _DefaultEngine1PriorityList[i];
                    }
                }
                return _Engine1PriorityList;
            }
            set
            {
                _Engine1PriorityList = value;
            }
        }

        //------------------------------------------------//
        // Engine2Setting								  //
        //------------------------------------------------//
        public string Engine2Source
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects engine 2 only, overriding what EngineSource last set for that division.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_2, value);
                _Engine2Source = value;
            }
        }
        public string Engine2SourceTemp
        {
            get
            {
                return _Engine2SourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_2, value);
                _Engine2SourceTemp = value;
            }
        }
        public string Engine2SourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_2, value);
            }
        }
        public string Engine2SourceList
        {
            get
            {
                // Sorted view of engine 2 devices.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_2, Engine2PriorityList);
            }
        }
        public string Engine2SourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_2);
            }
        }
        public string Engine2Status
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Reads NV_ITEM_ENGINE2.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_ENGINE2, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string Engine2PriorityList
        {
            get
            {
                // Lazy default fill for engine 2.
                if (string.IsNullOrEmpty(_Engine2PriorityList))
                {
                    for (int i = 0; i < _DefaultEngine2PriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _Engine2PriorityList += _Separator;
                        }
                        _Engine2PriorityList += _DefaultEngine2PriorityList[i];
                    }
                }
                return _Engine2PriorityList;
            }
            set
            {
                _Engine2PriorityList = value;
            }
        }

        //------------------------------------------------//
        // Engine3Setting								  //
        //------------------------------------------------//
        public string Engine3Source
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects engine 3 only, overriding what EngineSource last set for that division.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_3, value);
                _Engine3Source = value;
            }
        }
        public string Engine3SourceTemp
        {
            get
            {
                return _Engine3SourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_3, value);
                _Engine3SourceTemp = value;
            }
        }
        public string Engine3SourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_3, value);
            }
        }
        public string Engine3SourceList
        {
            get
            {
                // Sorted view of engine 3 devices.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_3, Engine3PriorityList);
            }
        }
        public string Engine3SourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_3);
            }
        }
        public string Engine3Status
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Reads NV_ITEM_ENGINE3.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_ENGINE3, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string Engine3PriorityList
        {
            get
            {
                // Lazy default fill for engine 3.
                if (string.IsNullOrEmpty(_Engine3PriorityList))
                {
                    for (int i = 0; i < _DefaultEngine3PriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _Engine3PriorityList += _Separator;
                        }
                        _Engine3PriorityList += _DefaultEngine3PriorityList[i];
                    }
                }
                return _Engine3PriorityList;
            }
            set
            {
                _Engine3PriorityList = value;
            }
        }

        //------------------------------------------------//
        // Engine4Setting								  //
        //------------------------------------------------//
        public string Engine4Source
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Selects engine 4 only, overriding what EngineSource last set for that division.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_4, value);
                _Engine4Source = value;
            }
        }
        public string Engine4SourceTemp
        {
            get
            {
                return _Engine4SourceTemp;
            }
            set
            {
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_4, value);
                _Engine4SourceTemp = value;
            }
        }

        public string Engine4SourceOutput
        {
            set
            {
                // Selection only.
                selectDataSource(ProductInfoDllaccess.DIVISION.DIV_ENGINE_4, value);
            }
        }
        public string Engine4SourceList
        {
            get
            {
                // Sorted view of engine 4 devices.
                return getSortedDataSourceList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_4, Engine4PriorityList);
            }
        }

        public string Engine4SourceAvailableList
        {
            get
            {
                return getDataSourceAvailableList(ProductInfoDllaccess.DIVISION.DIV_ENGINE_4);
            }
        }
        public string Engine4Status
        {
            get
            {
                NavDBDllAccess.S_NAVDB_DATA_INFO navDbDataInfo;
                navDbDataInfo = new NavDBDllAccess.S_NAVDB_DATA_INFO();
                // Reads NV_ITEM_PFI_INFO_INDEX_031 rather than an ENGINE-named item.
                if (NavDBDllAccess.NavDbGetData((uint)NavDBDllAccess.ITEM_INDEX.NV_ITEM_PFI_INFO_INDEX_031, ref navDbDataInfo, null) == 0)
                {
                    return DataStatus[navDbDataInfo.status];
                }
                return DataStatus[0]; // FALSE
            }
        }
        public string Engine4PriorityList
        {
            get
            {
                // Lazy default fill for engine 4.
                if (string.IsNullOrEmpty(_Engine4PriorityList))
                {
                    for (int i = 0; i < _DefaultEngine4PriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _Engine4PriorityList += _Separator;
                        }
                        _Engine4PriorityList += _DefaultEngine4PriorityList[i];
                    }
                }
                return _Engine4PriorityList;
            }
            set
            {
                _Engine4PriorityList = value;
            }
        }

        //------------------------------------------------//
        // FuelLevelSetting								  //
        //------------------------------------------------//
        public string FuelLevelSource
        {
            get
            {
                // Returns "" whatever was assigned.
                return string.Empty;
            }
            set
            {
                // Only stores the text; no native call is made for fuel level.
                _FuelLevelSource = value;
            }
        }
        public string FuelLevelSourceTemp
        {
            get
            {
                return _FuelLevelSourceTemp;
            }
            set
            {
                _FuelLevelSourceTemp = value;
            }
        }
        /// <summary>
        /// Accepts and discards assignments.
        /// </summary>
        public string FuelLevelSourceOutput
        {
            set
            {
            }
        }
        /// <summary>
        /// Both lists return "" without querying any division.
        /// </summary>
        public string FuelLevelSourceList
        {
            get
            {
                return string.Empty;
            }
        }
        public string FuelLevelSourceAvailableList
        {
            get
            {
                return string.Empty;
            }
        }
        public string FuelLevelStatus
        {
            get
            {
                // Returns "FALSE" without reading the navigation database.
                return DataStatus[0]; // FALSE
            }
        }
        public string FuelLevelPriorityList
        {
            get
            {
                // Lazy default fill with the same rule as the other priority lists.
                if (string.IsNullOrEmpty(_FuelLevelPriorityList))
                {
                    for (int i = 0; i < _DefaultFuelLevelPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _FuelLevelPriorityList += _Separator;
                        }
                        _FuelLevelPriorityList += _DefaultFuelLevelPriorityList[i];
                    }
                }
                return _FuelLevelPriorityList;
            }
            set
            {
                _FuelLevelPriorityList = value;
            }
        }

        //------------------------------------------------//
        // 	TankSetting									  //
        //------------------------------------------------//
        public string TankSource
        {
          get 
          { 
            // Returns "" whatever was assigned.
            return String.Empty;
          }
          set
          {
            // Only stores the text; no native call is made for tanks.
            _TankSource = value;
          }
        }
        public string TankSourceTemp
        {
          get
          {
            return _TankSourceTemp;
          }
          set
          {
            _TankSourceTemp = value;
          }
        }
        public string TankSourceOutput
        {
          // Accepts and discards assignments.
          set
          {
          }
        }
        public string TankSourceList
        {
          get
          {
            // Both lists return "" without querying any division.
            return String.Empty;
          }
        }
        public string TankSourceAvailableList
        {
          get
          {
            return String.Empty;
          }
        }
        public string TankStatus
        {
          get
          {
            // Returns "FALSE" without reading the navigation database.
            return DataStatus[0];//FALSE
          }
        }
        public string TankPriorityList
        {
            get
            {
                // Lazy default fill with the same rule as the other priority lists.
                if (string.IsNullOrEmpty(_TankPriorityList))
                {
                    for (int i = 0; i < _DefaultTankPriorityList.Length; i++)
                    {
                        if (i != 0)
                        {
                            _TankPriorityList += _Separator;
                        }
                        _TankPriorityList += _DefaultTankPriorityList[i];
                    }
                }
                return _TankPriorityList;
            }
            set
            {
                _TankPriorityList = value;
            }
        }
        #region class specific access members

        #region constants
        #region memberprivate static read-only
        private static readonly string _Specifier = "G17";
        /// <summary>
        /// Setters split on _Separator[0], its first character only. Getters append the whole
        /// string, and the list builders write a literal ";". These stay consistent only while this
        /// value is the single character ";".
        /// </summary>
        private static readonly string _Separator = ";";
        /// <summary>
        /// Sizes the per-device arrays in getSortedDataSourceList and the initial buffer in
        /// CanMapping.
        /// </summary>
        private const int MaxNumOfSourceList = 100;

        /// <summary>
        /// NMEA 2000 manufacturer code compared with NAME_FIELD.ManufactureCode. A match lets a
        /// device fill the virtual "LORSATRO" priority slot.
        /// </summary>
        private const int ManufactureCodeForLorsatro = 0x73F;
        /// <summary>
        /// Must match the "LORSATRO" text used in the default priority lists, or the virtual slot
        /// never matches.
        /// </summary>
        private const string VirtualProductNameForLorsatroEquipment = "LORSATRO";
        #endregion

        #region properties private static read only
        #region equipment priority list for set DataSource
        /// <summary>
        /// In this class, ProductName_TZTBB is read by LcdTemperatureAlarmThreshold and the three
        /// ProductName_NN3_ names by IsNN3Connected. The default priority arrays spell names as
        /// literals, so editing a constant here changes no default list.
        /// </summary>
        private const string ProductName_SC30 = "SC-30";
        private const string ProductName_PG700 = "PG-700";
        private const string ProductName_GP33 = "GP-33";
        private const string ProductName_GP330B = "GP-330B";
        private const string ProductName_GP320B = "GP-320B";
        private const string ProductName_WS200 = "WS-200";
        private const string ProductName_FA50 = "FA-50";
        private const string ProductName_FA30 = "FA-30";
        private const string ProductName_FA150 = "FA-150";
        private const string ProductName_DST800 = "DST-800";
        private const string ProductName_DFF1 = "DFF1";
        private const string ProductName_BBDS1 = "BBDS1";
        private const string ProductName_DFF3 = "DFF3";
        private const string ProductName_FCV1150 = "FCV-1150";
        private const string ProductName_FI501 = "FI-501";
        private const string ProductName_FI502 = "FI-502";
        private const string ProductName_IFN2K2 = "IF-NMEA2K2";
        private const string ProductName_IFN2K1 = "IF-NMEA2K1";
        private const string ProductName_NN3PORT1 = "Port1";
        private const string ProductName_NN3PORT2 = "Port2";
        private const string ProductName_NN3PORT3 = "Port3";
        private const string ProductName_TZTBB = "TZTBB";
        private const string ProductName_TZT14 = "TZT14";
        private const string ProductName_TZT9 = "TZT9";
        /// <summary>
        /// IsNN3Connected tries ProductName_NN3_MFD8 first, then ProductName_NN3_MFD12, then this
        /// one, the reverse of their order here.
        /// </summary>
        private const string ProductName_NN3_MFDBB = "NavNet3D MFDBB";
        private const string ProductName_NN3_MFD12 = "NavNet3D MFD12";
        private const string ProductName_NN3_MFD8 = "NavNet3D MFD8";
        #endregion
        #endregion
        #endregion
        #endregion
    }
}

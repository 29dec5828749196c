using System;
using System.Runtime.InteropServices;
using DllAccess;
using System.Reflection;

namespace Ralsabex.Wrapper
{
    public class Settings
    {
		/// <summary>
		/// Settings structure that defines items properties
		/// </summary>
		public struct SettingInfo
		{
			public string Id;			// item ID
			public bool share;			// defines if item value needs to be shared
			public bool backup;			// defines if item value needs to be backuped
			public bool setAction;		// defines if item value will be set to its property
			public bool getAction;		// defines if item value will be get from its property
			public bool initialization; // defines item value needs to be restored at initialization


			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="id">item's ID</param>
			/// <param name="share">shared item?</param>
			/// <param name="backup">backup item?</param>
			/// <param name="setAction">set action to item?</param>
			/// <param name="getAction">get action from item?</param>
			/// <param name="initialization">restore item at initialization?</param>
			public SettingInfo(string id, bool share, bool backup, bool setAction, bool getAction, bool initialization)
			{
				Id = id;
				this.share = share;
				this.backup = backup;
				this.setAction = setAction;
				this.getAction = getAction;
				this.initialization = initialization;
			}
		}

		/// <summary>
		/// Additional functions structure
		/// </summary>
		public struct AdditionalFunction
		{
			public string Id;
			public string func; 

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="id">ID</param>
			/// <param name="func">function</param>
			public AdditionalFunction(string id, string func)
			{
				Id = id;
				this.func = func;
			}
		}


		private static SettingProperty _settingStatus = new SettingProperty();

		/// <summary>
		/// RALSABEX setting callback handle
		/// </summary>
		private static GCHandle _SettingCallbackHandle;

		/// <summary>
		/// Set setting callback handle
		/// </summary>
		private static GCHandle _SetSettingCallbackHandle;

		/// <summary>
		/// Get setting callback handle
		/// </summary>
		private static GCHandle _GetSettingCallbackHandle;

		/// <summary>
		/// Setting callback variable to be called internally
		/// </summary>
		private static SettingsDllAccess.SettingCallback _settingCallback;


		/// <summary>
		/// Setting Table
		/// Contain a set of items that are given by user
		/// </summary>
		public static SettingInfo[] SettingTable = new SettingInfo[2048];

		/// <summary>
		/// Overwrite setting table
		/// Contains items for overwriting the setting
		/// </summary>
		public static SettingInfo[] OverwriteSettingTable = new SettingInfo[] 
		{
			new SettingInfo("OutputPgnConf",					true,	true,	true,	true,	true),
			new SettingInfo("Ccrp.KeelDraft",					true,	true,	true,	false,	true),
			new SettingInfo("UnitSettings.MagneticHeadingDisplay",	true,	true,	true,	false,	true),
			new SettingInfo("UnitSettings.HeightUnit",			true,	true,	true,	false,	true),
			// Unit setting service
			new SettingInfo("UnitSettings.DepthUnit",			true,	true,	true,	false,	true),
			new SettingInfo("WifiSettings.WifiMode",			true,	true,	true,	false,	true),
		};

        public static SettingInfo[] NN4RALSABEXSettingTable = new SettingInfo[] 
		{
			new SettingInfo("ChartMaster",						false,	true,	true,	false,	true),
			new SettingInfo("GpsPositionX",						true,	true,	false,	false,	true),
			new SettingInfo("GpsPositionY",						true,	true,	false,	false,	true),
			new SettingInfo("ConningPositionX",					true,	true,	false,	false,	true),
			new SettingInfo("ConningPositionPort",				true,	true,	false,	false,	true),
			new SettingInfo("ConningPositionY",					true,	true,	false,	false,	true),
			new SettingInfo("ConningPositionBow",				true,	true,	false,	false,	true),
			new SettingInfo("ShipWidth",						true,	true,	false,	false,	true),
			new SettingInfo("ShipLength",						true,	true,	false,	false,	true),
			new SettingInfo("ShipKeelDraft",					true,	true,	false,	false,	true),
			new SettingInfo("TransducerDraft",					true,	true,	false,	false,	true),
			new SettingInfo("TransducerPositionX",				true,	true,	false,	false,	true),
			new SettingInfo("TransducerPositionPort",			true,	true,	false,	false,	true),
			new SettingInfo("TransducerPositionY",				true,	true,	false,	false,	true),
			new SettingInfo("TransducerPositionBow",			true,	true,	false,	false,	true),
			new SettingInfo("DemoMode",							false,	true,	true,	false,	true),
			new SettingInfo("InternalDemoFile",					false,	true,	true,	false,	true),
			new SettingInfo("ResetPrimaryDataSource",			false,	false,	true,	false,	false),
			new SettingInfo("AvailableDataSourceList",			false,	false,	false,	true,	false),
			new SettingInfo("AvailableSensors",					false,	false,	false,	true,	false),
			new SettingInfo("PositionSource",					true,	true,	true,	false,	true),
			new SettingInfo("PositionSourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("PositionSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("PositionSourceList",				false,	false,	false,	true,	false),
			new SettingInfo("PositionSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("PositionStatus",					false,	false,	false,	true,	false),
			new SettingInfo("PositionPriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("MagneticVariationSource",			true,	true,	true,	false,	true),
			new SettingInfo("MagneticVariationSourceTemp",		true, 	false,	true,	false,	true),
			new SettingInfo("MagneticVariationSourceOutput",	false,	false,	true,	false,	false),
			new SettingInfo("MagneticVariationSourceList",		false,	false,	false,	true,	false),
			new SettingInfo("MagneticVariationSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("MagneticVariationStatus",			false,	false,	false,	true,	false),
			new SettingInfo("MagneticVariationPriorityList",	false,	false,	false,	true,	false),
			new SettingInfo("SpeedAndCourseOverGroundSource",	true,	true,	true,	false,	true),
			new SettingInfo("SpeedAndCourseOverGroundSourceTemp",true,  false,	true,	false,	true),
			new SettingInfo("SpeedAndCourseOverGroundSourceOutput",		false,	false,	true,	false,	false),
			new SettingInfo("SpeedAndCourseOverGroundSourceList",		false,	false,	false,	true,	false),
			new SettingInfo("SpeedAndCourseOverGroundSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("SpeedAndCourseOverGroundStatus",			false,	false,	false,	true,	false),
			new SettingInfo("SpeedAndCourseOverGroundPriorityList",		false,	false,	false,	true,	false),
			new SettingInfo("XYSpeedOverGroundSource",			true,	false,	true,	false,	true),
			new SettingInfo("XYSpeedOverGroundSourceTemp",		true, 	false,	true,	false,	true),
			new SettingInfo("XYSpeedOverGroundSourceOutput",	false,	false,	true,	false,	false),
			new SettingInfo("XYSpeedOverGroundSourceList",		false,	false,	false,	true,	false),
			new SettingInfo("XYSpeedOverGroundSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("XYSpeedOverGroundStatus",			false,	false,	false,	true,	false),
			new SettingInfo("XYSpeedOverGroundPriorityList",	false,	false,	false,	true,	false),
			new SettingInfo("HeadingSource",					true,	true,	true,	false,	true),
			new SettingInfo("HeadingSourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("HeadingSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("HeadingSourceList",				false,	false,	false,	true,	false),
			new SettingInfo("HeadingSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("HeadingStatus",					false,	false,	false,	true,	false),
			new SettingInfo("HeadingPriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("SpeedThroughWaterSource",			true,	true,	true,	false,	true),
			new SettingInfo("SpeedThroughWaterSourceTemp",		true, 	false,	true,	false,	true),
			new SettingInfo("SpeedThroughWaterSourceOutput",	false,	false,	true,	false,	false),
			new SettingInfo("SpeedThroughWaterSourceList",		false,	false,	false,	true,	false),
			new SettingInfo("SpeedThroughWaterSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("SpeedThroughWaterStatus",			false,	false,	false,	true,	false),
			new SettingInfo("SpeedThroughWaterPriorityList",	false,	false,	false,	true,	false),
			new SettingInfo("XYSpeedThroughWaterSource",		true,	false,	true,	false,	true),
			new SettingInfo("XYSpeedThroughWaterSourceTemp",	true, 	false,	true,	false,	true),
			new SettingInfo("XYSpeedThroughWaterSourceList",	false,	false,	false,	true,	false),
			new SettingInfo("XYSpeedThroughWaterSourceOutput",	false,	false,	true,	false,	false),
			new SettingInfo("XYSpeedThroughWaterSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("XYSpeedThroughWaterStatus",		false,	false,	false,	true,	false),
			new SettingInfo("XYSpeedThroughWaterPriorityList",	false,	false,	false,	true,	false),
			new SettingInfo("DriftSource",						true,	true,	true,	false,	true),
			new SettingInfo("DriftSourceTemp",					true, 	false,	true,	false,	true),
			new SettingInfo("DriftSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("DriftSourceList",					false,	false,	false,	true,	false),
			new SettingInfo("DriftSourceAvailableList",			false,	false,	false,	true,	false),
			new SettingInfo("DriftStatus",						false,	false,	false,	true,	false),
			new SettingInfo("DriftPriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("CurrentSource",					true,	false,	true,	false,	true),
			new SettingInfo("CurrentSourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("CurrentSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("CurrentSourceList",				false,	false,	false,	true,	false),
			new SettingInfo("CurrentSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("CurrentStatus",					false,	false,	false,	true,	false),
			new SettingInfo("CurrentPriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("DateTimeSource",					true,	true,	true,	false,	true),
			new SettingInfo("DateTimeSourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("DateTimeSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("DateTimeSourceList",				false,	false,	false,	true,	false),
			new SettingInfo("DateTimeSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("DateTimeStatus",					false,	false,	false,	true,	false),
			new SettingInfo("DateTimePriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("DepthSource",						true,	true,	true,	false,	true),
			new SettingInfo("DepthSourceTemp",					true, 	false,	true,	false,	true),
			new SettingInfo("DepthSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("DepthSourceList",					false,	false,	false,	true,	false),
			new SettingInfo("DepthSourceAvailableList",			false,	false,	false,	true,	false),
			new SettingInfo("DepthStatus",						false,	false,	false,	true,	false),
			new SettingInfo("DepthPriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("AttitudeSource",					true,	true,	true,	false,	true),
			new SettingInfo("AttitudeSourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("AttitudeSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("AttitudeSourceList",				false,	false,	false,	true,	false),
			new SettingInfo("AttitudeSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("AttitudeStatus",					false,	false,	false,	true,	false),
			new SettingInfo("AttitudePriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("RudderSource",						true,	true,	true,	false,	true),
			new SettingInfo("RudderSourceTemp",					true, 	false,	true,	false,	true),
			new SettingInfo("RudderSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("RudderSourceList",					false,	false,	false,	true,	false),
			new SettingInfo("RudderSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("RudderStatus",						false,	false,	false,	true,	false),
			new SettingInfo("RudderPriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("SeaSurfaceTemperatureSource",		true,	true,	true,	false,	true),
			new SettingInfo("SeaSurfaceTemperatureSourceTemp",	true, 	false,	true,	false,	true),
			new SettingInfo("SeaSurfaceTemperatureSourceOutput",	false,	false,	true,	false,	false),
			new SettingInfo("SeaSurfaceTemperatureSourceList",		false,	false,	false,	true,	false),
			new SettingInfo("SeaSurfaceTemperatureSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("SeaSurfaceTemperatureStatus",			false,	false,	false,	true,	false),
			new SettingInfo("SeaSurfaceTemperaturePriorityList",	false,	false,	false,	true,	false),
			new SettingInfo("AtmosphericPressureSource",		true,	true,	true,	false,	true),
			new SettingInfo("AtmosphericPressureSourceTemp",	true, 	false,	true,	false,	true),
			new SettingInfo("AtmosphericPressurenSourceOutput",	false,	false,	true,	false,	false),
			new SettingInfo("AtmosphericPressureSourceList",	false,	false,	false,	true,	false),
			new SettingInfo("AtmosphericPressureSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("AtmosphericPressureStatus",		false,	false,	false,	true,	false),
			new SettingInfo("AtmosphericPressurePriorityList",	false,	false,	false,	true,	false),
			new SettingInfo("AirTemperatureSource",				true,	true,	true,	false,	true),
			new SettingInfo("AirTemperatureSourceTemp",			true, 	false,	true,	false,	true),
			new SettingInfo("AirTemperatureSourceOutput",		false,	false,	true,	false,	false),
			new SettingInfo("AirTemperatureSourceList",			false,	false,	false,	true,	false),
			new SettingInfo("AirTemperatureSourceAvailableList",false,	false,	false,	true,	false),
			new SettingInfo("AirTemperatureStatus",				false,	false,	false,	true,	false),
			new SettingInfo("AirTemperaturePriorityList",		false,	false,	false,	true,	false),
			new SettingInfo("DewPointSource",					true,	false,	true,	false,	true),
			new SettingInfo("DewPointSourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("DewPointSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("DewPointSourceList",				false,	false,	false,	true,	false),
			new SettingInfo("DewPointSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("DewPointStatus",					false,	false,	false,	true,	false),
			new SettingInfo("DewPointPriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("WindChillTemperatureSource",		true,	false,	true,	false,	true),
			new SettingInfo("WindChillTemperatureSourceTemp",	true, 	false,	true,	false,	true),
			new SettingInfo("WindChillTemperatureSourceOutput",	false,	false,	true,	false,	false),
			new SettingInfo("WindChillTemperatureSourceList",	false,	false,	false,	true,	false),
			new SettingInfo("WindChillTemperatureSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("WindChillTemperatureStatus",		false,	false,	false,	true,	false),
			new SettingInfo("WindChillTemperaturePriorityList",	false,	false,	false,	true,	false),
			new SettingInfo("HumiditySource",					true,	false,	true,	false,	true),
			new SettingInfo("HumiditySourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("HumiditySourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("HumiditySourceList",				false,	false,	false,	true,	false),
			new SettingInfo("HumiditySourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("HumidityStatus",					false,	false,	false,	true,	false),
			new SettingInfo("HumidityPriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("RateOfTurnSource",					true,	true,	true,	false,	true),
			new SettingInfo("RateOfTurnSourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("RateOfTurnSourceOutput",			false,	false,	true,	false,	false),
			new SettingInfo("RateOfTurnSourceList",				false,	false,	false,	true,	false),
			new SettingInfo("RateOfTurnSourceAvailableList",	false,	false,	false,	true,	false),
			new SettingInfo("RateOfTurnStatus",					false,	false,	false,	true,	false),
			new SettingInfo("RateOfTurnPriorityList",			false,	false,	false,	true,	false),
			new SettingInfo("OwnAisSource",						true,	false,	true,	false,	true),
			new SettingInfo("OwnAisSourceTemp",					true, 	false,	true,	false,	true),
			new SettingInfo("OwnAisSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("OwnAisSourceList",					false,	false,	false,	true,	false),
			new SettingInfo("OwnAisSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("OwnAisStatus",						false,	false,	false,	true,	false),
			new SettingInfo("OwnAisPriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("AisSource",						true,	false,	true,	false,	true),
			new SettingInfo("AisSourceTemp",					true, 	false,	true,	false,	true),
			new SettingInfo("AisSourceOutput",					false,	false,	true,	false,	false),
			new SettingInfo("AisSourceList",					false,	false,	false,	true,	false),
			new SettingInfo("AisSourceAvailableList",			false,	false,	false,	true,	false),
			new SettingInfo("AisStatus",						false,	false,	false,	true,	false),
			new SettingInfo("AisPriorityList",					false,	false,	false,	true,	false),
			new SettingInfo("TrueWindAngleAndSpeedSource",		true,	false,	true,	false,	true),
			new SettingInfo("TrueWindAngleAndSpeedSourceTemp",	true, 	false,	true,	false,	true),
			new SettingInfo("TrueWindAngleAndSpeedSourceOutput",	false,	false,	true,	false,	false),
			new SettingInfo("TrueWindAngleAndSpeedSourceList",		false,	false,	false,	true,	false),
			new SettingInfo("TrueWindAngleAndSpeedSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("TrueWindAngleAndSpeedStatus",			false,	false,	false,	true,	false),
			new SettingInfo("TrueWindAngleAndSpeedPriorityList",	false,	false,	false,	true,	false),
			new SettingInfo("TrueWindDirectionSource",			true,	false,	true,	false,	true),
			new SettingInfo("TrueWindDirectionSourceTemp",		true, 	false,	true,	false,	true),
			new SettingInfo("TrueWindDirectionSourceOutput",	false,	false,	true,	false,	false),
			new SettingInfo("TrueWindDirectionSourceList",		false,	false,	false,	true,	false),
			new SettingInfo("TrueWindDirectionSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("TrueWindDirectionStatus",			false,	false,	false,	true,	false),
			new SettingInfo("TrueWindDirectionPriorityList",	false,	false,	false,	true,	false),
			new SettingInfo("TheoreticalWindSource",			true,	true,	true,	false,	true),
			new SettingInfo("TheoreticalWindSourceTemp",		true, 	false,	true,	false,	true),
			new SettingInfo("TheoreticalWindSourceOutput",		false,	false,	true,	false,	false),
			new SettingInfo("TheoreticalWindSourceList",		false,	false,	false,	true,	false),
			new SettingInfo("TheoreticalWindSourceAvailableList",false,	false,	false,	true,	false),
			new SettingInfo("TheoreticalWindStatus",			false,	false,	false,	true,	false),
			new SettingInfo("TheoreticalWindPriorityList",		false,	false,	false,	true,	false),
			new SettingInfo("ApparentWindSource",				true,	true,	true,	false,	true),
			new SettingInfo("ApparentWindSourceTemp",			true, 	false,	true,	false,	true),
			new SettingInfo("ApparentWindSourceOutput",			false,	false,	true,	false,	false),
			new SettingInfo("ApparentWindSourceList",			false,	false,	false,	true,	false),
			new SettingInfo("ApparentWindSourceAvailableList",	false,	false,	false,	true,	false),
			new SettingInfo("ApparentWindStatus",				false,	false,	false,	true,	false),
			new SettingInfo("ApparentWindPriorityList",			false,	false,	false,	true,	false),
			new SettingInfo("VelocityMadeGoodSource",			true,	false,	true,	false,	true),
			new SettingInfo("VelocityMadeGoodSourceTemp",		true, 	false,	true,	false,	true),
			new SettingInfo("VelocityMadeGoodSourceOutput",		false,	false,	true,	false,	false),
			new SettingInfo("VelocityMadeGoodSourceList",		false,	false,	false,	true,	false),
			new SettingInfo("VelocityMadeGoodSourceAvailableList",false,false,	false,	true,	false),
			new SettingInfo("VelocityMadeGoodStatus",			false,	false,	false,	true,	false),
			new SettingInfo("VelocityMadeGoodPriorityList",		false,	false,	false,	true,	false),
			new SettingInfo("FuelRateSource",					true,	false,	true,	false,	true),
			new SettingInfo("FuelRateSourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("FuelRateSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("FuelRateSourceList",				false,	false,	false,	true,	false),
			new SettingInfo("FuelRateSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("FuelRateStatus",					false,	false,	false,	true,	false),
			new SettingInfo("FuelRatePriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("FuelLevelSource",					true,	false,	true,	false,	true),
			new SettingInfo("FuelLevelSourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("FuelLevelSourceOutput",			false,	false,	true,	false,	false),
			new SettingInfo("FuelLevelSourceList",				false,	false,	false,	true,	false),
			new SettingInfo("FuelLevelSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("FuelLevelStatus",					false,	false,	false,	true,	false),
			new SettingInfo("FuelLevelPriorityList",			false,	false,	false,	true,	false),
			new SettingInfo("EngineSource",						true,	true,	true,	false,	true),
			new SettingInfo("EngineSourceTemp",					true, 	false,	true,	false,	true),
			new SettingInfo("EngineSourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("EngineSourceList",					false,	false,	false,	true,	false),
			new SettingInfo("EngineSourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("EngineStatus",						false,	false,	false,	true,	false),
			new SettingInfo("EnginePriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("Engine1Source",					true,	false,	true,	false,	true),
			new SettingInfo("Engine1SourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("Engine1SourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("Engine1SourceList",				false,	false,	false,	true,	false),
			new SettingInfo("Engine1SourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("Engine1Status",					false,	false,	false,	true,	false),
			new SettingInfo("Engine1PriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("Engine2Source",					true,	false,	true,	false,	true),
			new SettingInfo("Engine2SourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("Engine2SourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("Engine2SourceList",				false,	false,	false,	true,	false),
			new SettingInfo("Engine2SourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("Engine2Status",					false,	false,	false,	true,	false),
			new SettingInfo("Engine2PriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("Engine3Source",					true,	false,	true,	false,	true),
			new SettingInfo("Engine3SourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("Engine3SourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("Engine3SourceList",				false,	false,	false,	true,	false),
			new SettingInfo("Engine3SourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("Engine3Status",					false,	false,	false,	true,	false),
			new SettingInfo("Engine3PriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("Engine4Source",					true,	false,	true,	false,	true),
			new SettingInfo("Engine4SourceTemp",				true, 	false,	true,	false,	true),
			new SettingInfo("Engine4SourceOutput",				false,	false,	true,	false,	false),
			new SettingInfo("Engine4SourceList",				false,	false,	false,	true,	false),
			new SettingInfo("Engine4SourceAvailableList",		false,	false,	false,	true,	false),
			new SettingInfo("Engine4Status",					false,	false,	false,	true,	false),
			new SettingInfo("Engine4PriorityList",				false,	false,	false,	true,	false),
			new SettingInfo("TankSource",						true,	false,	true,	false,	true),
			new SettingInfo("TankSourceTemp",					true, 	false,	true,	false,	true),
			new SettingInfo("TankSourceOutput",					false,	false,	true,	false,	false),
			new SettingInfo("TankSourceList",					false,	false,	false,	true,	false),
			new SettingInfo("TankSourceAvailableList",			false,	false,	false,	true,	false),
			new SettingInfo("TankStatus",						false,	false,	false,	true,	false),
			new SettingInfo("TankPriorityList",					false,	false,	false,	true,	false),
			new SettingInfo("Fan1AlarmThreshold",				true,	true,	true,	true,	true),
			new SettingInfo("Fan2AlarmThreshold",				true,	true,	true,	true,	true),
			new SettingInfo("Fan3AlarmThreshold",				false,	true,	true,	true,	true),
			new SettingInfo("LcdTemperatureAlarmThreshold",		true,	true,	true,	true,	true),
			new SettingInfo("CpuTemperatureAlarmThreshold",		true,	true,	true,	true,	true),
			new SettingInfo("InsidecaseTemperatureAlarmThreshold",true,	true,	true,	true,	true),
			new SettingInfo("BatteryLevelAlarmThreshold",		false,	false,	false,	true,	false),
			new SettingInfo("N2KStatus",						false,	false,	false,	true,	false),
			new SettingInfo("IsNN3Connected",					false,	false,	false,	true,	false),
			new SettingInfo("AckStatus",						true,	false,	true,	false,	false),
			new SettingInfo("SensorInformation",				false,	false,	true,	false,	false),
			new SettingInfo("CanMapping",						false,	false,	true,	false,	false),
			new SettingInfo("KeelDraft",						false,	true,	true,	false,	true),
			new SettingInfo("WifiMode",							false,	true,	true,	false,	true),
			new SettingInfo("FactoryTestStatus",				false,	false,	false,	false,	true),
		};


		/// <summary>
		/// This is the same array object as NN4RALSABEXSettingTable, not a copy, so changing an
		/// element through either name changes both. Every lookup, every index handed out by
		/// GetRALSABEXSettingId and the start-up loop in SettingInitialization go through this
		/// field.
		/// </summary>
		public static SettingInfo[] RALSABEXSettingTable = NN4RALSABEXSettingTable;

		/// <summary>
		/// The number of setting table structure inserted
		/// </summary>
		private static int _numOfSettingTable = 0;

		/// <summary>
		///  Additional function table
		/// </summary>
		private static AdditionalFunction[] AdditionalFuncTable = new AdditionalFunction[1024];

		/// <summary>
		/// The number of additional function structure inserted
		/// </summary>
		private static int _numOfAdditionalFunction = 0;


		public static int _SettingBackupMejorVersion = 1;

		public static int _SettingBackupMinorVersion = 1;

		private static int MaxParameterForRALSABEXSettings = 512;

		/// <summary>
		/// Get setting id's index in settingTable (search in OverwriteSetting table)
		/// </summary>
		/// <param name="id">Setting ID to search for</param>
		private static int GetOverwriteSettingIDIndex(string id)
		{
			int i;
			int index = -1;

			// Search for carried ID's index in the OverwriteSettingTable array
			for (i = 0; i < OverwriteSettingTable.Length; i++)
			{
				// The loop has no break, so if an ID appears more than once the last match is
				// returned. GetRALSABEXSettingIDIndex breaks on the first match instead. The table
				// is small and fixed, so scanning all of it costs little.
				if (OverwriteSettingTable[i].Id == id)
				{
					index = i;
				}
			}

			// Returns -1 when the ID is absent, including when id is null and no entry has a null
			// Id. Callers use -1 to mean the ID has no overwrite rule.
			return index;
		}

		/// <summary>
		/// Set setting id infomation to setting table
		/// </summary>
		/// <param name="id">Setting ID</param>
		/// <param name="share">Share or not</param>
		public static void SetSettingTable(string id, bool share)
		{
			int i;

			// Once 2048 IDs have been stored, further calls are dropped silently. The caller gets
			// no error and the ID gets no table entry.
			if (_numOfSettingTable < (SettingTable.Length))
			{
				SettingTable[_numOfSettingTable].Id = id;

				// An overwrite entry takes precedence over the share value the caller passed. In
				// that case all five flags are copied from OverwriteSettingTable.
				i = GetOverwriteSettingIDIndex(id);
				if (i != -1)
				{
					SettingTable[_numOfSettingTable].share = OverwriteSettingTable[i].share;
					SettingTable[_numOfSettingTable].backup = OverwriteSettingTable[i].backup;
					SettingTable[_numOfSettingTable].setAction = OverwriteSettingTable[i].setAction;
					SettingTable[_numOfSettingTable].getAction = OverwriteSettingTable[i].getAction;
					SettingTable[_numOfSettingTable].initialization = OverwriteSettingTable[i].initialization;
				}
				else
				{
					// For IDs with no overwrite entry, only share and backup are written.
					// setAction, getAction and initialization keep whatever the slot already held,
					// which is false for a slot never used before.
					SettingTable[_numOfSettingTable].share = share;
					SettingTable[_numOfSettingTable].backup = true;
				}

				// This counter only ever grows. No entry is removed or replaced, so registering
				// the same ID twice fills two slots.
				_numOfSettingTable++;
			}
		}
	
		/// <summary>
		/// Set additional function attributes
		/// </summary>
		/// <param name="id">Setting ID</param>
		/// <param name="func">function name</param>
		public static void InitializeAdditionalFunctions(string id, string func)
		{
			// The limit is 1024 entries, and registrations beyond it are dropped silently.
			// Duplicate IDs are kept, and SetAdditionalFunctions stops at the first of them whose
			// property resolves.
			if (_numOfAdditionalFunction < AdditionalFuncTable.Length)
			{
				AdditionalFuncTable[_numOfAdditionalFunction].Id = id;
				AdditionalFuncTable[_numOfAdditionalFunction].func = func;
                _numOfAdditionalFunction++;
			}
		}



		/// <summary>
		/// Set additional function parameters according to the additional function attributes table
		/// </summary>
		/// <param name="id">Setting ID</param>
		/// <param name="parameter">Setting value</param>
		public static void SetAdditionalFunctions(string id, string parameter)
		{
			int i;

			for (i = 0; i < _numOfAdditionalFunction; i++)
			{
				// ID Compare
				if (id == AdditionalFuncTable[i].Id)
				{
					// Get the function's information
					Type typ = typeof(SettingProperty);
					// The func string must be the name of a public property on SettingProperty. If
					// the name does not resolve, that entry is skipped and the search moves on to
					// later entries with the same ID.
					PropertyInfo pi = typ.GetProperty(AdditionalFuncTable[i].func);

					// Set parameter to the function property
					if (pi != null)
					{
						// The value is written to the single shared _settingStatus instance. The
						// property must accept a string, or SetValue throws.
						pi.SetValue(_settingStatus, parameter, null);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns 0 and the ID for an index from 0 to RALSABEXSettingTable.Length - 1. For any
		/// other index, including negatives, it returns -1 and sets id to string.Empty, because an
		/// out parameter must always be assigned.
		/// </summary>
		public static int GetRALSABEXSettingId(int index, out string id)
		{
			int retValue = -1;

			// values out of range
			if ( 0<=index && index < RALSABEXSettingTable.Length )
			{
				id = RALSABEXSettingTable[index].Id;
				retValue = 0;
			}
			else
			{
				id = string.Empty;
			}

			return retValue;
		}
		/// <summary>
		/// Get RALSABEX Setting ID's index (search in RalsabexSetting table)
		/// </summary>
		/// <param name="id">Setting ID to search for</param>
		private static int GetRALSABEXSettingIDIndex(string id)
		{
			int i;
			int index = -1;

			// Search for carried ID's index in the RalsabexSettingTable array
			for (i = 0; i < RALSABEXSettingTable.Length; i++)
			{
				if (RALSABEXSettingTable[i].Id == id)
				{
					index = i;
					// Stops at the first match, so a duplicate ID later in the table is never
					// found here.
					break;
				}
			}

			return index;
		}



		/// <summary>
		/// Callback function for RALSABEX item values
		/// </summary>
		/// <param name="id">Setting ID</param>
		public static void SettingCallbackFunc(string id) 
		{
			// Stays -1 if the property does not resolve. In that case neither table is consulted
			// in the undotted branch.
			int index = -1;
			string parameter;

			// A dotted ID such as "UnitSettings.DepthUnit" gives sKeyword = {"UnitSettings",
			// "DepthUnit"}. The first segment names the type and the last names the property. For
			// an ID like "A.B.C", the middle segment "B" is ignored.
			string[] sKeyword = id.Split('.');
			int lastIndex = sKeyword.Length - 1;

			if (sKeyword.Length == 1)
			{
				// Get the function's information
				Type typ = typeof(SettingProperty);
				// An undotted ID is looked up as a public property of SettingProperty with the
				// same name.
				PropertyInfo pi = typ.GetProperty(sKeyword[lastIndex]);

				// Get value from RALSABEX
				SettingsDllAccess.StGetSetting(id, out parameter);

				if (pi != null)
				{
					index = GetRALSABEXSettingIDIndex(id);
					if (index != -1)
					{
						// Check ID: Set action enable and writable
						if ((RALSABEXSettingTable[index].setAction)
							&& (pi.CanWrite))
						{
							// Set value to this RALSABEX setting ID
							pi.SetValue(_settingStatus, parameter, null);
						}
					}
				}

				// The overwrite table is consulted only when the property exists and the ID was
				// not found in RALSABEXSettingTable. An ID listed in both tables therefore follows
				// the RALSABEXSettingTable flags.
				if ((pi != null) && (index == -1))
				{
					index = GetOverwriteSettingIDIndex(id);
					if (index != -1)
					{
						if ((OverwriteSettingTable[index].setAction)
							&& (pi.CanWrite))
						{
							// Set value to this RALSABEX setting ID
							pi.SetValue(_settingStatus, parameter, null);
						}
					}
				}
			}
			else
			{
				// Dotted IDs are handled only if they are listed in OverwriteSettingTable. Other
				// dotted IDs are still read, then passed on to the additional functions and the
				// backup store.
				index = GetOverwriteSettingIDIndex(id);
				if (index != -1)
				{
					// Get the function's information
					Type typ = Type.GetType("Ralsabex.Wrapper." + sKeyword[0]);
					PropertyInfo pi = typ.GetProperty(sKeyword[lastIndex]);

					// Get value from RALSABEX
					SettingsDllAccess.StGetSetting(id, out parameter);

					if (pi != null)
					{
						// Check ID: Set action enable and writable
						if ((OverwriteSettingTable[index].setAction)
							&& (pi.CanWrite))
						{
							// A new instance is created on every call, so the value set here is
							// not kept on any stored object. Whatever lasting effect it has must
							// come from the property's setter itself. The type needs a public
							// parameterless constructor.
							object target = Activator.CreateInstance(typ);
							// Set value to this RALSABEX setting ID
							pi.SetValue(target, parameter, null);
						}
					}
				}
				else
				{
					// Get value from RALSABEX
					SettingsDllAccess.StGetSetting(id, out parameter);
				}
			}

			// Backup Item values into RALSABEX Setting value
			SetAdditionalFunctions(id, parameter);

			// Backup in Backup Manager
			BackupDllAccess.BkSetValue(id, parameter);
		}



		/// <summary>
		/// Settingchange callback function
		/// </summary>
		/// <param name="id">Setting ID</param>
		/// <param name="parameter">Setting value</param>
		private static void SetSettingCallback(string id, string parameter)
		{
			// Mirrors SettingCallbackFunc, except that the value comes in as an argument instead
			// of being read from the native module, and additional functions are not called.
			int index = -1;

			string[] sKeyword = id.Split('.');
			int lastIndex = sKeyword.Length - 1;

			if (sKeyword.Length == 1)
			{
				// Get the function's information
				Type typ = typeof(SettingProperty);
				PropertyInfo pi = typ.GetProperty(sKeyword[lastIndex]);

				if (pi != null)
				{
					index = GetRALSABEXSettingIDIndex(id);
					if (index != -1)
					{
						// Check ID: Set action enable and writable
						if ((RALSABEXSettingTable[index].setAction)
							&& (pi.CanWrite))
						{
							// Set value to this RALSABEX setting ID
							pi.SetValue(_settingStatus, parameter, null);
						}
					}
				}

				// As in SettingCallbackFunc, the overwrite entry is used only when the ID is
				// missing from RALSABEXSettingTable.
				if ((pi != null) && (index == -1))
				{
					index = GetOverwriteSettingIDIndex(id);
					if (index != -1)
					{
						if ((OverwriteSettingTable[index].setAction)
							&& (pi.CanWrite))
						{
							// Set value to this RALSABEX setting ID
							pi.SetValue(_settingStatus, parameter, null);
						}
					}
				}
			}
			else
			{
				// A dotted ID with no overwrite entry still reaches the backup call below, with
				// its value unchanged.
				index = GetOverwriteSettingIDIndex(id);
				if (index != -1)
				{
					// Get the function's information
					Type typ = Type.GetType("Ralsabex.Wrapper." + sKeyword[0]);
					PropertyInfo pi = typ.GetProperty(sKeyword[lastIndex]);

					if (pi != null)
					{
						// Check ID: Set action enable and writable
						if ((OverwriteSettingTable[index].setAction)
							&& (pi.CanWrite))
						{
							// A fresh instance is used here, as in SettingCallbackFunc, so the set
							// does not persist on any stored object.
							object target = Activator.CreateInstance(typ);
							// Set value to this RALSABEX setting ID
							pi.SetValue(target, parameter, null);
						}
					}
				}
			}

			// Backup on Back up Manager 
			BackupDllAccess.BkSetValue(id, parameter);
		}



		/// <summary>
		/// Getsettingchange callback function
		/// </summary>
		/// <param name="id">Setting ID</param>
		/// <param name="parameter">Setting value</param>
		private static string GetSettingCallback(string id, string parameter)
		{
			// The incoming parameter is returned unchanged unless a rule below replaces it.
			int index = -1;

			string[] sKeyword = id.Split('.');
			int lastIndex = sKeyword.Length - 1;

			if (sKeyword.Length == 1)
			{
				// Get the function's information
				Type typ = typeof(SettingProperty);
				PropertyInfo pi = typ.GetProperty(sKeyword[lastIndex]);

				if (pi != null)
				{
					index = GetRALSABEXSettingIDIndex(id);
					if (index != -1)
					{
						// Check ID: Share enable or has not parameter
						// Get action enable and readable
						if (!RALSABEXSettingTable[index].share || string.IsNullOrEmpty(parameter) )
							if ((RALSABEXSettingTable[index].getAction)
								&& (pi.CanRead))
							{
								// Get value from this RALSABEX setting ID
								parameter = (string)pi.GetValue(_settingStatus, null);
							}
					}
				}

				if ((pi != null) && (index == -1))
				{
					index = GetOverwriteSettingIDIndex(id);
					if (index != -1)
					{
						// Applies the same share and empty-value rule, but using the overwrite
						// entry. This only happens when the ID is missing from
						// RALSABEXSettingTable.
						if ( !OverwriteSettingTable[index].share || string.IsNullOrEmpty(parameter) )
						if ((OverwriteSettingTable[index].getAction)
							&& (pi.CanRead))
						{
							// Get value from this RALSABEX setting ID
							parameter = (string)pi.GetValue(_settingStatus, null);
						}
					}
				}
			}
			else
			{
				index = GetOverwriteSettingIDIndex(id);
				if (index != -1)
				{
					// Get the function's information
					Type typ = Type.GetType("Ralsabex.Wrapper." + sKeyword[0]);
					PropertyInfo pi = typ.GetProperty(sKeyword[lastIndex]);

					if (pi != null)
					{
						// Check ID: Get action enable and readable
						if ((OverwriteSettingTable[index].getAction)
							&& (pi.CanRead))
						{
							object target = Activator.CreateInstance(typ);
							// Get value from this RALSABEX setting ID
							parameter = (string)pi.GetValue(target, null);
						}
					}
				}
			}

			// Backup on Back up Manager 
			BackupDllAccess.BkSetValue(id, parameter);
			// The native module receives this string as the current value of the setting.
			return parameter;
		}



		/// <summary>
		/// Set a calling point of the setting change callback function from setting module
		/// </summary>
		/// <param name="id">Setting ID</param>
		public static void SetSettingCallback(string id)
		{
			// Before SettingInitialization has run, this does nothing.
			if (_settingCallback != null)
			{
				// Forwards to the delegate registered in SettingInitialization. With the usual
				// registration that is SettingCallbackFunc.
				_settingCallback(id);
			}
		}



		/// <summary>
		/// Settingchange callback handle initialization
		/// </summary>
		/// <param name="settingCallback">Setting callback function</param>
		public static void SettingInitialization(SettingsDllAccess.SettingCallback settingCallback)
		{
			//Stop the callback function garbage collection
			_SettingCallbackHandle = GCHandle.Alloc(settingCallback);
			// The GCHandle keeps the delegate reachable while native code holds a pointer to it.
			// Without it, the garbage collector could collect the delegate and a later native call
			// would jump into freed code. The handles are never freed here, so the delegates live
			// for the rest of the process.
			_settingCallback = settingCallback;

			// create managed delegate of setting callback
			SettingsDllAccess.SetCallback setCBFunc = new SettingsDllAccess.SetCallback(SetSettingCallback);
			// The set and get delegates are pinned for the same reason before they are passed to
			// native code.
			_SetSettingCallbackHandle = GCHandle.Alloc(setCBFunc);
			SettingsDllAccess.GetCallback getCBFunc = new SettingsDllAccess.GetCallback(GetSettingCallback);
			_GetSettingCallbackHandle = GCHandle.Alloc(getCBFunc);

			// The callbacks are registered before the loop. Native code may therefore call back
			// while the IDs are still being initialized, so every static table must already be
			// filled at this point.
			SettingsDllAccess.StRegisterSharedSettingCallback(settingCallback);
			SettingsDllAccess.StRegisterSetSettingCallback(setCBFunc);
			SettingsDllAccess.StRegisterGetSettingCallback(getCBFunc);


			// For each ID the order is: initialize the ID, register it for backup, restore the
			// stored value, then initialize it as shared. The stored value is set before the item
			// is made shared.
			for (int i = 0; i < RALSABEXSettingTable.Length; i++)
			{
				string parameter;

				// Initialize setting id
				SettingsDllAccess.StInitializeSettingID(RALSABEXSettingTable[i].Id);				
				

				if (RALSABEXSettingTable[i].backup)
				{
					// Register item to backup with backup manager
					int _SettingBackupMejorVersion = Settings._SettingBackupMejorVersion;
					int _SettingBackupMinorVersion = Settings._SettingBackupMinorVersion;

					// Each value may be up to 512 characters, the limit set by
					// MaxParameterForRALSABEXSettings. InitializeSettingId uses 3072 under the
					// "Settings" name instead.
					BackupDllAccess.BkRegisterObject("RALSABEXSettings", RALSABEXSettingTable[i].Id, MaxParameterForRALSABEXSettings, 2, 
												ref _SettingBackupMejorVersion, ref _SettingBackupMinorVersion);
					// Setting initialization from backup
					if(RALSABEXSettingTable[i].initialization)
					{
						// Get stored data from backup manager						
						BackupDllAccess.BkGetValue(RALSABEXSettingTable[i].Id, out parameter);

						// If stored data exist, set to RALSABEX module
						if (parameter != "")
						{
							SettingsDllAccess.StSetSetting(RALSABEXSettingTable[i].Id, parameter);
						}
					}
				}

				// Initialize RALSABEX item
				SettingsDllAccess.StInitializeSharedSetting(RALSABEXSettingTable[i].Id, RALSABEXSettingTable[i].share);
			}
		}

		/// <summary>
		/// Setting initialization for intialization list of overwrite settings again
		/// </summary>
		/// <param name="id">Recovery target ID from backup manager ID</param>
		public static void InitializingOverwriteSettings(string id)
		{
			string parameter;
			// IDs with no overwrite entry return at once, so calling this for any ID is harmless.
			int index = GetOverwriteSettingIDIndex(id);

			if (index < 0)
				return;
			// Setting initialization from backup
			if (OverwriteSettingTable[index].initialization)
			{
				// Get stored data from backup manager
				BackupDllAccess.BkGetValue(OverwriteSettingTable[index].Id, out parameter);

				// If stored data exist, set to RALSABEX module
				if (parameter != "")
				{
					// Runs after the shared initialization in InitializeSettingId, so the stored
					// value is applied a second time after that step.
					SettingsDllAccess.StSetSetting(OverwriteSettingTable[index].Id, parameter);
				}
			}
		}



		/// <summary>
		/// Setting ID initialization
		/// Backup information are required and set them to Ralsabex module
		/// </summary>
		/// <param name="id">Setting ID</param>
		/// <param name="network">Shared or not</param>
		/// <returns>Function returns value</returns>
		public static int InitializeSettingId(string id, bool network)
		{
			int result = -1;
			string parameter;

			SettingsDllAccess.ReturnValue status;

			// Initialize setting id
			status = SettingsDllAccess.StInitializeSettingID(id);

			// Backup registration and restore happen only if the native ID initialization
			// succeeded.
			if (status == SettingsDllAccess.ReturnValue.Success)
			{
				// Starting at 0 here, unlike the 1/1 used for RALSABEXSettings. Both values are
				// local, so they do not change the static fields.
				int _SettingBackupMejorVersion = 0;
				int _SettingBackupMinorVersion = 0;
                
				// Register to backup with backup manager
				BackupDllAccess.ReturnValue stBk = BackupDllAccess.BkRegisterObject("Settings", id, 3072, 2, 
												ref _SettingBackupMejorVersion, ref _SettingBackupMinorVersion);

				// A failed registration is logged but does not stop the work. The value is still
				// read, and the ID is still initialized and reported as success.
				if (stBk != BackupDllAccess.ReturnValue.Success)
				{
                    TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.BackupError, 1,
                        "InitializeSettingId(): Backup Error - " + id);
				}

				// Get stored data from backup manager
				BackupDllAccess.BkGetValue(id, out parameter);

				// If stored data exist, set to RALSABEX module
				if (parameter != "")
				{
					SettingsDllAccess.StSetSetting(id, parameter);
				}

				// Initialize RALSABEX item
				status = SettingsDllAccess.StInitializeSharedSetting(id, network);

				// Applies the stored value again for IDs listed in OverwriteSettingTable with
				// initialization set.
				InitializingOverwriteSettings(id);

				result = 0;
			}

			// Runs whatever the status, so an ID that failed to initialize still takes a table
			// slot while the method returns -1.
			SetSettingTable(id, network);

			return result;
		}



		/// <summary>
		/// Set setting value
		/// </summary>
		/// <param name="id">Setting ID</param>
		/// <param name="paramaters">Setting value</param>
        /// <returns>Function returns value
        ///           0: Success
        ///          -1: Error
        ///          </returns>
		public static int SetSetting(string id, string paramaters)
		{
			int result = -1;
			SettingsDllAccess.ReturnValue status;

			status = SettingsDllAccess.StSetSetting(id, paramaters);

			// Only SendError and ParamError are logged. Any other failure status returns -1
			// without a log entry.
			if (status != SettingsDllAccess.ReturnValue.Success)
			{
				if(status == SettingsDllAccess.ReturnValue.SendError)
				{
                    TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.ParameterError, 1,
                        "SetSetting(): Send Error - " + id);
				}
				else if(status == SettingsDllAccess.ReturnValue.ParamError)
				{
                    TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.ParameterError, 1, 
                        "SetSetting(): ID Error - " + id);
				}
			}
			else
			{
				// Backup additional function
				SetAdditionalFunctions(id, paramaters);
				result = 0;
			}

			return result;
		}



		/// <summary>
		/// Get setting value
		/// </summary>
		/// <param name="id">Setting ID</param>
		/// <param name="parameter">Setting value</param>
        /// <returns>Function returns value
        ///           0: Success
        ///          -1: ID not found
        ///          </returns>
		public static int GetSetting(string id, out string parameter)
		{
			int result = -1;

			// Get stored data from ralsabex module
			SettingsDllAccess.ReturnValue status = SettingsDllAccess.StGetSetting(id, out parameter);

			// Every failure is logged as an ID error, whatever the actual status. The parameter
			// keeps whatever StGetSetting returned.
			if (status != SettingsDllAccess.ReturnValue.Success)
			{
                TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.ParameterError, 1,
                    "GetSetting(): ID Error - " + id);
			}
			else
			{
				result = 0;
			}

			return result;
		}
    }
}

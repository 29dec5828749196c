/*
 * Turns display-setting strings into table positions and passes them on, and reads named settings
 * from a shared SensorDataProperty by reflection. UnitSettings setters search fixed string tables
 * and, on a match, forward either the position or the matched string; unmatched values are
 * ignored, and every getter returns an empty string. SensorData accepts an id only if it appears
 * in SensorDataTable, then reads the property of the same name from its static instance.
 */
using System;
using System.Reflection;
using DllAccess;


namespace Ralsabex.Wrapper
{

	public class UnitSettings
	{
		//-----------------------------------------------------------------
		//
		//		<---	プロパティ	--->
		//
		//-----------------------------------------------------------------
		#region プロパティ


		public string MagneticHeadingDisplay
		{
			get { return ""; }
			// Example: "True" matches at position 1, so NvSetBearingRef(1) is called; "true"
			// matches nothing, because == compares strings ordinally and case-sensitively.
			set
			{
				bool IsValid = false;
				UInt16 RefIndex = 0;

				foreach( string TempString in MagneticHeadingDisplayString )
				{
					if( value == TempString )
					{
						IsValid = true;
						break;
					}

					RefIndex++;
				}

				if( IsValid )
				{
					//全てのビューに対して角度基準切り替え / Change angle basis for all views
					NavControllerDllAccess.NvSetBearingRef( RefIndex );
				}
			}
		}


		public string HeightUnit
		{
			get { return ""; }
			// Example: "Foot" stops the loop at position 1, so HeightUnitString[1] is stored.
			set
			{
				bool IsValid = false;
				UInt16 RefIndex = 0;

				foreach( string TempString in HeightUnitString )
				{
					if( value == TempString )
					{
						IsValid = true;
						break;
					}

					RefIndex++;
				}

				if( IsValid )
				{
					SensorProperty.EtrHeightUnit = HeightUnitString[ RefIndex ];

				}
			}
		}


		public string DepthUnit
		{
			get { return ""; }
			set
			{
				Int16 RefIndex = 0;
				bool IsValid = false;

				foreach( string TempString in DepthUnitString )
				{
					if( value == TempString )
					{
						IsValid = true;
						break;
					}

					RefIndex++;
				}

			}
		}


		#endregion


		#region メンバ変数

		/// <summary>
		/// The position of each entry is the value passed on, so reordering an array changes what
		/// each setting means.
		/// </summary>
		private static String[] MagneticHeadingDisplayString = { "False", "True" };
		private static String[] HeightUnitString = { "Meter", "Foot" };
		private static String[] DepthUnitString = { "Meter", "Foot", "Fathom", "Hiro", "PassiBraza" };

		#endregion

	}


	#region SensorData 由来のクラス

	/*
	 * SensorData.cs 由来の設定値を扱うラッパークラス
	 */
	public class SensorData
	{
		#region SensorConfigでデータIDに応じて記録位置を振り分けるためのメソッド

		/// <summary>
		/// データ種別IDから記録配列番号を得るメソッド
		/// </summary>
		/// <returns></returns>
		private static int GetSettingDataIDIndex( string id )
		{
			// Returns the position of the matching entry or -1 if none matches; the loop runs to
			// the end, so with duplicate Ids the last match wins.
			int RetValue = 0;
			int ArrayIndex = -1;

			for( RetValue = 0; RetValue < SensorDataTable.Length; RetValue++ )
			{
				if( SensorDataTable[ RetValue ].Id == id )
				{
					ArrayIndex = RetValue;
				}
			}

			return ( ArrayIndex );
		}

		#endregion


		#region SensorDataから取得するメソッド


		/// <summary>
		/// SensorDataから取得するメソッド
		/// </summary>
		/// <returns></returns>
		public static int GetSensorData( string id, out string parameter )
		{
			// Returns 0 with the property's value when id is listed in SensorDataTable, otherwise
			// -1 with String.Empty. The id doubles as the property name, so each listed Id needs a
			// string property of that name on SensorDataProperty.
			int RetValue = -1;

			Type sensorDataType = typeof( SensorDataProperty );
			PropertyInfo sensorDataProperty = sensorDataType.GetProperty( id );

			//登録配列の番号があるかどうか確認する
			//なければ処理はせず次のパラメータに行く
			if( GetSettingDataIDIndex( id ) != -1 )
			{
				//プロパティを文字列として取得する
				parameter = ( String )sensorDataProperty.GetValue( _sensorData, null );
				RetValue = 0;
			}
			else
			{
				parameter = String.Empty;
			}

			return ( RetValue );
		}

		#endregion

		#region SensorData 関連の初期化関数

		/// <summary>
		/// SensorData関連の設定の初期化
		/// </summary>
		/// <returns></returns>
		public static void SensorDataInitialization()
		{
			
			
		}

		#endregion

		#region SensorData関連のメンバ変数

		private static SensorDataProperty _sensorData = new SensorDataProperty();

		/// <summary>
		/// Each Id here must also be a property name on SensorDataProperty, since GetSensorData
		/// looks the property up by that same string.
		/// </summary>
		private static SensorDataInfo[] SensorDataTable = 
		{
			new SensorDataInfo( "NextTT" ) ,
			new SensorDataInfo( "NextTTA" ) ,
			new SensorDataInfo( "NextTTB" )  	 
		};

		#endregion

		#region 【構造体】SensorDataに対する設定値

		#endregion
		/// <summary>
		/// SensorDataに対する設定値を保持しておくための構造体
		/// </summary>
		public struct SensorDataInfo
		{
			/// <summary>
			/// SensorDataに対する設定値のデータID
			/// </summary>
			public string Id;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			public SensorDataInfo( string id )
			{
				Id = id;
			}
		}
	}

		#endregion

}

/*
 * Declares the P/Invoke bindings and marshalled record layouts for the native waypoint database
 * library. For each record kind, the Set call applies an AccessType to a struct passed by ref. Get
 * reads one record through a ref struct. First and Next fill an out struct. RcvGet returns an
 * AccessType together with a record. Two registration calls hand managed delegates to the library
 * for command and update notifications. Every import returns ReturnValue, where 0 is normal and
 * each error is a negative number.
 */
using System;
using System.Runtime.InteropServices;
using DllAccess;

namespace DllAccess
{
	public static class DatabaseDllAccess {

		/// <summary>
		/// Every DllImport below resolves against this one file name when it is first called.
		/// </summary>
		private const String DllName = "WptDatabase.dll";
		
		// DBコールバック関数型の宣言
		public delegate void CallbackFunc(DatabaseCommandID id);
        // DBコールバック関数型の宣言
		public delegate void UpdateCallbackFunc(DatabaseType type);

		// データベース戻り値の定義
		public enum ReturnValue
		{
			/// <summary>
			/// The record-specific errors come in blocks of four per data kind (area full, number
			/// out of range, already registered, not registered). The enum keeps the default int
			/// underlying type, so it marshals as a 4-byte return value.
			/// </summary>
			DscAreaFull = -29,	// DSCエリアオーバー    
			DscNoOutRange = -28,	// DSC番号範囲オーバー   
			DscNoAlreadyEntry = -27,	// DSC番号登録済み      
			DscNoNotEntry = -26,	// DSC番号未登録       
			TrackAreaFull = -25,	// トラックエリアオーバー
			TrackNoOutRange = -24,	// トラック番号範囲オーバー
			TrackNoAlreadyEntry = -23,	// トラック番号登録済み  
			TrackNoNotEntry = -22,	// トラック番号未登録   
			TempWptAreaFull = -21,	// 仮トラックエリアオーバー
			TempWptNoOutRange = -20,	// 仮トラック番号範囲オーバー
			TempWptNoAlreadyEntry = -19,	// 仮トラック番号登録済み
			TempWptNoNotEntry=-18,	// 仮トラック番号未登録
			RouteAreaFull = -17,	// ルートエリアオーバー   
			RouteNoOutRange = -16,	// ルート番号範囲オーバー  
			RouteNoAlreadyEntry = -15,	// ルート番号登録済み    
			RouteNoNotEntry = -14,	// ルート番号未登録     
			WptAreaFull =-13,        // 航海地点エリアオーバー
			WptNoOutRange = -12,	// 航海地点番号範囲オーバー   
			WptNoAlreadyEntry = -11,	// 航海地点番号登録済み     
			WptNoNotEntry = -10,	// 航海地点番号未登録      
			WptGroupAreaFull = -9,	// 航海地点群エリアオーバー    
			WptGroupNoOutRange = -8,	// 航海地点群番号範囲オーバー   
			WptGroupNoAlreadyEntry = -7,	// 航海地点群番号登録済み    
			WptGroupNoNotEntry = -6,	// 航海地点群番号未登録     
			SendError = -5, 	// シリアル送信エラー   
			ParamError = -4,	// 引数エラー     
			InitialError = -3,	// データベース未登録   
			NoData = -2,	// データ無し     
			Abnormal = -1,	// 正常終了以外    
			/// <summary>
			/// Normal is the only non-negative value, so any result below zero is a failure.
			/// </summary>
			Normal = 0        	// 正常終了     
		}
		
		/// <summary>
		/// The short base type makes this marshal as a 16-bit argument; AllDelete takes the
		/// implicit value 4.
		/// </summary>
		public enum AccessType : short
		{
			Initialize = 0,	//初期化
			Entry,		//登録
			Change,		//変更
			Delete,		//削除
			AllDelete
		}

		/// <summary>
		/// The numbering differs from AccessType: Change is 0 here but 2 there, so the two enums
		/// cannot be cast into each other.
		/// </summary>
		public enum AccessListType : short
		{
			Change,		//変更
			Delete		//削除
		}
	
		/// <summary>
		/// DatabaseInfo takes slot 0, so every record kind sits one higher than in DatabaseType.
		/// For example, Waypoint is 2 here and 1 there, and Dsc is 8 here and 7 there.
		/// </summary>
		public enum DatabaseCommandID : short {
			DatabaseInfo =  0,
			WaypointGroup,
			Waypoint,
			TemporaryWaypoint,
			Route,
			Goto,
			Track,
			SubTrack,
			Dsc,
			/// <summary>
			/// ListAccess is set explicitly to 97, leaving a gap after Dsc at 8.
			/// </summary>
			ListAccess =97
		}

		// データベース区分
		public enum DatabaseType : short
		{
			/// <summary>
			/// Values run from 0 (WaypointGroup) to 7 (Dsc). They are passed as a 16-bit short to
			/// the calls and to UpdateCallbackFunc.
			/// </summary>
			WaypointGroup = 0,
			Waypoint,
			TemporaryWaypoint,
			Route,
			Goto,
			Track,
			SubTrack,
			Dsc
		}

		public enum FileType : short
		{
			Binary = 0,	//バイナリ形式
			Csv			//CSV形式
		}
		
		public enum ImportType : short
		{
			Replace = 0,	//入替
			Add			//追加
		}
		
		/// <summary>
		/// The byte base type gives this a one-byte size, which matches the first field of
		/// ROUTE_MEMBER.
		/// </summary>
		public enum RouteMemberType : byte
		{
			Waypoint = 0,
			TemporaryWaypoint,
		}

		// ルートポイント定義
		[StructLayout (LayoutKind.Sequential,CharSet=CharSet.Ansi)]
		public struct ROUTE_MEMBER
		{
			/// <summary>
			/// Under sequential layout, the fields sit at byte, byte, then short at offset 2,
			/// giving a 4-byte record with no padding.
			/// </summary>
			public RouteMemberType	type;
			public byte	skip;
			public short	ID;
		}
	
		// ルート定義
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi)]
		unsafe public struct ROUTE
		{
			/// <summary>
			/// The fields fall at offsets ID 0, disp 2, name 3, comment 17, member 82 and
			/// memberCount 482, for a total size of 484 bytes.
			/// </summary>
			public short	ID;					// ルートID
			public byte	disp;				// 画面表示状態
			/// <summary>
			/// CharSet does not apply to fixed buffers, so the text is copied as raw bytes and the
			/// caller must encode and decode it.
			/// </summary>
			public fixed byte name[14];		// ルート名
			public fixed byte comment[65];	// コメント
			/// <summary>
			/// This is a raw byte buffer, not a ROUTE_MEMBER array. Its 400 bytes match 100
			/// four-byte ROUTE_MEMBER layouts, so reading entries means reinterpreting the bytes.
			/// </summary>
			public fixed byte member[400];	// ルートポイント
			public short	memberCount;		// ルートポイント数		
		}

		// 航海地点群定義
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi)]
		unsafe public struct WPT_GROUP
		{
			// 地点群ID
			public short	ID;					
			// 地点群名称
			public fixed byte name[14];
			// 表示状態
			public byte	disp;					
		}

		// 航海地点定義
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi)]
		public unsafe struct WAYPOINT
		{
			public short	ID;		// ID
			public short	groupID;	// 航海地点群ID
			/// <summary>
			/// With default packing, three bytes of padding follow disp so that mlat starts at
			/// offset 8. Name starts at 20 and comment at 34.
			/// </summary>
			public byte	disp;		// 表示状態
			public int	mlat;		// 地図用緯度
			public int	lat;		    // 航海地点緯度
			public int	lon;		    // 航海地点経度
			public fixed byte name[14];		// 航海地点名称
			public fixed byte comment[65];	// コメント
			/// <summary>
			/// The comment ends at offset 98, so one padding byte puts temp at 100 and two more put
			/// depth at 104. The whole struct is 120 bytes.
			/// </summary>
			public short	temp;		// 水温
			public int	depth;		// 深度
			public byte	color;		// 色
			public byte	type;		// アイコン
			public short	range;		// アラーム半径
			public short	year;		// 年
			public byte	month;		// 月
			public byte	day;		// 日
			public byte	hour;		// 時
			public byte	minute;		// 分
			public byte	second;		// 秒
		}

		// 仮航海地点定義
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi)]
		public struct TEMP_WPT
		{
			public short	ID;		// ID
			/// <summary>
			/// Two padding bytes after ID align lat to offset 4, so the struct is 12 bytes.
			/// </summary>
			public int	lat;		// 緯度
			public int	lon;		// 経度
		}

		// トレイル定義
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi)]
		public struct TRACK
		{
			/// <summary>
			/// The offsets are disp 2, mlat 4 after one padding byte, temp 16, depth 20 after two
			/// padding bytes, and fuel 36. The size rounds up to 40 bytes.
			/// </summary>
			public short	ID;				// ID
			public byte	disp;				// 画面表示状態
			public int	mlat;				// 地図用緯度
			public int	lat;			    // 緯度
			public int	lon;			    // 経度
			public short	temp;			    // 水温
			public int	depth;			// 深度
			public byte	color;				// 色
			public byte	type;				// アイコン
			public short	year;			// 年
			public byte	month;				// 月
			public byte	day;				// 日
			public byte	hour;				// 時
			public byte	minute;				// 分
			public byte	second;				// 秒
			public byte	continuation;		// 連続記録
			public short	speed;			    // 速度
			public short	fuel;			    // 燃費
		}

	
		//Goto定義
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi)]
		public struct GOTO_INFO
		{
			public short	routeID;			// ルートID
			public short	beforeNo;			// 出発地航海地点No
			public short	nextNo;				// 目的地航海地点No
		}

		// DSC定義
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi)]
		public struct DSC
		{
			public short	ID;		// ID
			public int	mmsi;		// MMSI
			/// <summary>
			/// Padding puts mmsi at 4, type at 8 and lat at 12, for 20 bytes in all.
			/// </summary>
			public short	type;		// 種別
			public int	lat;		// 緯度
			public int	lon;		// 経度
		}
	
		// リスト定義
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi)]
		unsafe public struct LIST
		{
			/// <summary>
			/// Because DatabaseType is short-based, this field takes 2 bytes, so param starts at
			/// offset 2.
			/// </summary>
			public DatabaseType	dbType; //リストを作るデータベース種類
			public fixed byte param[32];	//検索時検索パラメータ
								//上位2bytesは配列の場合添え字が入る
								//下位6bytesは数値or文字列が入る
			public int value;		//作成時、削除変更時、比較用値
			/// <summary>
			/// The int value before this field is aligned to offset 36, which puts count at 40.
			/// </summary>
			public short	count;
			/// <summary>
			/// This buffer holds 100 shorts (200 bytes) starting at offset 42, and padding brings
			/// the struct to 244 bytes.
			/// </summary>
			public fixed short ID[100];
		}

		[DllImport(DllName, EntryPoint = "DbInitialModule")]
		public static extern ReturnValue DbInitialModule();

		[DllImport(DllName, EntryPoint = "DbEndModule")]
		public static extern ReturnValue DbEndModule();

		/// <summary>
		/// The delegate is marshalled as a native function pointer that stays valid only while the
		/// delegate object lives. The caller must keep a reference to it for as long as the library
		/// may call it, or the garbage collector can reclaim it.
		/// </summary>
		[DllImport(DllName, EntryPoint = "DbEntryCallbackFunc")]
		public static extern ReturnValue DbEntryCallbackFunc(CallbackFunc callback);

		[DllImport(DllName, EntryPoint = "DbCheckInitialize")]
		public static extern ReturnValue DbCheckInitialize(DatabaseType type);

		[DllImport(DllName, EntryPoint = "DbEntryUpdateCallbackFunc")]
		public static extern ReturnValue DbEntryUpdateCallbackFunc(UpdateCallbackFunc callback);

		[DllImport(DllName, EntryPoint = "DbEntryBackup")]
		public static extern ReturnValue DbEntryBackup(DatabaseType type);

		[DllImport(DllName, EntryPoint = "DbSetDefaultWptGroup")]
		public static extern ReturnValue DbSetDefaultWptGroup(ref WPT_GROUP wptGroup);

		/// <summary>
		/// Every struct here is built from primitives, enums and fixed buffers, so it is blittable
		/// and is passed by pinning. Any write the library makes through the ref lands directly in
		/// the caller's variable.
		/// </summary>
		[DllImport(DllName, EntryPoint = "DbSetWptGroup")]
		public static extern ReturnValue DbSetWptGroup(AccessType type, ref WPT_GROUP wptGroup);

		[DllImport(DllName, EntryPoint = "DbGetWptGroup")]
		public static extern ReturnValue DbGetWptGroup(ref WPT_GROUP wptGroup);

		/// <summary>
		/// Neither First nor Next takes a cursor, so the iteration position between these calls is
		/// held inside the library.
		/// </summary>
		[DllImport(DllName, EntryPoint = "DbGetWptGroupFirst")]
		public static extern ReturnValue DbGetWptGroupFirst(out WPT_GROUP wptGroup);

		[DllImport(DllName, EntryPoint = "DbGetWptGroupNext")]
		public static extern ReturnValue DbGetWptGroupNext(out WPT_GROUP wptGroup);

		/// <summary>
		/// Two out parameters return both the AccessType that applied and the record itself.
		/// </summary>
		[DllImport(DllName, EntryPoint = "DbRcvGetWptGroup")]
		public static extern ReturnValue DbRcvGetWptGroup(out AccessType type, out WPT_GROUP wptGroup);

		[DllImport(DllName, EntryPoint = "DbSetWpt")]
		public static extern ReturnValue DbSetWpt(AccessType type, ref WAYPOINT wpt);

		[DllImport(DllName, EntryPoint = "DbGetWpt")]
		public static extern ReturnValue DbGetWpt(ref WAYPOINT wpt);

		/// <summary>
		/// Unlike the other First calls, this one takes a group ID, which the following
		/// DbGetWptNext calls do not repeat.
		/// </summary>
		[DllImport(DllName, EntryPoint = "DbGetWptFirst")]
		public static extern ReturnValue DbGetWptFirst(short groupID, out WAYPOINT wpt);

		[DllImport(DllName, EntryPoint = "DbGetWptNext")]
		public static extern ReturnValue DbGetWptNext(out WAYPOINT wpt);

		[DllImport(DllName, EntryPoint = "DbRcvGetWpt")]
		public static extern ReturnValue DbRcvGetWpt(out AccessType type, out WAYPOINT wpt);

		[DllImport(DllName, EntryPoint = "DbSetTempWpt")]
		public static extern ReturnValue DbSetTempWpt(AccessType type, ref TEMP_WPT tempWpt);

		[DllImport(DllName, EntryPoint = "DbGetTempWpt")]
		public static extern ReturnValue DbGetTempWpt(ref TEMP_WPT tempWpt);

		[DllImport(DllName, EntryPoint = "DbGetTempWptFirst")]
		public static extern ReturnValue DbGetTempWptFirst(out TEMP_WPT tempWpt);

		[DllImport(DllName, EntryPoint = "DbGetTempWptNext")]
		public static extern ReturnValue DbGetTempWptNext(out TEMP_WPT tempWpt);

		[DllImport(DllName, EntryPoint = "DbRcvGetTempWpt")]
		public static extern ReturnValue DbRcvGetTempWpt(out AccessType type, out TEMP_WPT tempWpt);

		[DllImport(DllName, EntryPoint = "DbSetRoute")]
		public static extern ReturnValue DbSetRoute(AccessType type, ref ROUTE route);

		[DllImport(DllName, EntryPoint = "DbGetRoute")]
		public static extern ReturnValue DbGetRoute(ref ROUTE route);

		[DllImport(DllName, EntryPoint = "DbGetRouteFirst")]
		public static extern ReturnValue DbGetRouteFirst(out ROUTE route);

		[DllImport(DllName, EntryPoint = "DbGetRouteNext")]
		public static extern ReturnValue DbGetRouteNext(out ROUTE route);

		[DllImport(DllName, EntryPoint = "DbRcvGetRoute")]
		public static extern ReturnValue DbRcvGetRoute(out AccessType type, out ROUTE route);

		[DllImport(DllName, EntryPoint = "DbSetGoto")]
		public static extern ReturnValue DbSetGoto(AccessType type, ref GOTO_INFO gotoInfo);

		/// <summary>
		/// Goto has a single record with no First or Next, and its Get uses out rather than ref, so
		/// no input values are supplied.
		/// </summary>
		[DllImport(DllName, EntryPoint = "DbGetGoto")]
		public static extern ReturnValue DbGetGoto(out GOTO_INFO gotoInfo);

		[DllImport(DllName, EntryPoint = "DbRcvGetGoto")]
		public static extern ReturnValue DbRcvGetGoto(out AccessType type, out GOTO_INFO gotoInfo);

		[DllImport(DllName, EntryPoint = "DbSetTrack")]
		public static extern ReturnValue DbSetTrack(AccessType type, ref TRACK track);

		[DllImport(DllName, EntryPoint = "DbGetTrack")]
		public static extern ReturnValue DbGetTrack(ref TRACK track);

		[DllImport(DllName, EntryPoint = "DbGetTrackFirst")]
		public static extern ReturnValue DbGetTrackFirst(out TRACK track);

		[DllImport(DllName, EntryPoint = "DbGetTrackNext")]
		public static extern ReturnValue DbGetTrackNext(out TRACK track);

		/// <summary>
		/// Sub-tracks reuse the TRACK layout and have no Set or RcvGet counterpart here.
		/// </summary>
		[DllImport(DllName, EntryPoint = "DbGetSubTrack")]
		public static extern ReturnValue DbGetSubTrack(ref TRACK track);

		[DllImport(DllName, EntryPoint = "DbGetSubTrackFirst")]
		public static extern ReturnValue DbGetSubTrackFirst(out TRACK track);

		[DllImport(DllName, EntryPoint = "DbGetSubTrackNext")]
		public static extern ReturnValue DbGetSubTrackNext(out TRACK track);

		[DllImport(DllName, EntryPoint = "DbSetDsc")]
		public static extern ReturnValue DbSetDsc(AccessType type, ref DSC dsc);

		[DllImport(DllName, EntryPoint = "DbGetDsc")]
		public static extern ReturnValue DbGetDsc(ref DSC dsc);

		[DllImport(DllName, EntryPoint = "DbGetDscFirst")]
		public static extern ReturnValue DbGetDscFirst(out DSC dsc);

		[DllImport(DllName, EntryPoint = "DbGetDscNext")]
		public static extern ReturnValue DbGetDscNext(out DSC dsc);

		[DllImport(DllName, EntryPoint = "DbRcvGetDsc")]
		public static extern ReturnValue DbRcvGetDsc(out AccessType type, out DSC dsc);

		/// <summary>
		/// A byte[] is passed as a pointer to its first element, with no length and no added
		/// terminator. Any text encoding and terminating zero byte must already be in the arrays.
		/// </summary>
		[DllImport(DllName, EntryPoint = "DbImportData")]
		public static extern ReturnValue DbImportData(DatabaseType dbType, FileType fileType, byte[] path, byte[] fileName, ImportType mode);

		[DllImport(DllName, EntryPoint = "DbExportData")]
		public static extern ReturnValue DbExportData(DatabaseType dbType, FileType fileType, byte[] path, byte[] fileName);

		[DllImport(DllName, EntryPoint = "DbCheckWptInRoute")]
		public static extern ReturnValue DbCheckWptInRoute(short wptID, short search);

		/// <summary>
		/// This call takes AccessListType, where Change is 0 and Delete is 1, not AccessType.
		/// </summary>
		[DllImport(DllName, EntryPoint = "DbSetList")]
		public static extern ReturnValue DbSetList(AccessListType type, ref LIST list);

		[DllImport(DllName, EntryPoint = "DbRcvGetList")]
		public static extern ReturnValue DbRcvGetList(out AccessListType type, out LIST list);

	}
}

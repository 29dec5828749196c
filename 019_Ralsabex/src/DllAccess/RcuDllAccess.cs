using System.Runtime.InteropServices;

namespace DllAccess
{
	/// <summary>
	/// RCU制御DLLアクセスクラス
	/// </summary>
	public static class RcuDllAccess
	{
		/// <summary>
		/// オーバーレイデータコールバック
		/// </summary>
		/// <param name="rcuId">DIPスイッチ値</param>
		/// <param name="rcuNo">選択された機器No</param>
		/// <param name="status">BIT0:PGNラン中 BIT1:ブザー鳴動中 BIT2:システムエラー</param>
		public delegate void cbkOpenX(int rcuId, int rcuNo, int status);

		/// <summary>
		/// RCU制御DLLのファイル名
		/// </summary>
		private const string DllName = "RcuControl.dll";

		/// <summary>
		/// 利用RCU数
		/// </summary>
		public const int MaxRcuNum = 20;

		#region インポートする関数
		/// <summary>
		/// 初期化
		/// </summary>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuInit")]
		public static extern void Init();

		/// <summary>
		/// RCU登録
		/// </summary>
		/// <param name="venId">ベンダーID</param>
		/// <param name="proId">プロダクトID</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuRegister")]
		public static extern int Register(int venId, int proId);

		/// <summary>
		/// RCU制御開始要求
		/// </summary>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuOpen")]
		public static extern int Open();

		/// <summary>
		/// RCU制御終了要求
		/// </summary>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuClose")]
		public static extern int Close();

		/// <summary>
		/// オーバーレイデータ制御開始要求
		/// </summary>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuOpenX")]
		public static extern int OpenX();

		/// <summary>
		/// オーバーレイデータ制御終了要求
		/// </summary>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuCloseX")]
		public static extern int CloseX();

		/// <summary>
		/// オーバーレイデータコールバック設定
		/// </summary>
		/// <param name="func">処理関数</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport("RcuControl.dll", EntryPoint = "RcuSetCbkOpenX")]
		public static extern int SetCbkOpenX(cbkOpenX func);

		/// <summary>
		/// RCU登録済み機器の数、選択機器及び状態を取得
		/// </summary>
		/// <param name="rcuId">RCU DIP SWより取得したRCUid</param>
		/// <param name="selID">RCUが選択している端末</param>
		/// <param name="rcuNo">接続端末</param>
		/// <param name="rcuNoNum">接続端末数</param>
		[DllImport("RcuControl.dll", EntryPoint = "RcuGetConnStat")]
		public static extern int GetConnStat(int rcuId, int[] rcuNo, int[] selID, int rcuNoNum);

		/// <summary>
		/// オーバーレイデータ受信更新
		/// </summary>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuReadX")]
		public static extern int ReadX();

		/// <summary>
		/// ファクトリ用に他の機器の操作を制御
		/// </summary>
		/// <param name="delayTime">設定する時間</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport("RcuControl.dll", EntryPoint = "RcuSetReadDelayTime")]
		public static extern int SetReadDelayTime(int delayTime);
		/// <summary>
		/// 操作音タイプ設定
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bp">音タイプ情報</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetKeyBeepType")]
		public static extern int SetKeyBeepType(
			int rcuNo,
			int devId,
			ref beepType bp,
			int tmout
		);

		/// <summary>
		/// 操作音タイプ要求
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuRequestKeyBeepType")]
		public static extern int RequestKeyBeepType(
			int rcuNo,
			int devId,
			int tmout
		);

		/// <summary>
		/// 操作音タイプ取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bp">音タイプ情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetKeyBeepType")]
		public static extern int GetKeyBeepType(
			int rcuNo,
			int devId,
			ref beepType bp
		);

		/// <summary>
		/// エラー操作音タイプ設定
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bp">音タイプ情報</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetKeyErrorBeepType")]
		public static extern int SetKeyErrorBeepType(
			int rcuNo,
			int devId,
			ref beepType bp,
			int tmout
		);

		/// <summary>
		/// エラー操作音タイプ要求
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuRequestKeyErrorBeepType")]
		public static extern int RequestKeyErrorBeepType(
			int rcuNo,
			int devId,
			int tmout
		);

		/// <summary>
		/// エラー操作音タイプ取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bp">音タイプ情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetKeyErrorBeepType")]
		public static extern int GetKeyErrorBeepType(
			int rcuNo,
			int devId,
			ref beepType bp
		);

		/// <summary>
		/// アラーム音タイプ設定
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bp">音タイプ情報</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetAlarmBeepType")]
		public static extern int SetAlarmBeepType(
			int rcuNo,
			int devId,
			ref beepType bp,
			int tmout
		);

		/// <summary>
		/// アラーム音タイプ要求
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuRequestAlarmBeepType")]
		public static extern int RequestAlarmBeepType(
			int rcuNo,
			int devId,
			int tmout
		);

		/// <summary>
		/// アラーム音タイプ取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bp">音タイプ情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetAlarmBeepType")]
		public static extern int GetAlarmBeepType(
			int rcuNo,
			int devId,
			ref beepType bp
		);

		/// <summary>
		/// 操作音音量設定
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bv">音量情報</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetKeyBeepVolume")]
		public static extern int SetKeyBeepVolume(
			int rcuNo,
			int devId,
			ref beepVolume bv,
			int tmout
		);

		/// <summary>
		/// 操作音音量要求
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuRequestKeyBeepVolume")]
		public static extern int RequestKeyBeepVolume(
			int rcuNo,
			int devId,
			int tmout
		);

		/// <summary>
		/// 操作音音量取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bv">音量情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetKeyBeepVolume")]
		public static extern int GetKeyBeepVolume(
			int rcuNo,
			int devId,
			ref beepVolume bv
		);

		/// <summary>
		/// エラー操作音音量設定
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bv">音量情報</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetKeyErrorBeepVolume")]
		public static extern int SetKeyErrorBeepVolume(
			int rcuNo,
			int devId,
			ref beepVolume bv,
			int tmout
		);

		/// <summary>
		/// エラー操作音音量要求
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuRequestKeyErrorBeepVolume")]
		public static extern int RequestKeyErrorBeepVolume(
			int rcuNo,
			int devId,
			int tmout
		);

		/// <summary>
		/// エラー操作音音量取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bv">音量情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetKeyErrorBeepVolume")]
		public static extern int GetKeyErrorBeepVolume(
			int rcuNo,
			int devId,
			ref beepVolume bv
		);

		/// <summary>
		/// アラーム音音量設定
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bv">音量情報</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetAlarmBeepVolume")]
		public static extern int SetAlarmBeepVolume(
			int rcuNo,
			int devId,
			ref beepVolume bv,
			int tmout
		);

		/// <summary>
		/// アラーム音音量要求
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuRequestAlarmBeepVolume")]
		public static extern int RequestAlarmBeepVolume(
			int rcuNo,
			int devId,
			int tmout
		);

		/// <summary>
		/// アラーム音音量取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="bv">音量情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetAlarmBeepVolume")]
		public static extern int GetAlarmBeepVolume(
			int rcuNo,
			int devId,
			ref beepVolume bv
		);

		/// <summary>
		/// LED輝度設定
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="led_bri">LED輝度情報</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetLedBright")]
		public static extern int SetLedBright(
			int rcuNo,
			int devId,
			ref ledBright led_bri,
			int tmout
		);

		/// <summary>
		/// LED輝度要求
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuRequestLedBright")]
		public static extern int RequestLedBright(
			int rcuNo,
			int devId,
			int tmout
		);

		/// <summary>
		/// LED輝度取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="led_bri">LED輝度情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetLedBright")]
		public static extern int GetLedBright(
			int rcuNo,
			int devId,
			ref ledBright led_bri
		);

		/// <summary>
		/// LED色彩設定
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="led_clr">LED色彩情報</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetLedColor")]
		public static extern int SetLedColor(
			int rcuNo,
			int devId,
			ref ledColor led_clr,
			int tmout
		);

		/// <summary>
		/// LED色彩要求
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuRequestLedColor")]
		public static extern int RequestLedColor(
			int rcuNo,
			int devId,
			int tmout
		);

		/// <summary>
		/// LED色彩取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="led_clr">LED色彩情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetLedColor")]
		public static extern int GetLedColor(
			int rcuNo,
			int devId,
			ref ledColor led_clr
		);
		/// <summary>
		/// プログラム情報設定
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">プログラム種類</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetPgInfo")]
		public static extern int SetPgInfo(
			int rcuNo,
			ProgramType devId,
			int tmout
		);

		/// <summary>
		/// プログラム情報取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">プログラム種類</param>
		/// <param name="pgInfo">プログラム情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetPgInfo")]
		public static extern int GetPgInfo(
			int rcuNo,
			ProgramType devId,
			ref PgInfo pgInfo
		);

		/// <summary>
		/// 自己診断実行
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="st">自己診断情報(out)</param>
		/// <param name="tmout">応答待ちタイムアウト</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuSetSelfTest")]
		public static extern int SetSelfTest(
			int rcuNo,
			int devId,
			ref SelfTest st,
			int tmout
		);

		/// <summary>
		/// 自己診断結果取得
		/// </summary>
		/// <param name="rcuNo">機器No</param>
		/// <param name="devId">機器ID</param>
		/// <param name="st">自己診断情報(out)</param>
		/// <returns>0:異常終了 1:正常終了</returns>
		[DllImport(RcuDllAccess.DllName, EntryPoint = "RcuGetSelfTest")]
		public static extern int GetSelfTest(
			int rcuNo,
			int devId,
			ref SelfTest st
		);
		#endregion

		/// <summary>
		/// プログラム情報
		/// </summary>
		public struct PgInfo
		{
			/// <summary>
			/// 品番
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			public byte[] pgNumber;
			/// <summary>
			/// 日付
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
			public byte[] date;
		}

		/// <summary>
		/// プログラム種類
		/// </summary>
		public enum ProgramType
		{
			/// <summary>
			/// ブートプログラム
			/// </summary>
			Boot = 0,
			/// <summary>
			/// アプリケーションプログラム
			/// </summary>
			Application = 1
		}

		/// <summary>
		/// 自己診断
		/// </summary>
		public struct SelfTest
		{
			/// <summary>
			/// 診断数
			/// </summary>
			public int
				testNo;
			/// <summary>
			/// 診断識別
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public int[]
				testType;
		}

		/// <summary>
		/// ボタン操作音タイプ
		/// </summary>
		public struct beepType
		{
			/// <summary>
			/// 音種(好感音 不快音等)
			/// </summary>
			public int
				soundType;

			/// <summary>
			/// 音色(高音 低音等)
			/// </summary>
			public int
				pitch;

			/// <summary>
			/// 間隔
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public int[]
				interval;
		}

		/// <summary>
		/// ボタン操作音音量情報
		/// </summary>
		public struct beepVolume
		{
			/// <summary>
			/// 音量
			/// </summary>
			public int volume;
		}

		/// <summary>
		/// LED輝度情報
		/// </summary>
		public struct ledBright
		{
			/// <summary>
			/// パネルLED,シンボルLED
			/// </summary>
			public int
				lightType;

			/// <summary>
			/// 輝度
			/// </summary>
			public int
				bright;

			/// <summary>
			/// 自動輝度調整設定
			/// </summary>
			public int
				interval;
		}

		/// <summary>
		/// LED色彩情報
		/// </summary>
		public struct ledColor
		{
			/// <summary>
			/// 赤
			/// </summary>
			public int
				R;
			/// <summary>
			/// 緑
			/// </summary>
			public int
				G;
			/// <summary>
			/// 青
			/// </summary>
			public int
				B;
		}
	}
}

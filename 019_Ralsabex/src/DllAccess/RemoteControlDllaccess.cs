using System.Runtime.InteropServices;

namespace DllAccess
{
	/// <summary>
	/// リモートコントロールDLLアクセスクラス
	/// </summary>
	public static class RemoteControlDllaccess
	{
		/// <summary>
		/// コールバック関数デリゲート
		/// </summary>
		public delegate void Callback(int mode);

		/// <summary>
		/// リモートコントロールDLLのファイル名
		/// </summary>
		private const string DllName = "RemoteControl.dll";

		#region インポートする関数

		/// <summary>
		/// リモートコントロール初期化
		/// </summary>
		[DllImport(RemoteControlDllaccess.DllName)]
		public static extern void RcInitialize(Callback func);

		/// <summary>
		/// リモートコントロールコールバック関数設定
		/// </summary>
		/// <param name="callback">関数アドレス</param>
		[DllImport(RemoteControlDllaccess.DllName)]
		public static extern void RcSetRxCallBackData(CallbackRxData callback);

		/// <summary>
		/// リモートコントロールコネクション開始
		/// </summary>
		/// <param name="hname">ホスト名</param>
		/// <param name="uniqueID">ユニークID</param>
		[DllImport(RemoteControlDllaccess.DllName)]
		public static extern void RcStartConnection(string hname, byte[] uniqueID);

		/// <summary>
		/// リモートコントロールコネクション終了
		/// </summary>
		/// <param name="hname">ホスト名</param>
		/// <param name="uniqueID">ユニークID</param>
		[DllImport(RemoteControlDllaccess.DllName)]
		public static extern void RcStopConnection(string hname, byte[] uniqueID);

		/// <summary>
		/// リモートコントロール送信
		/// </summary>
		/// <param name="device">デバイス番号</param>
		/// <param name="port">ポート番号</param>
		/// <param name="data">データ</param>
		/// <param name="len">長さ</param>
		[DllImport(RemoteControlDllaccess.DllName)]
		public static extern void RcSendData(int device, int port, string data, int len);

		/// <summary>
		/// リモートコントロール送信(NMEA0183専用)
		/// </summary>
		/// <param name="data">データ</param>
		/// <param name="len">長さ</param>
		[DllImport(RemoteControlDllaccess.DllName)]
		public static extern void RcSendDataForNMEA0183(string data, int len);

		/// <summary>
		/// リモートコントロールコネクション開始(コールバック関数から関数ポインタ渡し)
		/// </summary>
		[DllImport(RemoteControlDllaccess.DllName)]
		public static extern void RcSC30Init(TYPE_CALLBACK func);

		/// <summary>
		/// Takes the same host name and unique ID pair as RcSC30Stop; stopping needs the values
		/// used to start.
		/// </summary>
		[DllImport(RemoteControlDllaccess.DllName)]
		public static extern void RcSC30Start(string hname, byte[] uniqueID);

		/// <summary>
		/// Counterpart of RcSC30Start; call it with the same arguments to end that connection.
		/// </summary>
		[DllImport(RemoteControlDllaccess.DllName)]
		public static extern void RcSC30Stop(string hname, byte[] uniqueID);

		/// <summary>
		/// Wraps the delegate in a struct so the native side receives a function pointer inside a
		/// record. The Callback instance must stay referenced while the DLL can invoke it, or it
		/// may be collected.
		/// </summary>
		public struct TYPE_CALLBACK
		{
			public Callback function;
		}

		/// <summary>
		/// リモートコントロール受信データ用コールバック関数設定
		/// </summary>
		/// <param name="device">デバイス番号</param>
		/// <param name="port">ポート番号</param>
		/// <param name="data">データ</param>
		/// <param name="size">サイズ</param>
		public delegate void CallbackRxData(int device, int port, string data, int size);

		#endregion
	}
}

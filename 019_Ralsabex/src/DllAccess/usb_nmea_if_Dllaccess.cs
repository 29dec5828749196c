using System.Runtime.InteropServices;

namespace DllAccess
{
	/// <summary>
	/// Return codes in this class are 0 for success and -1 for failure, the reverse of
	/// RcuDllAccess, which returns 1 for success.
	/// </summary>
	public static class usb_nmea_if_Dllaccess
	{
		/// <summary>
		/// USB NMEAインタフェースDLLのファイル名
		/// </summary>
		private const string DllName = "UsbNmeaIf.dll";

		/// <summary>
		/// 自己診断関数ポインタ
		/// </summary>
		public delegate void UnSelfTestCallbackFunc(ref byte rom, ref byte ram);

		/// <summary>
		/// バージョン情報関数ポインタ
		/// </summary>
		/// <remarks>No length comes with the version, so it comes as the pointer to the native
		/// buffer, to be read with Marshal.</remarks>
		public delegate void UnVerCallbackFunc(System.IntPtr no);

		//////////////////電源制御
		/// <summary>
		/// 電源OFF制御通知設定
		/// </summary>
		/// <param name="func">関数ポインタ</param>
		[DllImport("UsbNmeaIf.dll")]
		public static extern void UnEntryPwrOff(ref FUNC_POWER_OFF func);
		/// <summary>
		/// The delegate is passed by ref to native code; the caller must keep the delegate instance
		/// referenced for as long as the DLL may call it, or the garbage collector can reclaim it
		/// and the callback will crash.
		/// </summary>
		public delegate void FUNC_POWER_OFF(int time);


		/// <summary>
		/// スリープ制御通知設定
		/// </summary>
		/// <param name="func">関数ポインタ</param>
		[DllImport("UsbNmeaIf.dll")]
		public static extern void UnEntrySleep(ref FUNC_SLEEP func);

		/// <summary>
		/// Same lifetime rule as FUNC_POWER_OFF: hold a reference to the registered delegate for
		/// the whole session.
		/// </summary>
		public delegate void FUNC_SLEEP();

		/// <summary>
		/// スリープ制御要求
		/// </summary>
		/// <param name="timer">タイムアウト(sec)</param>
		/// <returns>0:正常終了 -1:異常終了</returns>
		[DllImport("UsbNmeaIf.dll")]
		public static extern short UnReqSleep(ushort timer);

		/// <summary>
		/// スリープ制御停止要求
		/// </summary>
		/// <returns>0:正常終了 -1:異常終了</returns>
		[DllImport("UsbNmeaIf.dll")]
		public static extern short UnReqSleepStop();

		/// <summary>
		/// 外部トリガー通知設定
		/// </summary>
		/// <param name="func">関数ポインタ</param>
		[DllImport("UsbNmeaIf.dll")]
		public static extern void UnEntryExternalTrigger(ref FUNC_EXTERNAL_TRIGGER func);

		/// <summary>
		/// Trigger is a signed byte, so values above 127 arrive as negatives.
		/// </summary>
		public delegate void FUNC_EXTERNAL_TRIGGER(sbyte trigger);

		/// <summary>
		/// 速度警報ON/OFF
		/// </summary>
		/// <param name="onoff">ON/OFF</param>
		/// <returns>0:正常終了 -1:異常終了</returns>
		[DllImport("UsbNmeaIf.dll")]
		public static extern short ExtSetSpeedAlarm(int onoff);


		//////////////////自己診断/プログラム№
		/// <summary>
		/// 自己診断応答通知設定
		/// </summary>
		/// <param name="callback">関数ポインタ</param>
		[DllImport("UsbNmeaIf.dll")]
		public static extern void UnEntrySelfTest(UnSelfTestCallbackFunc callback);

		/// <summary>
		/// 自己診断要求
		/// </summary>
		/// <returns>0:正常終了 -1:異常終了</returns>
		[DllImport("UsbNmeaIf.dll")]
		public static extern short UnReqSelfTest();

		/// <summary>
		/// プログラム№応答通知設定
		/// </summary>
		/// <param name="callback">関数ポインタ</param>
		[DllImport("UsbNmeaIf.dll")]
		public static extern void UnEntryProgramNo(UnVerCallbackFunc callback);

		/// <summary>
		/// プログラム№要求
		/// </summary>
		/// <returns>0:正常終了 -1:異常終了</returns>
		[DllImport("UsbNmeaIf.dll")]
		public static extern short UnReqProgramNo();
	}
}

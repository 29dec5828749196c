/*
 * Declares P/Invoke bindings to the native Itron.dll: an initialisation call, an ENQ/DEQ pair
 * keyed by an integer id, and two calls that exchange 16-bit resource numbers. All of them bind
 * through the same DllName.
 */
using System;
using System.Runtime.InteropServices;

namespace DllAccess
{

	public static class DllAccess {

		private const String DllName = "Itron.dll";
		
		// ＩＴＲＯＮ用メールボックス及びＳ／Ｗレジスタ戻り値定義（表示管理部用）
		public enum ReturnValue
		{
			ParamError = -4,	//引数エラー
			InitialError = -3,	//初期化未送信
			NoData = -2,		//データ無し		※実アプリは#TMOUTL（＝65535）、#TMOUTと同値です
			Abnormal = -1,		//通常終了以外
			Normal = 0			//正常終了
		}
		
		[DllImport(DllName, EntryPoint = "InitialITRON")]
		// Target: ITRON
		public static extern void InitialITRON();
		
		/// <summary>
		/// The return value is a plain int; FvosC_DEQ takes an id plus a second int.
		/// </summary>
		[DllImport(DllName, EntryPoint = "FvosC_ENQ")]
		// Target: ITRON
		public static extern int FvosC_ENQ(int id);
		
		[DllImport(DllName, EntryPoint = "FvosC_DEQ")]
		// Target: ITRON
		public static extern void FvosC_DEQ(int id, int enqf);
		
		[DllImport(DllName, EntryPoint = "FvosPermitResourceNo")]
		// Target: ITRON
		public static extern Int16 FvosPermitResourceNo(Int16 no);
		
		[DllImport(DllName, EntryPoint = "FvosGetResourceNo")]
		// Target: ITRON
		public static extern Int16 FvosGetResourceNo();
		
	}
}

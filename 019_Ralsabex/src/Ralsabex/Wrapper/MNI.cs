namespace Ralsabex.Wrapper
{
	/// <summary>
	/// 高輝度表示器制御用<em>DLL</em>「RalsabexMni.dll」のラッパークラスです。
	/// </summary>
	public static class MNI
	{
		#region Definitions
		/// <summary>パネル輝度変更成功</summary>
		public const int SuccessSetBright = 0;
		/// <summary>パネル輝度変更失敗</summary>
		public const int ErrorSetBright = -1;
		/// <summary> パネル輝度情報取得成功 </summary>
		public const int SuccessGetBright = 0;
		/// <summary> パネル輝度情報取得失敗（NAK受信） </summary>
		public const int ErrorGetNak = -2;
		/// <summary> パネル輝度情報取得失敗 </summary>
		public const int ErrorGetBright = -3;
		/// <summary> パネル輝度変更失敗（タイムアウト） </summary>
		public const int ErrorTimeoutSetBright = -4;
		/// <summary> パネル輝度情報取得失敗（タイムアウト） </summary>
		public const int ErrorTimeoutGetBright = -5;
		/// <summary> 最大COM ポート数。 </summary>
		public const int MaxComNum = 10;
		/// <summary> パネル輝度変更（センテンス終端文字）コード。 </summary>
		public const int MaxBrightnessSentenseSize = 9;
		/// <summary> パネル輝度変更（センテンスヘッダ終端文字）コード。 </summary>
		public const int SentenseHeaderSize = 5;
		/// <summary> 輝度設定がない場合に100としていた部分を255にします。 </summary>
		public const int NoBrightness = 255;
		/// <summary> モニタユニットの進捗はNO MONITOR CONECTIONになります。= 255 </summary>
		public const int NoMonitorConnection = 255;
		#endregion /* Definitions */
	}
}

namespace Ralsabex.FarApi
{
	/// <summary>
	/// 送信のブロードキャストを示す列挙型。
	/// </summary>
	public enum TransmitCastType
	{
		/// <summary>ブロードキャストでデータを送信する。</summary>
		BroadCast,
		/// <summary>パートナー接続された機器にのみデータを送信する。</summary>
		PartnerCast
	}
}

namespace Ralsabex.FarApi
{
	#region RalsabexException(RalsabexException)
	/// <summary>
	/// FEC例外クラス
	/// </summary>
	public class RalsabexException : System.Exception
	{
		#region コンストラクタ(RalsabexException)
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">例外メッセージ</param>
		public RalsabexException(string message)
			: base(message)
		{
		}
		#endregion
	}
	#endregion
}

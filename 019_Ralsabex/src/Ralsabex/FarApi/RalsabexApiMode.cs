namespace Ralsabex.FarApi
{
	/// <summary>
	/// FarApiの処理経路。
	/// </summary>
	public enum RalsabexApiMode
	{
		/// <summary>FARレーダプロトコル。</summary>
		Far1407,
		/// <summary>TimeZero(=NavNet3:デジタルレーダプロトコル)。</summary>
		TimeZeroNavnet3,
		/// <summary>GD700(TimeZero Version4)。</summary>
		GD700,
		/// <summary>NavnetLibrary(GD700)。</summary>
		NavnetLibrary,
		/// <summary>NAVnet4TZT(NAVnet4)。</summary>
		NAVnet4TZT,
		/// <summary>NAVnet4SelfTest。</summary>
		NAVnet4SelfTest
	}
}

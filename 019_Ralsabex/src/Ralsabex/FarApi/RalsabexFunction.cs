namespace Ralsabex.FarApi
{
	/// <summary>
	/// FarApiの機能。
	/// </summary>
	public enum RalsabexFunction : uint
	{
		/// <summary>
		/// Flags-style values: each function is a distinct bit, so combinations are formed with
		/// bitwise OR. None being 0 means an empty set, and testing against None with AND always
		/// yields zero.
		/// </summary>
		None = 0x00,
		/// <summary>レーダ機能。</summary>
		Radar = 0x01,
		/// <summary>ETR機能。</summary>
		Etr = 0x02,
		/// <summary>製品情報機能。</summary>
		ProductInfo = 0x04,
		/// <summary>リモートコントロール機能。</summary>
		RemoteControl = 0x08,
		/// <summary>設定機能。</summary>
		Settings = 0x10,
		/// <summary>GMM機能。</summary>
		GMM = 0x20,
		/// <summary>Waypoint機能。</summary>
		Waypoint = 0x40,
		/// <summary>ControlHead機能。</summary>
		ControlHead = 0x80,
		/// <summary>モニタユニット機能。</summary>
		MonitorUnit = 0x100,
		/// <summary>ウォッチドッグ機能。</summary>
		WatchDog = 0x200,
		/// <summary>航法通信機能。</summary>
		Navigation = 0x400,
		/// <summary>シミュレーション機能。</summary>
		Simulation = 0x800,
		/// <summary>無線情報取得機能。</summary>
		Wifi = 0x1000,
	}
}

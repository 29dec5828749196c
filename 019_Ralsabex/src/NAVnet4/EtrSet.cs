using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

namespace NAVnet4
{
	/// <summary>
	/// ETR command window: the echo sounder's sensors; Set writes one.
	/// </summary>
	public class EtrSet : EtrGet
	{
		public EtrSet()
			: base("Set Etr command", true)
		{
		}

		protected override void SetValue(string id, string value)
		{
			Api.SetSensor(id, value);
		}
	}
}

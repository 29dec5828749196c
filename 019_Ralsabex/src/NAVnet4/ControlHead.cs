using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

namespace NAVnet4
{
	/// <summary>
	/// Control head window: the control head's sensors; Set writes one.
	/// </summary>
	public class ControlHead : ValueListForm
	{
		public ControlHead()
			: base("Control Head", true)
		{
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			return SensorRows(Sensor.SensorType.ControlHead);
		}

		protected override void SetValue(string id, string value)
		{
			Api.SetSensor(id, value);
		}
	}
}

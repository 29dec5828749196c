using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

namespace NAVnet4
{
	/// <summary>
	/// Sensor state window: the navigation sensors' values.
	/// </summary>
	public class SensorData : ValueListForm
	{
		public SensorData()
			: base("Sensor Data", false)
		{
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			return SensorRows(Sensor.SensorType.Plotter);
		}
	}
}

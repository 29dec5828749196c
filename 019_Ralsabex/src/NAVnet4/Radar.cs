using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

namespace NAVnet4
{
	/// <summary>
	/// Radar window: the radar sensors' values, with the radar command log (Get) and the radar
	/// command sender (Set).
	/// </summary>
	public class Radar : ValueListForm
	{
		private RadarGet _radarGet;
		private RadarSet _radarSet;

		public Radar()
			: base("Radar", false)
		{
			AddButton("Get", new EventHandler(this.BT_RadarGet_Click));
			AddButton("Set", new EventHandler(this.BT_RadarSet_Click));
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			return SensorRows(Sensor.SensorType.Radar);
		}

		private void BT_RadarGet_Click(object sender, EventArgs e)
		{
			if (_radarGet == null || _radarGet.IsDisposed)
			{
				_radarGet = new RadarGet();
				_radarGet.Show();
			}
		}

		private void BT_RadarSet_Click(object sender, EventArgs e)
		{
			if (_radarSet == null || _radarSet.IsDisposed)
			{
				_radarSet = new RadarSet();
				_radarSet.Show();
			}
		}
	}
}

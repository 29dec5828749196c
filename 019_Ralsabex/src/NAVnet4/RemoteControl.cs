using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

namespace NAVnet4
{
	/// <summary>
	/// Remote control window: the remote control sensors (permission and connection status); Set
	/// writes one.
	/// </summary>
	public class RemoteControl : ValueListForm
	{
		public RemoteControl()
			: base("Remote Control", true)
		{
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			foreach (string[] row in SensorRows(Sensor.SensorType.Plotter))
			{
				if (row[0].Contains("Remote"))
				{
					yield return row;
				}
			}
		}

		protected override void SetValue(string id, string value)
		{
			Api.SetSensor(id, value);
		}
	}
}

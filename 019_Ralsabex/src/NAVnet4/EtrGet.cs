/*
 * Lists the echo sounder's sensors read-only; the protected constructor lets a subclass show the
 * same rows with its own title and with setting enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

namespace NAVnet4
{
	/// <summary>
	/// ETR values window: the echo sounder's sensors.
	/// </summary>
	public class EtrGet : ValueListForm
	{
		public EtrGet()
			: this("Get Etr command", false)
		{
		}

		protected EtrGet(string title, bool canSet)
			: base(title, canSet)
		{
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			return SensorRows(Sensor.SensorType.Etr);
		}
	}
}

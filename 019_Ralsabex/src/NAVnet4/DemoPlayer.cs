/*
 * Shows three rows of simulation playback data, each made from a call into the simulation module:
 * its return code, then the value it wrote out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

using DllAccess;

namespace NAVnet4
{
	/// <summary>
	/// Demo playback window: the simulation module's status and its playback times.
	/// </summary>
	public class DemoPlayer : ValueListForm
	{
		public DemoPlayer()
			: base("Demo Player", false)
		{
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			int value;
			// The call is evaluated before value is read, so each row shows the value that this
			// call wrote, for example "0: 120".
			yield return Row("Status", () => SimulationDllAccess.SiGetSimulationStatus(out value) + ": " + value);
			yield return Row("Total Time", () => SimulationDllAccess.SiGetSimulationTotalTime(out value) + ": " + value);
			yield return Row("Current Time", () => SimulationDllAccess.SiGetSimulationCurrentTime(out value) + ": " + value);
		}
	}
}

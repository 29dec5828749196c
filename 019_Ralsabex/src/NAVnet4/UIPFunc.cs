using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

namespace NAVnet4
{
	/// <summary>
	/// UIP interface window: the radar unit's program numbers, read over the control head
	/// interface.
	/// </summary>
	public class UIPFunc : ValueListForm
	{
		public UIPFunc()
			: base("UIP I/F", false)
		{
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			yield return Row("Boot", () => Ralsabex.Wrapper.ControlHead.getRadarProgramInfo(DllAccess.RcuDllAccess.ProgramType.Boot));
			yield return Row("Application", () => Ralsabex.Wrapper.ControlHead.getRadarProgramInfo(DllAccess.RcuDllAccess.ProgramType.Application));
		}
	}
}

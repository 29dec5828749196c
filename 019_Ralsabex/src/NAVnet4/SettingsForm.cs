using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

namespace NAVnet4
{
	/// <summary>
	/// Settings window: every setting of the setting table with its value; Set writes one.
	/// </summary>
	public class SettingsForm : ValueListForm
	{
		public SettingsForm()
			: base("Settings", true)
		{
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			string id;
			for (int i = 0; Settings.GetRALSABEXSettingId(i, out id) == 0; i++)
			{
				yield return Row(id, () => Api.GetSetting(id));
			}
		}

		protected override void SetValue(string id, string value)
		{
			Api.SetSetting(id, value);
		}
	}
}

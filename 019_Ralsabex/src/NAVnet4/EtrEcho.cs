/*
 * Keeps the latest echo summary for each sounder number and lists the summaries in sounder order.
 * The callback replaces the stored line for its sounder, and ReadValues copies all entries into
 * rows under the same lock. The callback is unregistered when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

namespace NAVnet4
{
	/// <summary>
	/// ETR echo window: the last echo line each echo sounder sent.
	/// </summary>
	public class EtrEcho : ValueListForm
	{
		private SortedDictionary<int, string> _lastEcho = new SortedDictionary<int, string>();

		public EtrEcho()
			: base("Etr Echo", false)
		{
			Api.RegisterEtrEchoCallback(new Api.EtrEchoCallback(this.EtrEchoCallback));
			this.FormClosed += delegate { Api.RegisterEtrEchoCallback(null); };
		}

		private void EtrEchoCallback(int etrNo, short status, byte[] echo, short kind, int offset, int size, int range, int shift, int autoRange, short version)
		{
			lock (_lastEcho)
			{
				_lastEcho[etrNo] = "status " + status + ", kind " + kind + ", size " + size + ", range " + range + ", shift " + shift + ", auto " + autoRange;
			}
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			// Rows are built inside the lock, so the caller enumerates a snapshot rather than the
			// dictionary that the callback keeps changing.
			List<string[]> rows = new List<string[]>();
			lock (_lastEcho)
			{
				foreach (KeyValuePair<int, string> echo in _lastEcho)
				{
					rows.Add(new string[] { "Etr " + echo.Key, echo.Value });
				}
			}
			return rows;
		}
	}
}

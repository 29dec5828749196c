/*
 * Lists the last NMEA0183 readings as id/value rows, which ValueListForm reads again every second
 * through ReadValues. Each row runs one native getter inside Row, which turns an exception into
 * the row's text, so one failing getter leaves the others readable.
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
	/// NMEA0183 window: the data last received on the NMEA0183 ports, each with its status.
	/// </summary>
	public class Nmea0183 : ValueListForm
	{
		public Nmea0183()
			: base("NMEA0183", false)
		{
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			// All rows share these out targets; each read writes them just before it formats them,
			// so a row never shows another row's values.
			short status = 0;
			ushort y = 0, m = 0, d = 0, ms = 0;
			int a = 0, b = 0;
			short s = 0;
			byte mode = 0;
			yield return Row("Date", () => { Nmea0183DllAccess.RxGetNmea0183Date(out status, out y, out m, out d); return status + ": " + y + "/" + m + "/" + d; });
			yield return Row("Time", () => { Nmea0183DllAccess.RxGetNmea0183Time(out status, out y, out m, out d, out ms); return status + ": " + y + ":" + m + ":" + d + "." + ms; });
			// For example, status 0, a 123 and b 456 give "0: 123, 456".
			yield return Row("Position", () => { Nmea0183DllAccess.RxGetNmea0183Position(out status, out a, out b); return status + ": " + a + ", " + b; });
			yield return Row("SOG", () => { Nmea0183DllAccess.RxGetNmea0183SOG(out status, out s, out mode); return status + ": " + s + " (" + mode + ")"; });
			yield return Row("Heading True", () => { Nmea0183DllAccess.RxGetNmea0183HeadingTrue(out status, out s); return status + ": " + s; });
			yield return Row("Depth", () => { Nmea0183DllAccess.RxGetNmea0183Depth(out status, out a, out mode); return status + ": " + a + " (" + mode + ")"; });
			yield return Row("Water Temperature", () => { Nmea0183DllAccess.RxGetNmea0183WaterTemperature(out status, out a); return status + ": " + a; });
		}
	}
}

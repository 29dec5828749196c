using System;
using System.Windows.Forms;
using BradeZo.Framework;
using Ralsabex.FarApi;

namespace NAVnet4
{
	static class Program
	{
		/// <summary>
		/// -SCRIPT=<file> runs the test script on the runner's thread and waits for its report;
		/// otherwise the API is opened for the NAVnet4 unit and the main form is shown.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			if (args.Length > 0 && args[0].StartsWith("-SCRIPT=", StringComparison.OrdinalIgnoreCase))
			{
				NAVnet4TestScriptRunner runner = new NAVnet4TestScriptRunner(string.Join(" ", args));
				runner.RunTestScript();
				while (runner.IsRunning())
				{
					System.Threading.Thread.Sleep(100);
				}
				// End runs once per process, so after a script's Initialize (which calls End first) its
				// final End does nothing: the board's reader, the one foreground thread, is stopped here.
				V850interface.V850interface.DestroyV850interface();
				return;
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Sensor callbacks feed the radar command log (RadarGet).
			Api.Initialize("D:\\Preferences\\PreferencesLorsatro\\", null, RadarGet.SensorCommandCallback, null, RalsabexApiMode.NAVnet4TZT, new AsyncInvoker());
			Application.Run(new MainForm());
			Api.End();
		}
	}
}

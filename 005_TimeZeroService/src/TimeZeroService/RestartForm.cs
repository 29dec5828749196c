/*
 * Modal prompt that counts down to an automatic restart of a hung watched application, and closes
 * with Cancel as soon as the watchdog reports the application responding again.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace TimeZeroService
{
	public partial class RestartForm : Form
	{
		Stopwatch _RestartWatch;
		string _OriginalOkButtonText;
		WatchDog _WatchDog;

		internal RestartForm(WatchDog watchDog)
		{
			InitializeComponent();
			_RestartWatch = Stopwatch.StartNew();
			_OriginalOkButtonText = _OkButton.Text;
			_WatchDog = watchDog;
		}

		void Timer_Tick(object sender, EventArgs e)
		{
			if (_WatchDog.IsWatchedAppResponding())
			{
				_Timer.Enabled = false;

				DialogResult = DialogResult.Cancel;
				Close();
				return;
			}

			// Long integer division drives the countdown: after 4300 ms the button shows (20000 -
			// 4300 + 1000)/1000 = 16. At 20 s the form closes with OK, the same result as pressing
			// OK.
			int closingTimeoutMilliseconds = 20*1000;

			_OkButton.Text = _OriginalOkButtonText + " (" + ((closingTimeoutMilliseconds - _RestartWatch.ElapsedMilliseconds + 1000)/1000) + ")";

			if (_RestartWatch.ElapsedMilliseconds >= closingTimeoutMilliseconds)
			{
				_Timer.Enabled = false;

				DialogResult = DialogResult.OK;
				Close();
			}
		}
	}
}

// Stand-in for the program that TimeZeroService watches (BradeZo.exe, the suite's main navigation
// program, a host program that is not in this repository). It does what a run asks on its
// command line, so that the watchdog's jobs can be tried:
//   /watchdog   raises the TimeZeroEnableWatchDogFlag event, as the real program does to ask
//               for restarts
//   /exit:N     then exits at once with code N
//   /hang       stops answering: its window's thread blocks
//   otherwise   stays up with a small window until it is closed or killed.
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

static class Program
{
	static int Main(string[] args)
	{
		Console.WriteLine("BradeZo.exe stand-in started with: " + string.Join(" ", args));

		if (args.Contains("/watchdog"))
		{
			new EventWaitHandle(false, EventResetMode.ManualReset, "TimeZeroEnableWatchDogFlag").Set();
		}

		var exit = args.FirstOrDefault(a => a.StartsWith("/exit:"));
		if (exit != null)
		{
			return int.Parse(exit.Substring("/exit:".Length));
		}

		var form = new Form { Text = "BradeZo.exe stand-in: " + string.Join(" ", args), Width = 480, Height = 120 };
		if (args.Contains("/hang"))
		{
			form.Shown += (s, e) => Thread.Sleep(Timeout.Infinite);
		}
		Application.Run(form);
		return 0;
	}
}

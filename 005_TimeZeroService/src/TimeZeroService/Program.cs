/*
 * Hands the arguments to a watchdog, then keeps a formless message loop alive until
 * Application.Exit is called.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("TimeZeroService.Tests")]

namespace TimeZeroService
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			new WatchDog().Start(args);
			Application.Run();
		}
	}
}

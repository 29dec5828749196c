/*
 * Launches the watched application and polls it once a second from a WinForms timer. After an
 * abnormal exit it restarts the application, and after a hang it offers to kill it. Three named
 * manual-reset events, which the watched application also uses, carry its state: navigation mode,
 * a long-running operation in progress, and whether watching is enabled. Start must run first,
 * because it creates the events and the process that every tick reads.
 */
using BradeZo.Framework.CrashHang;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TimeZeroService
{
	class WatchDog
	{
		public void Start(string[] args)
		{
			Log(Application.ProductName + " started.", EventLogEntryType.SuccessAudit);

			CreateAndLowerNavigationFlag();
			CreateAndLowerLongRunningOperationFlag();
			CreateAndLowerEnableWatchDogFlag();

			LaunchWatchedApp(args);

			_LastTimeResponding = DateTime.Now;

			_Timer = new System.Windows.Forms.Timer { Interval = 1000 };
			_Timer.Tick += Timer_Tick;
			_Timer.Start();
		}

		void Timer_Tick(Object sender, EventArgs e)
		{
			var watched = _Watched;

			// The navigation flag is read before the exit check, so a flag raised just before a
			// crash still adds /navigation to the restart.
			CheckNavigationModeFlag();

			if (watched.HasExited)
			{
				if (watched.ExitCode == 0)
				{
					Log(Application.ProductName + " exiting because " + WatchedName + " has exited normally.", EventLogEntryType.SuccessAudit);
					Application.Exit();
				}
				else
				{
					Log(WatchedName + " has exited abnormally with code " + watched.ExitCode, EventLogEntryType.Error);
					if (IsWatchDogEnabled())
					{
						// Environment.GetCommandLineArgs puts this program's own path first;
						// RestartWatchedApp drops it because it keeps only .nnd files.
						RestartWatchedApp(Environment.GetCommandLineArgs());
					}
					else
					{
						Application.Exit();
					}
				}
				return;
			}

			if (IsWatchedAppResponding())
			{
				_LastTimeResponding = DateTime.Now;
			}

			// The timer is stopped because ShowDialog keeps pumping messages, and further ticks
			// would otherwise run while the dialog is open.
			if (_LastTimeResponding.AddSeconds(HangDetectionSeconds) < DateTime.Now)
			{
				Log(WatchedName + " hang detected (it did not respond for over " + HangDetectionSeconds + " seconds).", EventLogEntryType.Error);
				_Timer.Stop();

				var restartForm = new RestartForm(this);
				// OK, from the user or from the countdown, dumps and kills the process, and the
				// next tick then finds it exited. Cancel starts a new 30-second window.
				if (restartForm.ShowDialog() == DialogResult.OK)
				{
					MiniDump.Write(watched, MiniDump.MiniDumpReason.Hang, IntPtr.Zero);
					watched.Kill();
					watched.WaitForExit(1000);
				}
				else
				{
					_LastTimeResponding = DateTime.Now;
				}
				restartForm.Dispose();

				_Timer.Start();
			}
		}

		/// <summary>
		/// Reports responding while a long-running operation is flagged or watching is disabled, so
		/// neither state can lead to hang handling. Refresh is needed because Process caches
		/// Responding.
		/// </summary>
		public bool IsWatchedAppResponding()
		{
			_Watched.Refresh();

			if (IsLongRunningOperation() ||
				!IsWatchDogEnabled() ||
				(_Watched.Responding == true))
			{
				return true;
			}

			return false;
		}

		#region Navigation Mode Flag
		void CreateAndLowerNavigationFlag()
		{
			bool createdNew;
			// A named event that already exists ignores the initial state, so Reset lowers a flag
			// left raised by another holder.
			_NavigationModeFlag = new EventWaitHandle(false, EventResetMode.ManualReset, TimeZeroNavigationModeFlag, out createdNew);
			if (_NavigationModeFlag != null)
			{
				_NavigationModeFlag.Reset();
			}
		}

		void CheckNavigationModeFlag()
		{
			// Once the flag has been seen raised, navigation stays chosen for every later restart,
			// even if the flag is lowered again.
			if (_NavigationModeFlag.WaitOne(0))
			{
				_UserChoseNavigation = true;
			}
		}
		#endregion

		#region Long-Running Operation Flag
		void CreateAndLowerLongRunningOperationFlag()
		{
			bool createdNew;
			_LongRunningOperationFlag = new EventWaitHandle(false, EventResetMode.ManualReset, TimeZeroLongRunningOperationFlag, out createdNew);
			if (_LongRunningOperationFlag != null)
			{
				_LongRunningOperationFlag.Reset();
			}
		}

		bool IsLongRunningOperation()
		{
			return _LongRunningOperationFlag.WaitOne(0);
		}
		#endregion

		#region Watch Dog Enabled Flag
		void CreateAndLowerEnableWatchDogFlag()
		{
			bool createdNew;
			_EnableWatchDogFlag = new EventWaitHandle(false, EventResetMode.ManualReset, TimeZeroEnableWatchDogFlag, out createdNew);
			if (_EnableWatchDogFlag != null)
			{
				_EnableWatchDogFlag.Reset();
			}
		}

		/// <summary>
		/// The flag starts lowered, so until the watched application raises it no hang is detected,
		/// and an abnormal exit ends this program instead of restarting.
		/// </summary>
		bool IsWatchDogEnabled()
		{
			return _EnableWatchDogFlag.WaitOne(0);
		}
		#endregion

		#region Watched Application (TimeZero)
		/// <summary>
		/// For example, arguments of this program's path, an existing map.nnd and /x become
		/// "map.nnd", then /navigation if it was chosen, then /restarted; LaunchWatchedApp then
		/// appends /watched.
		/// </summary>
		void RestartWatchedApp(string[] originalArgs)
		{
			var newArgs = new List<string>();

			foreach (var arg in originalArgs)	// keeping only .nnd file names, if any
			{
				if (File.Exists(arg) && (Path.GetExtension(arg).ToLower() == ".nnd"))
				{
					newArgs.Add(string.Format("\"{0}\"", arg));
				}
			}

			if (_UserChoseNavigation)
			{
				newArgs.Add(NavigationModeParameter);
			}
			newArgs.Add(RestartedParameter);

			LaunchWatchedApp(newArgs.ToArray());
		}

		void LaunchWatchedApp(string[] args)
		{
			var newArgs = args.ToList();
			newArgs.Add(WatchedParameter);

			var commandLine = new StringBuilder();
			foreach (var arg in newArgs)
			{
				// An argument already quoted by RestartWatchedApp fails File.Exists and is
				// appended unchanged, so it is not quoted twice.
				if (File.Exists(arg))
				{
					commandLine.AppendFormat("\"{0}\"", arg);
				}
				else
				{
					commandLine.Append(arg);
				}

				commandLine.Append(" ");
			}

			Log("Launching " + WatchedName + ", with these parameters: " + commandLine.ToString(), EventLogEntryType.SuccessAudit);
			// Launch failures are logged and then rethrown to the caller.
			try
			{
				var startupDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

				var gartenorFilePath = Path.Combine(startupDirectory, WatchedGartenorExe);
				if (File.Exists(gartenorFilePath))
				{
					_Watched = Process.Start(gartenorFilePath, commandLine.ToString());
				}
				else // If Gartenor_TZ.exe is not found, BradeZo.exe is used.
				{
					var bradeZoFilePath = Path.Combine(startupDirectory, WatchedBradeZoExe);
					_Watched = Process.Start(bradeZoFilePath, commandLine.ToString());
				}
			}
			catch (Exception ex)
			{
				Log("Couldn't launch " + WatchedName + Environment.NewLine + ex.Message, EventLogEntryType.Error);
				throw;
			}
		}
		#endregion

		#region Private attributes

		const int HangDetectionSeconds = 30;

		EventWaitHandle _NavigationModeFlag;
		bool _UserChoseNavigation = false;

		EventWaitHandle _LongRunningOperationFlag;
		EventWaitHandle _EnableWatchDogFlag;

		DateTime _LastTimeResponding;

		Process _Watched { get; set; }

		System.Windows.Forms.Timer _Timer;

		static string TimeZeroNavigationModeFlag = "TimeZeroNavigationModeFlag";
		static string TimeZeroLongRunningOperationFlag = "TimeZeroLongRunningOperationFlag";
		static string TimeZeroEnableWatchDogFlag = "TimeZeroEnableWatchDogFlag";

		static string WatchedParameter = "/watched";
		static string WatchedName = "TimeZero";
		static string WatchedGartenorExe = "Gartenor_TZ.exe";
		static string WatchedBradeZoExe = "BradeZo.exe";

		static string NavigationModeParameter = "/navigation";
		static string RestartedParameter = "/restarted";

		static void Log(string message, EventLogEntryType type)
		{
			// Only Error, Warning and Information entries are written, so messages passed as
			// SuccessAudit are not recorded.
			if ((type == EventLogEntryType.Error) ||
				(type == EventLogEntryType.Warning) ||
				(type == EventLogEntryType.Information))
			{
				EventLog.WriteEntry("TimeZero", message, type, 9999);
			}
		}
		#endregion
	}
}

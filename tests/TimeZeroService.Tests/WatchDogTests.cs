/*
 * Tests run WatchDog through Run, which queues the work onto one shared STA thread. There it
 * starts the watchdog with the given arguments and runs a message loop with a 200 ms timer that
 * calls step. The loop ends when the watchdog stops it itself or when the time limit passes. The
 * flags are named manual-reset events opened in this process, and setting or resetting them is how
 * the tests raise the signals the watchdog checks. Private members _Watched, _Timer and
 * _LastTimeResponding are read or written by reflection to see which process is watched and to
 * shorten the wait for a hang. Stop ends leftover processes with the watchdog flag lowered.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TimeZeroService.Tests
{
	// The watchdog runs here with the stand-in BradeZo.exe. Mono does not share named events
	// between processes, so the flags the watched program would raise are raised in this process,
	// where the watchdog reads them.
	public class WatchDogTests
	{
		const string NavigationFlag = "TimeZeroNavigationModeFlag";
		const string LongRunningOperationFlag = "TimeZeroLongRunningOperationFlag";
		const string WatchDogFlag = "TimeZeroEnableWatchDogFlag";

		/// <summary>
		/// A name already in use opens the existing event with its current state; the initial false
		/// applies only when the event is created.
		/// </summary>
		static EventWaitHandle Flag(string name)
		{
			return new EventWaitHandle(false, EventResetMode.ManualReset, name);
		}

		static T Private<T>(WatchDog dog, string name)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
			var property = typeof(WatchDog).GetProperty(name, flags);
			// The member is looked up as a property first and as a field only when no such
			// property exists.
			return (T)(property != null ? property.GetValue(dog) : typeof(WatchDog).GetField(name, flags).GetValue(dog));
		}

		static Process Watched(WatchDog dog)
		{
			return Private<Process>(dog, "_Watched");
		}

		// Mono's Windows Forms serve timers to the first thread that runs a message loop only, so
		// every watchdog of these tests runs on this one thread.
		static readonly BlockingCollection<Action> UiThreadWork = new BlockingCollection<Action>();

		static WatchDogTests()
		{
			// The thread consumes queued work for the whole test run. It is a background thread so
			// it does not keep the process alive, and it is STA, as Windows Forms requires.
			var uiThread = new Thread(() => { foreach (var work in UiThreadWork.GetConsumingEnumerable()) work(); }) { IsBackground = true };
			uiThread.SetApartmentState(ApartmentState.STA);
			uiThread.Start();
		}

		/// <summary>
		/// Starts the watchdog as Program.Main does, on the UI thread, and calls step every 200 ms
		/// on that thread (its dialogs included). True when the watchdog ended by itself within the
		/// seconds given.
		/// </summary>
		static bool Run(WatchDog dog, string[] args, int seconds, Action<WatchDog> afterStart, Action step)
		{
			var ended = false;
			Exception error = null;
			var done = new ManualResetEventSlim();
			UiThreadWork.Add(() =>
			{
				try
				{
					dog.Start(args);
					afterStart?.Invoke(dog);
					var clock = Stopwatch.StartNew();
					var poll = new System.Windows.Forms.Timer { Interval = 200 };
					poll.Tick += (s, e) =>
					{
						// When the limit passes, Application.Exit ends the loop; for example, with
						// seconds = 20 this happens at the first tick after 20 s, so the elapsed
						// time exceeds 20 and ended is false.
						if (clock.Elapsed.TotalSeconds > seconds) Application.Exit();
						else step?.Invoke();
					};
					poll.Start();
					Application.Run();
					poll.Dispose();
					// The watchdog's own timer is disposed so that it does not tick in a later
					// test's message loop on this same thread.
					Private<System.Windows.Forms.Timer>(dog, "_Timer").Dispose();
					ended = clock.Elapsed.TotalSeconds <= seconds;
				}
				catch (Exception ex)
				{
					error = ex;
				}
				// The watched process is killed after every run, whether or not it failed, so no
				// process outlives its test.
				if (Watched(dog) != null && !Watched(dog).HasExited) Watched(dog).Kill();
				done.Set();
			});
			done.Wait();
			// An exception from the UI thread is rethrown on the test thread, wrapped with the
			// original as its inner exception.
			if (error != null) throw new Exception("The watchdog failed", error);
			return ended;
		}

		/// <summary>Ends a stand-in left running, with the watchdog flag lowered so no restart follows.</summary>
		static void Stop(Process process)
		{
			// The flag is lowered before the kill, so the watchdog treats the exit as one that
			// needs no restart.
			Flag(WatchDogFlag).Reset();
			if (!process.HasExited) process.Kill();
		}

		[Fact]
		public void Start_LowersTheFlagsAndLaunchesTheProgramBesideItWithWatched()
		{
			var chart = Path.GetTempFileName();
			Flag(NavigationFlag).Set();
			Flag(LongRunningOperationFlag).Set();
			Flag(WatchDogFlag).Set();
			var dog = new WatchDog();
			bool[] raised = null;
			Process first = null;

			var ended = Run(dog, new[] { chart, "/stay" }, 20,
				d => raised = new[] { NavigationFlag, LongRunningOperationFlag, WatchDogFlag }.Select(n => Flag(n).WaitOne(0)).ToArray(),
				() => { first = first ?? Watched(dog); Stop(first); });

			Assert.True(ended);
			Assert.Equal(new[] { false, false, false }, raised);
			Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(WatchDog).Assembly.Location), "BradeZo.exe"), first.StartInfo.FileName);
			// The chart path is quoted and kept, and " /watched " with a trailing space is
			// appended after the other arguments.
			Assert.Equal("\"" + chart + "\" /stay /watched ", first.StartInfo.Arguments);
			File.Delete(chart);
		}

		[Theory]
		[InlineData(0)]		// normal exit
		[InlineData(3)]		// a crash while the watchdog flag is lowered
		public void ProgramExit_EndsTheWatchDogWithoutRestart(int exitCode)
		{
			var dog = new WatchDog();

			var ended = Run(dog, new[] { "/exit:" + exitCode }, 20, null, null);

			Assert.True(ended);
			Assert.True(Watched(dog).HasExited);
			// The exit code passed as "/exit:N" is the one the process ends with, and in both
			// cases no restart follows.
			Assert.Equal(exitCode, Watched(dog).ExitCode);
			Assert.Equal("/exit:" + exitCode + " /watched ", Watched(dog).StartInfo.Arguments);
		}

		[Fact]
		public void Crash_WithWatchDogFlag_RestartsWithNavigationAndRestarted()
		{
			var dog = new WatchDog();
			Process first = null, restarted = null;

			var ended = Run(dog, new[] { "/exit:3" }, 20,
				d => { first = Watched(d); Flag(WatchDogFlag).Set(); Flag(NavigationFlag).Set(); },
				() => { if (Watched(dog) != first && restarted == null) { restarted = Watched(dog); Stop(restarted); } });

			Assert.True(ended);
			Assert.Equal(3, first.ExitCode);
			Assert.NotNull(restarted);
			// The test runner's own arguments name no .nnd file, so none is kept.
			Assert.Equal("/navigation /restarted /watched ", restarted.StartInfo.Arguments);
		}

		[Fact]
		public void Restart_KeepsOnlyExistingNndFiles_AndAddsRestarted()
		{
			var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			var chart = Path.Combine(folder, "route.NND");
			var other = Path.Combine(folder, "notes.txt");
			File.WriteAllText(chart, "");
			File.WriteAllText(other, "");
			var dog = new WatchDog();

			typeof(WatchDog).GetMethod("RestartWatchedApp", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(dog, new object[] { new[] { chart, other, Path.Combine(folder, "missing.nnd"), "/exit:3" } });
			var restarted = Watched(dog);
			Stop(restarted);

			Assert.Equal("\"" + chart + "\" /restarted /watched ", restarted.StartInfo.Arguments);
			Directory.Delete(folder, true);
		}

		[Fact]
		public void Hang_RestartFormEndsWithOkAfter20Seconds_DumpsKillsAndRestarts()
		{
			var dumps = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TimeZero\\Dump");
			// Existing hang dumps are counted first so that exactly one new dump can be checked
			// for afterwards.
			var before = Directory.Exists(dumps) ? Directory.GetFiles(dumps, "*_Hang.mdmp").Length : 0;
			var dog = new WatchDog();
			Process first = null, restarted = null;
			Form shown = null;
			var shownFor = Stopwatch.StartNew();

			var ended = Run(dog, new[] { "/stay" }, 45,
				d =>
				{
					first = Watched(d);
					Flag(WatchDogFlag).Set();
					// Under Mono Process.Responding is always false, so 30 s pass without answer:
					// this shortens them to one tick.
					typeof(WatchDog).GetField("_LastTimeResponding", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(d, DateTime.Now.AddSeconds(-31));
				},
				() =>
				{
					if (shown == null && Application.OpenForms.OfType<RestartForm>().Any())
					{
						shown = Application.OpenForms.OfType<RestartForm>().First();
						// The stopwatch restarts when the RestartForm is first seen and stops when
						// a new process replaces the first. It measures how long the form stayed
						// up, expected near 20 s at 200 ms tick resolution.
						shownFor.Restart();
					}
					if (Watched(dog) != first && restarted == null)
					{
						shownFor.Stop();
						restarted = Watched(dog);
						Stop(restarted);
					}
				});

			Assert.True(ended);
			Assert.NotNull(shown);
			Assert.True(shown.TopMost);
			Assert.InRange(shownFor.Elapsed.TotalSeconds, 19, 26);
			// A nonzero exit code shows that the hung process was killed rather than left to exit.
			Assert.NotEqual(0, first.ExitCode);
			Assert.Equal(before + 1, Directory.GetFiles(dumps, "*_Hang.mdmp").Length);
			Assert.Equal("/restarted /watched ", restarted.StartInfo.Arguments);
		}

		[Fact]
		public void Hang_RestartFormEndsWithCancel_WhenTheProgramCountsAsRespondingAgain()
		{
			var dog = new WatchDog();
			Process first = null;
			var shown = false;
			var closed = false;
			var keptAfterCancel = false;

			var ended = Run(dog, new[] { "/stay" }, 20,
				d =>
				{
					first = Watched(d);
					Flag(WatchDogFlag).Set();
					typeof(WatchDog).GetField("_LastTimeResponding", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(d, DateTime.Now.AddSeconds(-31));
				},
				() =>
				{
					var open = Application.OpenForms.OfType<RestartForm>().Any();
					if (open && !shown)
					{
						shown = true;
						// Raising this flag while the form is open makes the program count as
						// responding, so the form closes without restarting it.
						Flag(LongRunningOperationFlag).Set();
					}
					else if (shown && !open && !closed)
					{
						closed = true;
						// When the form has just closed, the first process must still be running
						// and still be the watched one; the flag is then lowered and the process
						// stopped so that the watchdog can end.
						keptAfterCancel = !first.HasExited && Watched(dog) == first;
						Flag(LongRunningOperationFlag).Reset();
						Stop(first);
					}
				});

			Assert.True(ended);
			Assert.True(shown);
			Assert.True(closed);
			Assert.True(keptAfterCancel);
		}
	}
}

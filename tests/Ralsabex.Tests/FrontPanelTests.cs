using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Ralsabex.FarApi;
using Xunit;

namespace Ralsabex.Tests
{
    /// <summary>
    /// V850interface against the front-panel board stand-in (stubs/FrontPanelBoard) on a socat
    /// pseudo-terminal pair. Mono's SerialPort sets modem lines a pseudo-terminal refuses, so the
    /// V850interface calls run in a child test run with stubs/lib/libptyserial.so preloaded.
    /// </summary>
    public class FrontPanelTests
    {
        /// <summary>
        /// Set to "1" only in processes that Start launches with a port, so the two child tests run
        /// only there.
        /// </summary>
        private const string ChildFlag = "RALSABEX_FRONT_PANEL_CHILD";
        private static readonly string binDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        [Fact]
        public void BoardAnswersThroughV850interface()
        {
            // Five directories above the test binaries; the board executable path is resolved from
            // here.
            string root = Path.GetFullPath(Path.Combine(binDir, "../../../../.."));
            // The process id keeps the link directory of concurrent runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "ralsabex_v850_" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string unit = Path.Combine(dir, "unit"), board = Path.Combine(dir, "board");

            Process socat = Start("socat", "pty,raw,echo=0,link=" + unit + " pty,raw,echo=0,link=" + board, null);
            Process panel = null;
            try
            {
                // socat creates the links asynchronously; this waits until both exist or 50 × 100
                // ms = 5 s have passed.
                for (int i = 0; i < 50 && !(File.Exists(unit) && File.Exists(board)); i++) Thread.Sleep(100);
                // "--dip 1001" read as bits is 9, which the child expects back as DIP switch
                // status 0x09.
                panel = Start("mono", Path.Combine(root, "stubs/FrontPanelBoard/bin/Debug/net48/FrontPanelBoard.exe") + " " + board + " --dip 1001", null);
                // Gives the board a second to open its end before the child starts sending.
                Thread.Sleep(1000);

                // Runs the entry assembly (the test runner) on this assembly, with no app domain
                // and no parallelism, so both child methods share one process and run one after
                // the other; unit becomes V850_PORT.
                Process child = Start("mono", Assembly.GetEntryAssembly().Location + " " + Assembly.GetExecutingAssembly().Location
                    + " -noappdomain -parallel none -method Ralsabex.Tests.FrontPanelTests.V850JobsInChild -method Ralsabex.Tests.FrontPanelTests.SelfTestSessionInChild", unit);
                // Reads the output to the end before waiting, so the child cannot block on a full
                // output pipe.
                string childOutput = child.StandardOutput.ReadToEnd();
                Assert.True(child.WaitForExit(60000), "child run timed out");
                Assert.True(child.ExitCode == 0, childOutput);
            }
            finally
            {
                if (panel != null && !panel.HasExited) panel.Kill();
                if (!socat.HasExited) socat.Kill();
                socat.WaitForExit();
                Directory.Delete(dir, true);
            }
            string boardLog = panel.StandardOutput.ReadToEnd();
            Assert.Contains("< $RDS", boardLog);
            Assert.Contains("LCD brilliance 30", boardLog);
            Assert.Contains("< $SBZ,0,0,2,0,50,0,0,0,0,0", boardLog);
        }

        /// <summary>The jobs, run by BoardAnswersThroughV850interface in its child; elsewhere it does nothing.</summary>
        [Fact]
        public void V850JobsInChild()
        {
            // In the parent's own run this test does nothing and passes.
            if (Environment.GetEnvironmentVariable(ChildFlag) != "1") return;

            V850interface.V850interface.InitializeV850interface();
            try
            {
                string programNo = "", buildTime = "";
                // Answers arrive through a background reader, so each reply is polled for rather
                // than read once.
                Assert.True(Poll(() => V850interface.V850interface.GetProgramNumber(out programNo, out buildTime) == 0));
                Assert.Equal("2650100-01.01", programNo);
                // A background reader does not keep the host process alive.
                Assert.True(((Thread)typeof(V850interface.V850interface).GetField("worker", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).IsBackground);

                V850interface.V850interface.ReqDipSWStatus();
                int sw = -1;
                Assert.True(Poll(() => V850interface.V850interface.GetDipSWStatus(ref sw) == 0));
                Assert.Equal(0x09, sw);

                // 51 is refused with -1 and 30 is accepted, which the board logs as "LCD
                // brilliance 30".
                Assert.Equal(-1, V850interface.V850interface.SetLcdBrilliance(51));
                Assert.Equal(0, V850interface.V850interface.SetLcdBrilliance(30));
                int brill;
                V850interface.V850interface.GetLcdBrilliance(out brill);
                Assert.Equal(30, brill);

                // The self-test's key click, through the action table.
                Ralsabex.Wrapper.Action.ActionInitialization();
                Assert.Equal(0, Ralsabex.Wrapper.Action.ExecuteAction("KeyBeep", "KEYCLICK"));
            }
            finally
            {
                // Destroying in finally stops the reader even when an assertion fails, before
                // SelfTestSessionInChild initializes again.
                V850interface.V850interface.DestroyV850interface();
            }
        }

        /// <summary>
        /// Run in the same child: a session as NN4SelfTest opens it reads the board's ROM and RAM
        /// results (TZT items 20 and 21, written empty then read, as its TZT page does), and End
        /// stops the board's reader.
        /// </summary>
        [Fact]
        public void SelfTestSessionInChild()
        {
            if (Environment.GetEnvironmentVariable(ChildFlag) != "1") return;

            Api.Initialize(Path.Combine(Path.GetTempPath(), "ralsabex_v850_child") + "/", null, null, null, RalsabexApiMode.NAVnet4SelfTest, null);
            foreach (string item in new[] { "NN4_TZTSelfTestItem20", "NN4_TZTSelfTestItem21" })
            {
                // Each try writes the item empty, then requires field 3 of the semicolon-separated
                // reading to be "OK".
                Assert.True(Poll(() => { Api.SetSensor(item, ""); return Api.GetSensor(item).Split(';')[3] == "OK"; }), item);
            }

            Api.End();
            Thread reader = (Thread)typeof(V850interface.V850interface).GetField("worker", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.False(reader.IsAlive);
        }

        /// <summary>
        /// Returns true on the first success, or false after 50 tries 100 ms apart (about 5 s).
        /// </summary>
        private static bool Poll(Func<bool> done)
        {
            for (int i = 0; i < 50; i++)
            {
                if (done()) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// Passing a port marks the process as a child, gives it the port and preloads
        /// libptyserial.so from binDir.
        /// </summary>
        private static Process Start(string file, string arguments, string v850Port)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            if (v850Port != null)
            {
                info.EnvironmentVariables[ChildFlag] = "1";
                info.EnvironmentVariables["V850_PORT"] = v850Port;
                info.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(binDir, "libptyserial.so");
            }
            return Process.Start(info);
        }
    }
}

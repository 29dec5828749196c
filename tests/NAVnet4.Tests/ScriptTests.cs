/*
 * Runs NAVnet4 scripts by starting the test host's own executable on the NAVnet4 assembly with
 * -SCRIPT=path, in a new temporary folder per run, and checks the report on standard output.
 * RunScriptWith writes the lines to a file, adds any environment variables, waits up to 20
 * seconds, and returns the output without carriage returns. Each test asserts on the echoed
 * command, its SUCCESS or FAILED line, and the closing count. The board test also starts socat and
 * FrontPanelBoard.exe so Initialize has a serial peer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace NAVnet4.Tests
{
    /// <summary>
    /// Scripts run as the start runs them, NAVnet4.exe -SCRIPT=file, each in a process of its own
    /// (the API ends once per process) and in a folder of its own.
    /// </summary>
    public class ScriptTests
    {
        static string RunScript(params string[] lines)
        {
            return RunScriptWith(new Dictionary<string, string>(), lines);
        }

        static string RunScriptWith(Dictionary<string, string> environment, params string[] lines)
        {
            string folder = Path.Combine(Path.GetTempPath(), "navnet4_script_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The space in this name is why the argument below is quoted.
            string script = Path.Combine(folder, "test script.txt");
            File.WriteAllLines(script, lines);

            // Starts the same executable that runs the tests, with the NAVnet4 assembly as its
            // first argument.
            ProcessStartInfo start = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
                "\"" + typeof(MainForm).Assembly.Location + "\" \"-SCRIPT=" + script + "\"");
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            foreach (KeyValuePair<string, string> setting in environment) start.EnvironmentVariables[setting.Key] = setting.Value;
            using (Process process = Process.Start(start))
            {
                // The report is short, so the process is not held up by an unread pipe.
                bool ended = process.WaitForExit(20000);
                // A hung run is killed before its output is read, so the failed assertion can
                // still show what it printed.
                if (!ended) process.Kill();
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(ended, "the script run did not end:\n" + output);
                Directory.Delete(folder, true);
                // Carriage returns are stripped so the expected texts can use "\n" alone.
                return output.Replace("\r", "");
            }
        }

        [Fact]
        public void ScriptSetsASensorGetsItBackAndWaitsForItsCallback()
        {
            string output = RunScript(
                "Initialize Config=FAR",
                "SetSensor Id=GainAManualValue Param=42",
                "GetSensor Id=GainAManualValue Expected=42",
                "WaitSensorCallback ExpectedValue=GainAManualValue=42 Timeout=3000");

            // The licence manager refuses, so Initialize fails and the API goes on behind it.
            Assert.Contains("Initialize Config=FAR\n FAILED: License error\n", output);
            Assert.Contains("SetSensor Id=GainAManualValue Param=42\n SUCCESS \n", output);
            Assert.Contains("GetSensor Id=GainAManualValue Expected=42\n SUCCESS \n", output);
            Assert.Contains("WaitSensorCallback ExpectedValue=GainAManualValue=42 Timeout=3000\n SUCCESS \n", output);
            // Four commands ran and only Initialize failed, giving 3/4.
            Assert.Contains("4 runs, 1 failed (success: 3/4)", output);
        }

        [Fact]
        public void ScriptReportsFailuresAndCountsOnlyCommands()
        {
            string output = RunScript(
                "# a comment",
                "",
                "Initialize Config=NavnetLibrary",
                "Frobnicate Id=GainAManualValue",
                "SetSensor Id=GainAManualValue Param=7 ExpectedValue=GainAManualValue=8 Timeout=500",
                "GetSensor Id=GainAManualValue Expected=8 Timeout=300",
                "GetSensor Id=GainAManualValue Expected=8 Timeout=300 Fail",
                "SetSensor Id=GainAManualValue Param=9 ExpectedReply=RangeA Only Timeout=1000",
                "Help");

            Assert.Contains("Frobnicate Id=GainAManualValue\n FAILED: Command not supported: Frobnicate\n", output);
            Assert.Contains("ExpectedValue=GainAManualValue=8 Timeout=500\n FAILED: Timeout\n", output);
            Assert.Contains("Expected=8 Timeout=300\n FAILED: Timeout\n", output);
            // The Fail flag turns the expected timeout into a success.
            Assert.Contains("Expected=8 Timeout=300 Fail\n SUCCESS \n", output);
            Assert.Contains("Only Timeout=1000\n FAILED: Unexpected Callback (GainAManualValue=9)\n", output);
            // Help prints the supported Initialize configurations.
            Assert.Contains("Initialize Config=FAR|NAVnet4TZT|NavnetLibrary|NN3D", output);
            // Of the nine lines, the comment and the blank line are not counted, leaving 7 runs.
            Assert.Contains("7 runs, 5 failed (success: 2/7)", output);
        }

        [Fact]
        public void GetWithoutTimeoutFailsOnAnotherValue()
        {
            string output = RunScript(
                "Initialize Config=FAR",
                "SetSensor Id=GainAManualValue Param=7",
                "GetSensor Id=GainAManualValue Expected=8 Timeout=0");

            // With Timeout=0, the get does not wait, and reports Unexpected Value rather than
            // Timeout.
            Assert.Contains("GetSensor Id=GainAManualValue Expected=8 Timeout=0\n FAILED: Unexpected Value\n", output);
        }

        [Fact]
        public void ScriptThatInitializesTheUnitWithItsBoardEndsAfterItsReport()
        {
            // The front-panel board stand-in on a socat pseudo-terminal pair, as README 019 starts it.
            string bin = Path.GetDirectoryName(typeof(ScriptTests).Assembly.Location);
            string dir = Path.Combine(Path.GetTempPath(), "navnet4_board_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // socat makes a linked pseudo-terminal pair whose ends are named unit and board in the
            // folder.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + dir + "/unit pty,raw,echo=0,link=" + dir + "/board") { UseShellExecute = false });
            // Waits up to 50 × 100 ms = 5 seconds for both links to appear.
            for (int i = 0; i < 50 && !(File.Exists(dir + "/unit") && File.Exists(dir + "/board")); i++) Thread.Sleep(100);
            Process board = Process.Start(new ProcessStartInfo("mono", Path.Combine(bin, "FrontPanelBoard.exe") + " " + dir + "/board") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Waits for the board program's first output line before the script starts.
                board.StandardOutput.ReadLine();
                // V850_PORT points the unit at its end of the pair, and LD_PRELOAD loads
                // libptyserial.so into the child.
                string output = RunScriptWith(new Dictionary<string, string>
                    {
                        { "V850_PORT", dir + "/unit" },
                        { "LD_PRELOAD", Path.Combine(bin, "libptyserial.so") },
                    },
                    "Initialize Config=NAVnet4TZT",
                    "SetSensor Id=GainAManualValue Param=42",
                    "GetSensor Id=GainAManualValue Expected=42");

                Assert.Contains("GetSensor Id=GainAManualValue Expected=42\n SUCCESS \n", output);
                Assert.Contains("3 runs, 1 failed (success: 2/3)", output);
                // The unit opened the board: its first request reached it.
                Assert.Equal("< $RPN,0,,", board.StandardOutput.ReadLine());
            }
            finally
            {
                // Kills the board and socat whether or not the asserts passed, waits for both to
                // end, then removes the folder.
                board.Kill();
                socat.Kill();
                board.WaitForExit();
                socat.WaitForExit();
                Directory.Delete(dir, true);
            }
        }
    }
}

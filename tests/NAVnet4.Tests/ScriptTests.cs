using System;
using System.Diagnostics;
using System.IO;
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
            string folder = Path.Combine(Path.GetTempPath(), "navnet4_script_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string script = Path.Combine(folder, "test script.txt");
            File.WriteAllLines(script, lines);

            ProcessStartInfo start = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
                "\"" + typeof(MainForm).Assembly.Location + "\" \"-SCRIPT=" + script + "\"");
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                Directory.Delete(folder, true);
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
            Assert.Contains("Expected=8 Timeout=300 Fail\n SUCCESS \n", output);
            Assert.Contains("Only Timeout=1000\n FAILED: Unexpected Callback (GainAManualValue=9)\n", output);
            Assert.Contains("Initialize Config=FAR|NAVnet4TZT|NavnetLibrary|NN3D", output);
            Assert.Contains("7 runs, 5 failed (success: 2/7)", output);
        }
    }
}

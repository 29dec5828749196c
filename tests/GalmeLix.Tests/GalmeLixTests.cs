/*
 * Starts GalmeLix.exe under mono in a fresh folder for each test, passes the boot argument under
 * test, and checks the trace lines left on standard error and the files left on disk. The
 * constructor seeds the folder with an empty fecexp file, and Dispose removes the whole folder.
 * Before calling Run, a test creates the NN4 folder to make the unit an NN4 one, and writes
 * FARPaths XML files with Write. Run fails the test on a hang or on a nonzero exit code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace GalmeLix.Tests
{
    /// <summary>
    /// Runs GalmeLix.exe as the unit starts it at boot, in a working folder that stands for the
    /// unit's disk (the Windows paths of the code are plain names there), and reads the calls that
    /// the WinSetting and user32 stand-ins write to its trace.
    /// </summary>
    public class GalmeLixTests : IDisposable
    {
        /// <summary>
        /// The tests create this folder in the working folder to make the run behave as on an NN4
        /// unit; without it the run takes the far-unit path.
        /// </summary>
        private const string NN4 = @"C:\Program Files\Lorsatro\NN4";
        /// <summary>
        /// It is created empty for every test. The -ADJ runs are expected to delete it, while the
        /// -adj and -ADF runs leave it.
        /// </summary>
        private const string FECEXP = @"C:\RALSABEX\fecexp.exe";
        private const string WALLPAPER = "user32: SystemParametersInfo(20, 0, \"C:\\Program Files\\Lorsatro\\Ralsabex\\Wallpaper\\Wallpaper.bmp\", 0x3)";
        private static readonly string Bin = Path.GetDirectoryName(typeof(GalmeLixTests).Assembly.Location);
        /// <summary>
        /// The Guid is new for each instance, and xUnit makes one instance per test, so tests never
        /// share a folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "galmelix-" + Guid.NewGuid().ToString("N"));

        public GalmeLixTests()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, FECEXP), "");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Standard error is read to the end before waiting, so a full pipe cannot stall the child.
        /// Only lines starting with "WinSetting:" or "user32:" are kept.
        /// </summary>
        private List<string> Run(string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(Bin, "GalmeLix.exe") + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                WorkingDirectory = dir,
            };
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(30000));
                Assert.Equal(0, p.ExitCode);
                return err.Split('\n').Where(l => l.StartsWith("WinSetting:") || l.StartsWith("user32:")).ToList();
            }
        }

        /// <summary>
        /// idPath alternates id and path, so Write("a.xml", "X", "1") gives
        /// &lt;FARPaths&gt;&lt;Paths&gt;&lt;Id&gt;X&lt;/Id&gt;&lt;Path&gt;1&lt;/Path&gt;&lt;/Paths&gt;&lt;/FARPaths&gt;.
        /// With no pairs it writes an empty FARPaths element.
        /// </summary>
        private void Write(string name, params string[] idPath)
        {
            string xml = "<FARPaths>";
            for (int i = 0; i < idPath.Length; i += 2)
            {
                xml += "<Paths><Id>" + idPath[i] + "</Id><Path>" + idPath[i + 1] + "</Path></Paths>";
            }
            File.WriteAllText(Path.Combine(dir, name), xml + "</FARPaths>");
        }

        [Fact]
        public void OnlyTheExactAdjustArgumentsDoAnything()
        {
            // Lowercase "-adj" yields no calls and keeps the fecexp file, so the arguments are
            // matched case-sensitively.
            Assert.Empty(Run("-adj"));
            Assert.True(File.Exists(Path.Combine(dir, FECEXP)));
        }

        [Fact]
        public void AdjustOnAFarUnitCleansUpAndRebootsWithTheFilterOn()
        {
            List<string> trace = Run("-ADJ");

            Assert.False(File.Exists(Path.Combine(dir, FECEXP)));
            // On a far unit the filter is switched off and back on before the reboot, which is the
            // last line.
            Assert.Equal(new[] { WALLPAPER, "WinSetting: WSEnableEWF(0)", "WinSetting: WSEnableEWF(1)",
                "WinSetting: WSReboot: the unit would restart now; the process ends" }, trace);
        }

        [Fact]
        public void AdjustFirstRebootsAtOnce()
        {
            List<string> trace = Run("-ADF");

            Assert.True(File.Exists(Path.Combine(dir, FECEXP)));
            Assert.DoesNotContain(WALLPAPER, trace);
            Assert.Equal("WinSetting: WSReboot: the unit would restart now; the process ends", trace.Last());
        }

        [Fact]
        public void AdjustOnAnNN4UnitAlsoActivatesHorm()
        {
            Directory.CreateDirectory(Path.Combine(dir, NN4));

            List<string> trace = Run("-ADJ");

            Assert.False(File.Exists(Path.Combine(dir, FECEXP)));
            Assert.Equal(new[] { WALLPAPER, "WinSetting: WSEnableEWF(1)", "WinSetting: WSActivateHORM(1)",
                "WinSetting: WSReboot: the unit would restart now; the process ends" }, trace);
        }

        [Fact]
        public void SettingsOnAnNN4UnitApplyTheWizardsDisplayWallpaperAndLocale()
        {
            // No GalmeLix.xml: the NN4 defaults name the wizard's backup in its data folder.
            Directory.CreateDirectory(Path.Combine(dir, NN4));
            File.WriteAllText(Path.Combine(dir, "sea.bmp"), "");
            Write(@"D:\Preferences\PreferencesLorsatro\InstWizardBkUP1.xml",
                "IW_RESOLUTION", "X:1280, Y:1024", "IW_WALLPAPER", "sea.bmp", "IW_LOCALE", "411");

            List<string> trace = Run("");

            // 1280x1024 gives view 1 here and 1024x768 gives view 0 in the far-unit tests. The
            // locale entry 411 is read as hexadecimal and passed on as 1041.
            Assert.Equal(new[] { "WinSetting: WSSetView(1)", "user32: SystemParametersInfo(20, 0, \"sea.bmp\", 0x3)",
                "WinSetting: WSSetWinLocale(1041)" }, trace);
        }

        [Fact]
        public void SettingsOnAFarUnitReadTheSecondBackupAndKeepTheLocale()
        {
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            // CONFIG1 names a file that is never created, so the run falls back to CONFIG2 under
            // HDD_PATH.
            Write("GalmeLix.xml", "HDD_PATH", "data/", "CONFIG1", "missing.xml", "CONFIG2", "bk2.xml", "MESSAGE_DISPLAY", "disable");
            Write("data/bk2.xml", "IW_RESOLUTION", "X:1024, Y:768", "IW_WALLPAPER", "none.bmp", "IW_LOCALE", "411");

            List<string> trace = Run("");

            // No wallpaper call appears for none.bmp, which is never created, and no locale call
            // appears although IW_LOCALE is set.
            Assert.Equal(new[] { "WinSetting: WSSetView(0)" }, trace);
        }

        [Fact]
        public void SettingsOnAFarUnitPassOverAFirstBackupWithoutEntries()
        {
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            Write("GalmeLix.xml", "HDD_PATH", "data/", "CONFIG1", "bk1.xml", "CONFIG2", "bk2.xml", "MESSAGE_DISPLAY", "disable");
            // This file exists but has no entries, and the run still moves on to bk2.xml.
            Write("data/bk1.xml");
            Write("data/bk2.xml", "IW_RESOLUTION", "X:1024, Y:768");

            Assert.Equal(new[] { "WinSetting: WSSetView(0)" }, Run(""));
        }
    }
}

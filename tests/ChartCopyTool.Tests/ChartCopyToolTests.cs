/*
 * Tests a chart copy form that copies a source's CHARTS and Demo trees into two fixed destination
 * folders, and the program's automatic mode that reads its source from a path file. The
 * constructor gives each test a fresh temporary working folder and makes it current, so the
 * destinations and the path file land inside it. Dispose restores the old folder and deletes the
 * new one. MakeSource builds a small source tree, and Copy runs one copy with a given mode and
 * update flag.
 */
using System;
using System.IO;
using System.Reflection;
using ChartCopyTool;
using Xunit;

namespace ChartCopyTool.Tests
{
    // The destinations are the fixed names D:\DataApplication\charts and \demo, which here are
    // plain folder names in the working folder: each test works in a fresh one.
    public class ChartCopyToolTests : IDisposable
    {
        /// <summary>
        /// This field initializer runs before the constructor body changes the current folder, so
        /// it holds the folder to restore.
        /// </summary>
        private readonly string oldDir = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder. The N format
        /// gives the Guid's 32 hex digits without hyphens.
        /// </summary>
        private readonly string work = Path.Combine(Path.GetTempPath(), "cct-" + Guid.NewGuid().ToString("N"));
        private const string ChartDst = @"D:\DataApplication\charts";
        private const string DemoDst = @"D:\DataApplication\demo";

        public ChartCopyToolTests()
        {
            Directory.CreateDirectory(work);
            Environment.CurrentDirectory = work;
        }

        /// <summary>
        /// The old folder is made current again before the delete, so the folder being removed is
        /// no longer the working folder.
        /// </summary>
        public void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(work, true);
        }

        /// <summary>
        /// CHARTS gets a nested subfolder so recursion can be checked, and each file has distinct
        /// contents so every destination file can be traced back to its source.
        /// </summary>
        private static string MakeSource(string root)
        {
            Directory.CreateDirectory(Path.Combine(root, "CHARTS", "area1"));
            Directory.CreateDirectory(Path.Combine(root, "Demo"));
            File.WriteAllText(Path.Combine(root, "CHARTS", "index.txt"), "new index");
            File.WriteAllText(Path.Combine(root, "CHARTS", "area1", "cell.dat"), "cell");
            File.WriteAllText(Path.Combine(root, "Demo", "demo.nnd"), "demo");
            return root;
        }

        /// <summary>
        /// Going by the asserted outcomes, mode 0 keeps existing files, 1 overwrites them, 2
        /// empties the destination first, and update moves files instead of copying them.
        /// </summary>
        private static bool Copy(string src, int mode, bool update = false)
        {
            using (var form = new FormChartCopy(src, mode))
            {
                form.NetworkUpdate = update;
                return form.CopyChartData();
            }
        }

        [Fact]
        public void ManualCopy_CopiesBothTreesRecursively()
        {
            string src = MakeSource(Path.Combine(work, "src"));

            Assert.True(Copy(src, 0));

            Assert.Equal("cell", File.ReadAllText(Path.Combine(ChartDst, "area1", "cell.dat")));
            Assert.Equal("new index", File.ReadAllText(Path.Combine(ChartDst, "index.txt")));
            Assert.Equal("demo", File.ReadAllText(Path.Combine(DemoDst, "demo.nnd")));
            Assert.True(File.Exists(Path.Combine(src, "CHARTS", "index.txt")));
        }

        [Fact]
        public void ManualCopy_WithoutSourceFolders_Fails()
        {
            Directory.CreateDirectory(Path.Combine(work, "empty"));

            // A source that has neither tree makes the copy report failure and leaves the
            // destination uncreated.
            Assert.False(Copy(Path.Combine(work, "empty"), 0));
            Assert.False(Directory.Exists(ChartDst));
        }

        [Fact]
        public void Modes_AddKeeps_OverWriteOverwrites_ReplaceEmpties_UpdateMoves()
        {
            string src = MakeSource(Path.Combine(work, "src"));
            // The destination starts with an older index and a file the source lacks, so each
            // mode's effect on both can be seen.
            Directory.CreateDirectory(ChartDst);
            File.WriteAllText(Path.Combine(ChartDst, "index.txt"), "old index");
            File.WriteAllText(Path.Combine(ChartDst, "stale.txt"), "stale");

            Assert.True(Copy(src, 0));
            Assert.Equal("old index", File.ReadAllText(Path.Combine(ChartDst, "index.txt")));

            Assert.True(Copy(src, 1));
            Assert.Equal("new index", File.ReadAllText(Path.Combine(ChartDst, "index.txt")));
            Assert.True(File.Exists(Path.Combine(ChartDst, "stale.txt")));

            Assert.True(Copy(src, 2));
            Assert.False(File.Exists(Path.Combine(ChartDst, "stale.txt")));
            Assert.True(File.Exists(Path.Combine(ChartDst, "area1", "cell.dat")));

            Assert.True(Copy(src, 1, update: true));
            Assert.False(File.Exists(Path.Combine(src, "CHARTS", "index.txt")));
            Assert.Equal("new index", File.ReadAllText(Path.Combine(ChartDst, "index.txt")));
        }

        [Fact]
        public void AutoMode_ReadsPathFile_MovesAndDeletesSource_KeepsPathFileOnlyOnZero()
        {
            string src = MakeSource(Path.Combine(work, "usb"));
            string pathFile = @"D:\TEMP\chartdemopath.txt";
            // A path file whose second line is 0 1 keeps the file after the run; the later run
            // with 1 1 removes it.
            File.WriteAllLines(pathFile, new[] { src, "0 1", "0" });

            // Main is static and not public, so it is reached through reflection. Its string array
            // argument is wrapped in the object array that Invoke expects.
            var main = typeof(FormChartCopy).Assembly.GetType("ChartCopyTool.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            main.Invoke(null, new object[] { new[] { "-auto" } });

            Assert.Equal("cell", File.ReadAllText(Path.Combine(ChartDst, "area1", "cell.dat")));
            Assert.Equal("demo", File.ReadAllText(Path.Combine(DemoDst, "demo.nnd")));
            Assert.False(Directory.Exists(src));
            Assert.True(File.Exists(pathFile));

            File.WriteAllLines(pathFile, new[] { MakeSource(Path.Combine(work, "usb2")), "1 1" });
            main.Invoke(null, new object[] { new[] { "-auto" } });
            Assert.False(File.Exists(pathFile));
        }
    }
}

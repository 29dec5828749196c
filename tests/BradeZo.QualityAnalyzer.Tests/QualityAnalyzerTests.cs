/*
 * Runs the analyzer end to end in three modes, then tests its quality, ignore and rule-set parts
 * directly. Each test gets a temporary folder, created in the constructor and deleted in Dispose.
 * In the end-to-end tests, CopyProgram puts the exe and five library assemblies there, with the
 * configuration only when asked; Run starts the exe in that folder and returns its standard
 * output, and Report loads the single report XML it leaves behind. The other tests call
 * QualityLevelComputer, IgnoreManager and RuleSet on rule-set files written by WriteRuleSet, with
 * suppressions built by Suppression.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace BradeZo.QualityAnalyzer.Tests
{
    // The jobs run the program as its user does: the exe, its configuration and the input copied
    // into a fresh folder, started there, and the report it writes read back.
    public class QualityAnalyzerTests : IDisposable
    {
        private const string Exe = "BradeZo.QualityAnalyzer.exe";
        /// <summary>
        /// The test assembly's folder; every file the tests copy is taken from here.
        /// </summary>
        private static readonly string BinDir = Path.GetDirectoryName(typeof(QualityAnalyzerTests).Assembly.Location);
        private readonly string work = Path.Combine(Path.GetTempPath(), "qa009-" + Guid.NewGuid().ToString("N"));

        public QualityAnalyzerTests()
        {
            Directory.CreateDirectory(work);
        }

        public void Dispose()
        {
            Directory.Delete(work, true);
        }

        private void CopyProgram(bool withConfiguration)
        {
            foreach (var file in new[] { Exe, "System.Resources.Extensions.dll", "System.Memory.dll", "System.Buffers.dll", "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll" })
                File.Copy(Path.Combine(BinDir, file), Path.Combine(work, file));
            // The configuration is optional so that the missing-configuration test can start the
            // exe without one.
            if (withConfiguration)
                File.Copy(Path.Combine(BinDir, Exe + ".config"), Path.Combine(work, Exe + ".config"));
        }

        private string Run(params string[] args)
        {
            // The Mono.Runtime type exists only when running on Mono; there, the exe path is
            // quoted and passed as the first argument to the mono command.
            bool mono = Type.GetType("Mono.Runtime") != null;
            string exe = Path.Combine(work, Exe);
            // Arguments are joined with single spaces and no quoting, so an argument that contains
            // a space would be split in two.
            var info = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
                WorkingDirectory = work,
            };
            using (var process = Process.Start(info))
            {
                // Output is read asynchronously before waiting, so a child that fills the pipe
                // cannot block on it while the test blocks on the child's exit.
                var output = process.StandardOutput.ReadToEndAsync();
                // After two minutes the process is killed and the test fails with
                // TimeoutException.
                if (!process.WaitForExit(120000)) { process.Kill(); throw new TimeoutException("analyzer did not stop"); }
                return output.Result;
            }
        }

        private XElement Report()
        {
            // The report name has a variable part after "Report", so it is found by pattern;
            // Assert.Single requires exactly one.
            var reports = Directory.GetFiles(work, "BradeZo.QualityAnalyzer.Report*.xml");
            Assert.Single(reports);
            return XDocument.Load(reports[0]).Root;
        }

        private string WriteRuleSet(string fileName, string content)
        {
            string path = Path.Combine(work, fileName);
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void BinaryMode_ReportsIgnoredLibrariesSuppressionsAndQuality()
        {
            CopyProgram(true);
            File.Copy(Path.Combine(BinDir, "QualityAnalyzerSample.dll"), Path.Combine(work, "QualityAnalyzerSample.dll"));
            Directory.CreateDirectory(Path.Combine(work, "Tools"));
            // The same sample goes under Tools as Internal.dll; the configuration below marks
            // Tools as NotRedistributed, so this copy is ignored rather than analyzed.
            File.Copy(Path.Combine(BinDir, "QualityAnalyzerSample.dll"), Path.Combine(work, "Tools", "Internal.dll"));
            // A file with a .dll name that is not a .NET assembly; it is counted under Not .NET.
            File.WriteAllBytes(Path.Combine(work, "native.dll"), new byte[] { 0x7f, 0x45, 0x4c, 0x46, 1, 2, 3, 4 });

            // 37 known rules of weight 1 out of 231: rule set quality 1 + 37/231*99, truncated: 16.
            var ids = new[] { "CA1020", "CA1709", "CA1822", "CA2201" }.Concat(Enumerable.Range(2211, 33).Select(i => "CA" + i));
            // CA1303 has Action None, so it is not an active rule, which is why its in-code
            // suppression appears nowhere in the details.
            WriteRuleSet("Sample.ruleset", "<RuleSet Name=\"Sample\"><Rules>" + string.Concat(ids.Select(i => "<Rule Id=\"" + i + "\" Action=\"Warning\" />"))
                + "<Rule Id=\"CA1303\" Action=\"None\" /></Rules></RuleSet>");

            var configPath = Path.Combine(work, Exe + ".config");
            var config = XDocument.Load(configPath);
            // The library name is written in different letter case from the file, so the analyzer
            // must match names without regard to case to apply the Sample rule set.
            config.Descendants("ConfiguredRules").Single().Add(new XElement("Library", new XAttribute("Name", "qualityanalyzersample.DLL"), new XAttribute("RuleSetName", "Sample")));
            config.Descendants("Reason").Single(r => (string)r.Attribute("Value") == "NotRedistributed").Add(new XElement("Folder", new XAttribute("Name", "Tools")));
            config.Save(configPath);

            // Run with no arguments selects binary mode.
            string output = Run();

            // The two analyzed assemblies are the sample and the exe itself; five of the six
            // ignored ones fall under Tier.
            Assert.Contains(".NET Ignored: 6", output);
            Assert.Contains("Not .NET: 1", output);
            Assert.Contains(".NET analyzed: 2", output);
            var root = Report();
            var ignored = root.Element("IgnoredLibraries");
            Assert.Equal("6", (string)ignored.Attribute("Count"));
            Assert.Equal(5, ignored.Element("Tier").Elements("Library").Count());
            Assert.EndsWith("native.dll", (string)ignored.Element("NotDotNet").Element("Library").Attribute("Path"));

            var summary = root.Element("SuppressMessageReport").Element("Summary");
            var sample = summary.Elements("Library").Single(l => ((string)l.Attribute("Path")).EndsWith("QualityAnalyzerSample.dll"));
            // Justified: CA1020 (assembly) and CA1822 (in code), within the 3 free points;
            // unjustified: CA1709 and CA2201 ("..."), 2 points of 500: 16/4 + 16*3/4*0.996 = 15.95.
            Assert.Equal("16", (string)sample.Attribute("RulesetQuality"));
            Assert.Equal("15.9", (string)sample.Attribute("MeasuredQuality"));
            Assert.Equal("2", (string)sample.Attribute("Justified"));
            Assert.Equal("2", (string)sample.Attribute("Temporary"));
            var self = summary.Elements("Library").Single(l => ((string)l.Attribute("Path")).EndsWith(Exe));
            // The exe has no rule set mapped to it and scores 0.
            Assert.Equal("0", (string)self.Attribute("RulesetQuality"));

            // Details hold exactly one library; its global and in-code suppressions are each split
            // into Justified and Temporary.
            var details = root.Element("SuppressMessageReport").Element("Details").Elements("Library").Single();
            var global = details.Element("GlobalSupressions");
            // Details joins the category and the check id, and the justification text is copied
            // from the attribute.
            Assert.Equal("Microsoft.Design CA1020", (string)global.Element("Justified").Element("CA1020").Attribute("Details"));
            Assert.Equal("One type is all the sample needs.", global.Element("Justified").Element("CA1020").Element("Justifications").Element("Justification").Value);
            Assert.NotNull(global.Element("Temporary").Element("CA1709"));
            var inCode = details.Element("InCodeSupressions");
            // In-code entries record the member's full name as their location.
            Assert.Equal("QualityAnalyzerSample.Sample.Value", (string)inCode.Element("Justified").Element("CA1822").Descendants("Justification").Single().Attribute("Location"));
            Assert.Equal("QualityAnalyzerSample.Sample.Fail", inCode.Element("Temporary").Element("CA2201").Descendants("Location").Single().Value);
            Assert.Null(inCode.Descendants("CA1303").FirstOrDefault());
        }

        [Fact]
        public void BuildLogMode_CountsKnownRuleViolationsPerLogAndInTotal()
        {
            CopyProgram(true);
            // Of the five warnings, only the three CA1822 and CA2201 lines count for Core; the
            // CS0168 and CA1502 lines are not counted.
            File.WriteAllLines(Path.Combine(work, "Core.BuildOutput"), new[]
            {
                "Build started.",
                "Sample.cs(12,20): warning CA1822: Microsoft.Performance : The 'this' parameter of 'Sample.Value()' is never used.",
                "Sample.cs(30,20): warning CA1822: Microsoft.Performance : The 'this' parameter of 'Sample.Other()' is never used.",
                "Sample.cs(15,13): warning CA2201: Microsoft.Usage : 'Sample.Fail()' creates an exception of type 'Exception'.",
                "Sample.cs(20,17): warning CS0168: The variable 'e' is declared but never used",
                "Program.cs(9,5): warning CA1502: Microsoft.Maintainability : 'Main' has a cyclomatic complexity of 30.",
                "Build succeeded.",
            });
            Directory.CreateDirectory(Path.Combine(work, "logs"));
            // This log sits in a subfolder and is still found, so the search goes below the
            // working folder.
            File.WriteAllLines(Path.Combine(work, "logs", "Tools.BuildOutput"), new[] { "Tool.cs(3,1): warning CA1822: Microsoft.Performance : never used." });
            // A log without warnings is counted among the 3 builds but gets no RulesViolation
            // element of its own.
            File.WriteAllLines(Path.Combine(work, "Clean.BuildOutput"), new[] { "Build succeeded." });

            string output = Run("buildOutputANALYZE");

            Assert.Contains("3 builds output found.", output);
            // Total must come first; the per-project elements are sorted before comparing, so
            // their order is not checked.
            var names = Report().Elements("RulesViolation").Select(e => (string)e.Attribute("Project")).ToList();
            Assert.Equal("Total", names[0]);
            Assert.Equal(new[] { "Core", "Tools" }, names.Skip(1).OrderBy(k => k, StringComparer.Ordinal));
            var projects = Report().Elements("RulesViolation").ToDictionary(e => (string)e.Attribute("Project"));
            var core = projects["Core"];
            Assert.Equal("3", (string)core.Attribute("Count"));
            Assert.Equal(new[] { "CA1822=2", "CA2201=1" }, core.Elements("Violation").Select(v => v.Attribute("RuleId").Value + "=" + v.Attribute("Count").Value));
            var total = projects["Total"];
            Assert.Equal("4", (string)total.Attribute("Count"));
            // Total lists all 231 known rules whether counted or not, with four warnings in all:
            // three CA1822 (two from Core, one from Tools) and one CA2201.
            Assert.Equal(231, total.Elements("Violation").Count());
            Assert.Equal("3", (string)total.Elements("Violation").Single(v => (string)v.Attribute("RuleId") == "CA1822").Attribute("Count"));
            Assert.Equal("CA1822", (string)total.Elements("Violation").Last().Attribute("RuleId"));
        }

        [Fact]
        public void MissingConfiguration_WritesExceptionReport()
        {
            CopyProgram(false);

            string output = Run();

            // Without a configuration, the program still writes the message to its output and an
            // Exception element to its report.
            Assert.Contains("Unable to find the configuration file", output);
            var exception = Report().Element("Exception");
            Assert.Equal("System.InvalidOperationException", exception.Element("Type").Value);
            Assert.StartsWith("Unable to find the configuration file: \"BradeZo.QualityAnalyzer.exe.config\"", exception.Element("Message").Value);
        }

        /// <summary>
        /// Builds a Microsoft.Design suppression of the given check; a null justification makes it
        /// unjustified.
        /// </summary>
        private static GlobalAttributeData Suppression(string checkId, string justification)
        {
            return new GlobalAttributeData(new SuppressMessageAttribute("Microsoft.Design", checkId) { Justification = justification });
        }

        [Fact]
        public void QualityLevel_FullRuleSetSpendsFreeJustifiedPointsFirst()
        {
            // All 231 known rules: quality 100 and 23 free justified points; 30 justified points
            // leave 7 (of 500), 10 unjustified: 25 * 0.986 + 75 * 0.98 = 98.15, truncated 98.1.
            var path = WriteRuleSet("All.ruleset", "<RuleSet Name=\"All\"><Rules>"
                + string.Concat(RuleSetsManager.GetWellKnown().Select(id => "<Rule Id=\"" + id + "\" Action=\"Error\" />")) + "</Rules></RuleSet>");
            var suppressions = Enumerable.Repeat(Suppression("CA1000", "Public generic API by design."), 30)
                .Concat(Enumerable.Repeat(Suppression("CA1000", null), 10));

            var quality = QualityLevelComputer.Compute(new RuleSet(path), suppressions);

            // Quality pairs the rule-set quality with the measured quality and must compare by
            // value for this assertion to hold.
            Assert.Equal(new Quality(100, 98.1), quality);
        }

        [Fact]
        public void QualityLevel_UnknownRulesWeighAsErrorsAndCostAtMostTheirShare()
        {
            // An unknown rule weighs 5 (Error): in the rule set 1 + 4 + 5 = 10 points, quality 1 +
            // 10/231*99 = 5.28 -> 5; 100 unjustified unknown suppressions reach the 500 limit and
            // leave only the justified quarter, 1.25 -> 1.2.
            var path = WriteRuleSet("Few.ruleset", "<RuleSet Name=\"Few\"><Rules><Rule Id=\"CA1000\" /><Rule Id=\"CA1001\" /><Rule Id=\"CA1002\" />"
                + "<Rule Id=\"CA1003\" /><Rule Id=\"CA1004\" /><Rule Id=\"XX0001\" /></Rules></RuleSet>");

            var quality = QualityLevelComputer.Compute(new RuleSet(path), Enumerable.Repeat(Suppression("XX0001", null), 100));

            Assert.Equal(new Quality(5, 1.2), quality);
        }

        [Fact]
        public void QualityLevel_WithoutValidRuleSetIsBelowTheScale()
        {
            // The RuleSet element has no Name attribute, so the set is invalid.
            var invalid = new RuleSet(WriteRuleSet("NoName.ruleset", "<RuleSet><Rules><Rule Id=\"CA1000\" /></Rules></RuleSet>"));

            // A missing rule set and an invalid one give the same result, one below
            // MinAssemblyQuality with a measured quality of 0, whatever the suppressions are, null
            // included.
            Assert.Equal(new Quality(RuleSetsManager.MinAssemblyQuality - 1, 0), QualityLevelComputer.Compute(null, new[] { Suppression("CA1000", null) }));
            Assert.Equal(new Quality(RuleSetsManager.MinAssemblyQuality - 1, 0), QualityLevelComputer.Compute(invalid, null));
        }

        [Fact]
        public void IgnoreManager_FileRulesBeforeHostAndFolderRules()
        {
            var config = XDocument.Parse(
                "<configuration><Ignore>" +
                "<Reason Value=\"NotRedistributed\"><Library Name=\"Both.dll\" /><Folder Name=\"Internal\" /></Reason>" +
                "<Reason Value=\"Tier\"><Library Name=\"Vendor.dll\" /><Library Name=\"Both.dll\" /><Library Name=\"Kept.dll\" /></Reason>" +
                "<Reason Value=\"Unknown\"><Library Name=\"Other.dll\" /></Reason>" +
                "</Ignore></configuration>");
            // Folder names in the configuration are taken under the base folder passed as the
            // second argument.
            var manager = new IgnoreManager(config, work);

            // Library names are matched regardless of letter case.
            Assert.Equal(IgnoreReason.TierAssembly, manager.GetIgnoreReason(Path.Combine(work, "VENDOR.dll")));
            // Tier is enumerated before NotRedistributed, so it wins for a name under both.
            Assert.Equal(IgnoreReason.TierAssembly, manager.GetIgnoreReason(Path.Combine(work, "Both.dll")));
            // A .vshost.exe file is ignored as Tier even though no rule names it.
            Assert.Equal(IgnoreReason.TierAssembly, manager.GetIgnoreReason(Path.Combine(work, "Tool.vshost.exe")));
            // The folder rule applies to a file under Internal that no file rule names.
            Assert.Equal(IgnoreReason.NotRedistributedAssembly, manager.GetIgnoreReason(Path.Combine(work, "Internal", "Mine.dll")));
            // A file rule beats a folder rule: Kept.dll under Internal stays Tier.
            Assert.Equal(IgnoreReason.TierAssembly, manager.GetIgnoreReason(Path.Combine(work, "Internal", "Kept.dll")));
            // A Reason value outside the known ones yields no ignore reason.
            Assert.Null(manager.GetIgnoreReason(Path.Combine(work, "Other.dll")));
        }

        [Fact]
        public void RuleSet_UnreadableOrNamelessFilesAreInvalid()
        {
            // The unclosed Rule element makes the XML unreadable; an empty name and a missing file
            // are also invalid, and all three expose an empty name and null rules.
            var broken = new RuleSet(WriteRuleSet("Broken.ruleset", "<RuleSet Name=\"Broken\"><Rules><Rule Id=\"CA1000\"></RuleSet>"));
            var nameless = new RuleSet(WriteRuleSet("Nameless.ruleset", "<RuleSet Name=\"\"><Rules><Rule Id=\"CA1000\" /></Rules></RuleSet>"));
            var missing = new RuleSet(Path.Combine(work, "Missing.ruleset"));

            foreach (var set in new[] { broken, nameless, missing })
            {
                Assert.False(set.IsValid);
                Assert.Equal(string.Empty, set.Name);
                Assert.Null(set.Rules);
            }
        }

        [Fact]
        public void RuleSet_KeepsValidActiveRulesInIdOrder()
        {
            // The expected result shows that Action none is dropped whatever its letter case, ids
            // are upper-cased, text from the colon on is cut, duplicates merge, and the rules come
            // back sorted by id.
            var set = new RuleSet(WriteRuleSet("Mixed.ruleset", "<RuleSet Name=\"Mixed\"><Rules>" +
                "<Rule Id=\"CA2201\" Action=\"Error\" /><Rule Id=\"CA1303\" Action=\"none\" /><Rule Id=\"ca1000\" />" +
                "<Rule Id=\"CA1822:MarkMembersAsStatic\" /><Rule Id=\"CA1000\" Action=\"Warning\" /></Rules></RuleSet>"));

            Assert.True(set.IsValid);
            Assert.Equal("Mixed", set.Name);
            Assert.Equal(new[] { "CA1000", "CA1822", "CA2201" }, set.Rules.Select(r => r.ToString()));
        }
    }
}

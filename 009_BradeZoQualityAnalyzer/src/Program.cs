/*
 * Analyzes either the .exe and .dll files or the *.BuildOutput files found from the running
 * executable's folder and writes a timestamped XML report there. Main first loads the
 * configuration and picks the mode from the first argument. It then processes each file in its own
 * Task while a console wait cursor runs, printing one aligned progress line per file. Binary mode
 * sorts assemblies by IgnoreReason, lists the skipped ones and reports SuppressMessage counts for
 * the analyzed ones; build-output mode reports rule violation counts per project. An exception
 * raised inside the run ends it with a separate XML file describing the exception chain.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace BradeZo.QualityAnalyzer
{
    /// <summary>
    /// Shared state is held in two static properties, RunLocation and RulesSetsPath, set by
    /// LoadConfigurationDocumentAndInitialize; every path built or shortened later depends on them.
    /// </summary>
    static class Program
    {
        
        #region Xml Document

        #region Elements

        /// <summary>
        /// Root element name used by both the analysis report and the exception report.
        /// </summary>
        private const string _Root = "root";

        /// <summary>
        /// Attribute holding the UTC time of the report, written in sortable form.
        /// </summary>
        private const string _Date = "Date"; 

        #region IgnoredLibraries 

        /// <summary>
        /// Container for skipped libraries; its Count attribute is the running total of the groups
        /// appended by AppendToIgnored.
        /// </summary>
        private const string _IgnoredLibraries = "IgnoredLibraries";

        private const string _ReasonList = "Reasons";

        private const string _Reason = "Reason";

        /// <summary>
        /// Child element names for the skipped groups; each group element also gets its own Count
        /// and Details attributes.
        /// </summary>
        private const string _FailToLoadLibrary = "Failed";

        private const string _TierLibrary = "Tier";

        private const string _NotADotNetLibrary = "NotDotNet";
     
        #endregion
        
        #region SuppressMessageReport

        private const string _Summary = "Summary";

        private const string _Details = "Details";

        private const string _Library = "Library";

        private const string _Path = "Path";

        private const string _Justified = "Justified";

        /// <summary>
        /// Unjustified suppressions are written under an element named Temporary.
        /// </summary>
        private const string _Unjustified = "Temporary";

        private const string _GlobalSupressions = "GlobalSupressions";

        /// <summary>
        /// Element for suppressions declared in code rather than at assembly level, filled by
        /// AppendInCodeAttributes.
        /// </summary>
        private const string _FunctionSupressions = "InCodeSupressions";

        private const string _JustificationsList = "Justifications";

        private const string _Justification = "Justification";

        /// <summary>
        /// Count is reused as an attribute name at every level: ignored groups, suppression groups,
        /// single rules and projects.
        /// </summary>
        private const string _Count = "Count";

        private const string _MessageLocationList = "Locations";
        
        private const string _MessageLocation = "Location";

        private const string _Error = "Error";

        private const string _AssemblyQuality = "MeasuredQuality";

        private const string _RuleSetQuality = "RulesetQuality";

        private const string _MeasuredQuality = "MeasuredQuality";

        /// <summary>
        /// Both average attributes are written only when IsJojo is true.
        /// </summary>
        private const string _AverageRuleSetQuality = "AverageRulesetQuality";

        private const string _AverageAssemblyQuality = "AverageMeasuredQuality";

        #endregion

        #region Exception

        /// <summary>
        /// Names used by AppendError for each level of the exception chain.
        /// </summary>
        private const string _Exception = "Exception";

        private const string _InnerException = "Inner";

        private const string _ExceptionMessage = "Message";

        private const string _ExceptionStackTrace = "StackTrace";

        private const string _ExceptionType = "Type";
        
        #endregion

        /// <summary>
        /// Build-output report names: one RulesViolation element per project, holding one Violation
        /// element per rule.
        /// </summary>
        private const string _RulesViolations = "RulesViolation";

        private const string _OneRuleViolations = "Violation";

        private const string _RuleId = "RuleId";

        private const string _Project = "Project";

        /// <summary>
        /// Project name given to the summary entry that BuildOutputData.Summary builds over all
        /// projects.
        /// </summary>
        private const string _Total = "Total";

        #endregion

        #region File Names

        /// <summary>
        /// Base name passed to File2.BuildTimeStampedFileName with the xml extension, for both the
        /// analysis report and the exception report.
        /// </summary>
        private const string _ReportFileName = "BradeZo.QualityAnalyzer.Report";

        /// <summary>
        /// Read from RunLocation, the directory of the running executable.
        /// </summary>
        private const string _ConfigurationDocumentName = "BradeZo.QualityAnalyzer.exe.config";

        #endregion

        #endregion

        #region Start procedure

        [STAThread]
        private static void Main(string[] args)
        {
            // The outer finally leaves a blank console line whether the run succeeds or an
            // exception was reported.
            try
            {
                // Normalize configuration
                WorkingMode workingMode;
                XDocument configurationDocument;
                // Any failure inside, including a faulted report task rethrown by Wait, lands in
                // the catch below and is written to an exception report.
                try
                {
                    Console2.WriteLine("Day of year: {0}", (DateTime.UtcNow).DayOfYear);
                    // Must run first: it sets RunLocation, RulesSetsPath and the current directory
                    // that every later step relies on.
                    configurationDocument = LoadConfigurationDocumentAndInitialize(args, out workingMode);
                    // A null document is treated as a missing configuration file and ends the run
                    // through the catch below.
                    if (configurationDocument == null)
                    {
                        throw new InvalidOperationException
                        (
                            string.Format
                            (
                                CultureInfo.InvariantCulture,
                                "Unable to find the configuration file: \"{0}\"",
                                _ConfigurationDocumentName
                            )
                        );
                    }

                    // Collect assemblies
                    var reportFilePathName = File2.BuildTimeStampedFileName(RunLocation, _ReportFileName, "xml");
                    // Created in either branch but started only after it, so the console summary
                    // is printed before writing begins; an unknown mode throws before this would
                    // be used.
                    Task writeReportTask = null;
                    if (workingMode == WorkingMode.BinaryFiles)
                    {
                        // Both extensions are collected; whether each file really is a .NET
                        // assembly is decided later by AssemblyData.LoadFile.
                        var allDllPaths = File2.EnumerateFiles(RunLocation, "*.exe", "*.dll").ToList();
                        // A count of 0 or 1 prints "library", 2 or more prints "libraries".
                        Console2.WriteLine("{0} librar{1} found.", allDllPaths.Count, allDllPaths.Count <= 1 ? "y" : "ies");
                        Console2.WriteLine("Trying to load libraries");
                        Console2.NextLine();

                        // Check if libraries can be loaded
                        var all = (GetAssembliesData(allDllPaths,
                                                     new IgnoreManager(configurationDocument, RunLocation),
                                                     new RuleSetsManager(configurationDocument, RulesSetsPath),
                                                     new GeneralSettings(configurationDocument)));

                        // Each filter takes one IgnoreReason group out of all, so what remains has
                        // IgnoreReason.None; 10 files with 2 not .NET, 1 tier, 1 not redistributed
                        // and 1 failed leave 5 to analyze.
                        var notDotNetDlls = all.Where(a => a.IgnoreReason == IgnoreReason.NotADotNetAssembly).ToList();
                        all = all.Except(notDotNetDlls);

                        var tierDlls = all.Where(a => a.IgnoreReason == IgnoreReason.TierAssembly).ToList();
                        all = all.Except(tierDlls);

                        var notRedistributed = all.Where(a => a.IgnoreReason == IgnoreReason.NotRedistributedAssembly).ToList();
                        all = all.Except(notRedistributed);

                        var failed = all.Where(a => a.IgnoreReason == IgnoreReason.UnableToLoadDotNetAssembly).ToList();
                        all = all.Except(failed);

                        // Materialized once so the average, the console counts and the report task
                        // all see the same list.
                        var dotNetDlls = all.ToList();

                        // Compute average quality
                        var averageQuality = QualityLevelComputer.Average(dotNetDlls);

                        Console2.NextLine();
                        Console2.NextLine();
                        Console2.WriteLine("Not .NET: {0}", notDotNetDlls.Count);
                        // Tier and not-redistributed libraries are counted together as ignored.
                        Console2.WriteLine(".NET Ignored: {0}", tierDlls.Count + notRedistributed.Count);
                        Console2.WriteLine(".NET Failed to load: {0}", failed.Count);
                        Console2.WriteLine(".NET analyzed: {0}", dotNetDlls.Count);
                        Console2.NextLine();

                        // Save results
                        writeReportTask = new Task(() =>
                            {
                                // Runs inside the task and captures the lists computed above;
                                // nothing is written until the task is started further down.
                                var xResults = new XElement(_Root);
                                xResults.SetAttributeValue(_Path, RunLocation);
                                // The time is taken when the task runs, not when the files were
                                // scanned.
                                xResults.SetAttributeValue(_Date, DateTime.UtcNow.ToSortableString());
                                var ignoredAssemblies = new XElement(_IgnoredLibraries);
                                xResults.Add(ignoredAssemblies);
                                // Three groups are appended; each adds to the IgnoredLibraries
                                // Count only when it is not empty.
                                AppendToIgnored(ignoredAssemblies, failed, _FailToLoadLibrary, "Failed to load the .NET library");
                                AppendToIgnored(ignoredAssemblies, tierDlls, _TierLibrary, ".NET library that is not produced by BradeZo International");
                                AppendToIgnored(ignoredAssemblies, notDotNetDlls, _NotADotNetLibrary, "Not a .NET library");
                                // Adds the SuppressMessage summary and details of the analyzed
                                // libraries under the root.
                                AppendAnalyzedAssembliesReport(dotNetDlls, averageQuality, xResults);
                                File2.SaveXDocument(xResults, reportFilePathName);
                            });
                    }
                    else if (workingMode == WorkingMode.BuildOutputFiles)
                    {
                        // In this mode only *.BuildOutput files are read.
                        var allOutputFilesPaths = File2.EnumerateFiles(RunLocation, "*.BuildOutput").ToList();
                        Console2.WriteLine("{0} build{1} output found.", allOutputFilesPaths.Count, allOutputFilesPaths.Count <= 1 ? string.Empty : "s");
                        Console2.WriteLine("Analyzing");
                        Console2.NextLine();

                        List<BuildOutputData> buildOutputData = GetBuildsOutputData(allOutputFilesPaths,
                            new IgnoreManager(configurationDocument, RunLocation),
                            new RuleSetsManager(configurationDocument, RulesSetsPath),
                            new GeneralSettings(configurationDocument));
                        
                        // The summary over all projects, when one is returned, is inserted first
                        // so it heads the report under the name Total.
                        var summary = BuildOutputData.Summary(buildOutputData, _Total);
                        if (summary != null)
                            buildOutputData.Insert(0, summary);

                        Console2.NextLine();
                        Console2.NextLine();

                        writeReportTask = new Task(() =>
                        {
                            var xResults = new XElement(_Root);
                            xResults.SetAttributeValue(_Path, RunLocation);
                            xResults.SetAttributeValue(_Date, DateTime.UtcNow.ToSortableString());

                            foreach (var data in buildOutputData)
                            {
                                XElement ruleViolations = new XElement(_RulesViolations);
                                ruleViolations.SetAttributeValue(_Project, data.ProjectName);
                                var violations = data.Violations;
                                // Projects without violations get no element at all, so the report
                                // lists only projects with at least one violation.
                                if (violations != null && violations.Count > 0)
                                {
                                    // Per-rule counts are cast to int and summed into the
                                    // project's Count; rules counting 3 and 4 give Count 7.
                                    int count = violations.Select(v => (int) v.Count).Sum();
                                    ruleViolations.SetAttributeValue(_Count, count);
                                    foreach (var violation in data.Violations)
                                    {
                                        XElement oneRuleViolation = new XElement(_OneRuleViolations);
                                        oneRuleViolation.SetAttributeValue(_RuleId, violation.RuleId.ToString());
                                        oneRuleViolation.SetAttributeValue(_Count, violation.Count);
                                        ruleViolations.Add(oneRuleViolation);
                                    }
                                    xResults.Add(ruleViolations);
                                }
                            }
                            File2.SaveXDocument(xResults, reportFilePathName);
                        });
                    }
                    else
                    {
                        // Reached only when the mode is neither of the two handled values.
                        throw new InvalidOperationException(
                            string.Format(CultureInfo.InvariantCulture, "Unable to determine the working mode"));
                    }

                    Console2.WriteLine("Writing analysis report...");
                    // Start, wait cursor, then Wait: Wait blocks until the report is saved and
                    // rethrows a task failure, wrapped in an AggregateException, into the catch
                    // below.
                    writeReportTask.Start();
                    Console2.StartTaskWaitCursor(() => writeReportTask.IsCompleted);
                    writeReportTask.Wait();
                    Console2.Write("DONE");
                    Console2.NextLine();

                    Console2.NextLine();
                    Console2.NextLine();
                    Console2.NextLine();
                    Console2.WriteLine("{0} file saved.", reportFilePathName);

                }
                catch (Exception ex)
                {
                    Console2.NextLine();
                    Console2.WriteLine("An exception has occured:");
                    Console2.WriteLine(ex.Message);
                    // The console shows only the top-level message; the full chain goes to its own
                    // timestamped file.
                    ReportError(ex);
                }
            }
            finally
            {
                Console2.NextLine();
            }
        }

        #region Error reporting

        /// <summary>
        /// Writes a report whose root holds one Exception element built from ex and its inner
        /// exceptions, using the same base file name as the analysis report.
        /// </summary>
        private static void ReportError(Exception ex)
        {
            var xmlFileName = File2.BuildTimeStampedFileName(RunLocation, _ReportFileName, "xml");

            XElement root = new XElement(_Root);
            XElement exception = new XElement(_Exception);
            AppendError(exception, ex);
            root.Add(exception);

            File2.SaveXDocument(root, xmlFileName);
        }

        /// <summary>
        /// Each level writes Type, Message and StackTrace, then an Inner element that is filled
        /// recursively or left empty; a chain of two exceptions nests two Inner elements, the
        /// deepest one empty.
        /// </summary>
        private static void AppendError(XElement exceptionRoot, Exception ex)
        {
            XElement exceptionType = new XElement(_ExceptionType, ex.GetType().FullName);
            exceptionRoot.Add(exceptionType);

            XElement exceptionMessage = new XElement(_ExceptionMessage, ex.Message);
            exceptionRoot.Add(exceptionMessage);

            // The stack trace passes through ToXElementDataCompliantString before it is stored as
            // element text.
            XElement exceptionStackTrace = new XElement(_ExceptionStackTrace, ex.StackTrace.ToXElementDataCompliantString());
            exceptionRoot.Add(exceptionStackTrace);

            XElement innerException = new XElement(_InnerException);
            if (ex.InnerException != null)
            {
                AppendError(innerException, ex.InnerException);
            }
            exceptionRoot.Add(innerException);
        }

        
        #endregion

        /// <summary>
        /// Adds one group of skipped libraries under ignoredRoot and adds its size to ignoredRoot's
        /// Count; an empty group adds nothing. With 2 failed and 3 tier libraries the total Count
        /// is 5, the two group elements counting 2 and 3.
        /// </summary>
        private static void AppendToIgnored(XElement ignoredRoot, IEnumerable<AssemblyData> ignoredDlls, string nodeName, string explanation)
        {
            // The sequence is counted here and enumerated again below; callers pass lists built
            // with ToList.
            var countIgnored = ignoredDlls.Count();
            if (countIgnored > 0)
            {
                ignoredRoot.IncrementIntegerAttributeValue(_Count, countIgnored);

                foreach (var ignoredDll in ignoredDlls)
                {
                    // Each library becomes a Library entry with a Path attribute inside the group
                    // element named nodeName.
                    ignoredRoot.AddListElement(nodeName, _Library, null,
                                             _Path, ignoredDll.RelativePathName);
                }

                // The group element is fetched after the loop to set its own Count and Details;
                // the loop has run at least once because countIgnored is above zero.
                var el = ignoredRoot.Element(nodeName);
                el.SetAttributeValue(_Count, countIgnored);
                el.SetAttributeValue(_Details, explanation);
            }
        }

        /// <summary>
        /// Replaces every case-sensitive occurrence of RunLocation with .\ in the path; RunLocation
        /// must be set before this is called.
        /// </summary>
        private static string MakePathRelative(string absolutePath)
        {
            return absolutePath.Replace(RunLocation, @".\");
        }

        #region Assemblies analysis

        /// <summary>
        /// Loads each path in its own Task, one path after another, and prints an aligned line with
        /// the outcome; returns one AssemblyData per path, in input order.
        /// </summary>
        private static IEnumerable<AssemblyData> GetAssembliesData(IEnumerable<string> dllPaths, IgnoreManager ignoreManager, RuleSetsManager rulesetsManager, GeneralSettings generalSettings)
        {
            // Column width is the longest relative path plus 3, so every " => " lines up.
            var maxLength = dllPaths.Select(item => MakePathRelative(item)).ComputeMaxLength() + 3;

            var ret = new List<AssemblyData>();
            foreach (var dll in dllPaths)
            {
                Console2.WritePaddedString(maxLength, MakePathRelative(dll));
                Console2.Write(" => ");
                // data and result are assigned inside the task's closure and read once the wait
                // cursor call returns.
                AssemblyData data = null;
                string result = null;
                var loadTask = new Task
                    (
                        () =>
                        {
                            // ReSharper disable AccessToModifiedClosure
                            data = AssemblyData.LoadFile(dll, MakePathRelative(dll), ignoreManager, rulesetsManager, generalSettings);
                            // Maps the IgnoreReason to its console text; a value not listed throws
                            // NotImplementedException inside the task.
                            switch (data.IgnoreReason)
                            {
                                case IgnoreReason.None:
                                    result = "OK";
                                    break;
                                case IgnoreReason.UnableToLoadDotNetAssembly:
                                    result = "Failed to load library";
                                    break;
                                case IgnoreReason.NotADotNetAssembly:
                                    result = "Not a .NET library";
                                    break;
                                // Tier and not-redistributed libraries show the same text.
                                case IgnoreReason.TierAssembly:
                                case IgnoreReason.NotRedistributedAssembly:
                                    result = "Ignored";
                                    break;
                                default:
                                    throw new NotImplementedException();
                            }
                            // ReSharper restore AccessToModifiedClosure
                        }
                    );
                loadTask.Start();
                Console2.StartTaskWaitCursor(() => loadTask.IsCompleted);
                Console2.Write(result);
                Console2.NextLine();

                ret.Add(data);
            }

            return ret;
        }

        /// <summary>
        /// Same progress display as GetAssembliesData, but a null result from LoadFile is left out
        /// of the list while still printing OK. Argument or invalid-operation failures print
        /// "Failed to analyze" and the file is skipped.
        /// </summary>
        private static List<BuildOutputData> GetBuildsOutputData(List<string> buildOutputPaths, IgnoreManager ignoreManager, RuleSetsManager ruleSetsManager, GeneralSettings generalSettings)
        {
            var maxLength = buildOutputPaths.Select(item => MakePathRelative(item)).ComputeMaxLength() + 3;

            var ret = new List<BuildOutputData>();
            foreach (var output in buildOutputPaths)
            {
                Console2.WritePaddedString(maxLength, MakePathRelative(output));
                Console2.Write(" => ");
                string result = null;
                var loadTask = new Task
                (
                    () =>
                    {                    
                        try
                        {
                            BuildOutputData dataExtraction = BuildOutputData.LoadFile(output);
                            if (dataExtraction != null)
                            {
                                ret.Add(dataExtraction);
                            }
                            result = "OK";
                        }
                        catch (ArgumentException)
                        {
                            // Only these two exception types are turned into a message; any other
                            // leaves result unset.
                            result = "Failed to analyze";
                        }
                        catch (InvalidOperationException)
                        {
                            result = "Failed to analyze"; 
                        }
                    }
                );
                loadTask.Start();
                Console2.StartTaskWaitCursor(() => loadTask.IsCompleted);
                Console2.Write(result);
                Console2.NextLine();
            }

            return ret;
        }

        #endregion

        #endregion

        #region Startup/Configuration

        /// <summary>
        /// Chosen from the first command-line argument, BinaryFiles being the default.
        /// </summary>
        private enum WorkingMode
        {
            BinaryFiles,
            BuildOutputFiles,
        }

        /// <summary>
        /// Directory of the running executable: the scan root, the report location and the prefix
        /// removed by MakePathRelative.
        /// </summary>
        private static string RunLocation { get; set; }

        /// <summary>
        /// Folder handed to RuleSetsManager; set equal to RunLocation at start.
        /// </summary>
        private static string RulesSetsPath { get; set; }

        /// <summary>
        /// Sets RunLocation and the process current directory to the executable's folder, parses
        /// the configuration file there and picks the mode. Only a first argument equal to
        /// BuildOutputAnalyze, compared case-insensitively, selects build-output analysis; further
        /// arguments are ignored.
        /// </summary>
        private static XDocument LoadConfigurationDocumentAndInitialize(string[] args, out WorkingMode workingMode)
        {
            RunLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Relative paths opened later resolve against the executable's folder rather than the
            // folder the tool was launched from.
            Environment.CurrentDirectory = RunLocation;

            var configurationDocumentFullName = Path.Combine(RunLocation, _ConfigurationDocumentName);
            var configurationDocument = File2.ParseXDocument(configurationDocumentFullName);
            
            RulesSetsPath = RunLocation;
            workingMode = WorkingMode.BinaryFiles;
            

            // Check command line arguments
            if (args != null && args.Length >= 1 && String.Compare(args[0], "BuildOutputAnalyze", StringComparison.OrdinalIgnoreCase) == 0) 
            {
                workingMode = WorkingMode.BuildOutputFiles;
            }

            return configurationDocument;
        }


        #endregion
        
        #region Assemblies Report

        /// <summary>
        /// Builds the SuppressMessageReport element. Its Summary holds one Library entry per
        /// analyzed assembly plus totals; its Details holds a Library entry only for assemblies
        /// that have suppressions.
        /// </summary>
        static private void AppendAnalyzedAssembliesReport(IEnumerable<AssemblyData> dotNetDlls, Quality averageQuality, XElement rootElement)
        {
            var LibrariesSummary = new XElement(_Summary);
            var LibrariesDetails = new XElement(_Details);

            int justifedCount = 0;
            int unjustifedCount = 0;
            var maxLength = dotNetDlls.Select(item => item.RelativePathName).ComputeMaxLength();
            foreach (var assembly in dotNetDlls)
            {
                var assemblyDetails = new XElement(_Library);
                assemblyDetails.SetAttributeValue(_Path, assembly.RelativePathName);
                var assemblySummary = new XElement(_Library);
                assemblySummary.SetAttributeValue(_Path, assembly.RelativePathName);

                int justified;
                int unjustified;
                AppendAssemblyReport(assembly,
                                     assemblyDetails, assemblySummary,
                                     out justified, out unjustified);
                justifedCount += justified;
                unjustifedCount += unjustified;
                // Details skip assemblies without suppressions, while the Summary keeps every
                // assembly even with zero counts.
                if (justified > 0 || unjustified > 0)
                    LibrariesDetails.Add(assemblyDetails);

                var assemblyQuality = assembly.Quality;
                // Quality attributes are written only for a non-empty Quality, so such an assembly
                // shows just its counts.
                if (!assemblyQuality.IsEmpty)
                {
                    assemblySummary.SetAttributeValue(_RuleSetQuality, assembly.Quality.RulesetQuality);
                    assemblySummary.SetAttributeValue(_MeasuredQuality, assembly.Quality.AssemblyQuality);
                }
                assemblySummary.SetAttributeValue(_Justified, justified);
                assemblySummary.SetAttributeValue(_Unjustified, unjustified);
                

                LibrariesSummary.Add(assemblySummary);
            }
            // Totals across all assemblies: two libraries with 1 and 3 justified suppressions give
            // Justified 4.
            LibrariesSummary.SetAttributeValue(_Unjustified, unjustifedCount);
            LibrariesSummary.SetAttributeValue(_Justified, justifedCount);
            // Average quality is added only for the user name checked by IsJojo.
            if (IsJojo)
            {
                LibrariesSummary.SetAttributeValue(_AverageRuleSetQuality, averageQuality.RulesetQuality);
                LibrariesSummary.SetAttributeValue(_AverageAssemblyQuality, averageQuality.AssemblyQuality);
            }
            var report = new XElement("SuppressMessageReport");
            report.Add(LibrariesSummary);
            report.Add(LibrariesDetails);

            rootElement.Add(report);
        }

        /// <summary>
        /// Adds the assembly-level and in-code suppression sections to the details element and
        /// returns their combined justified and unjustified counts.
        /// </summary>
        private static void AppendAssemblyReport(AssemblyData assembly, XElement libraryDetails, XElement librarySummary, out int justifiedCount, out int unjustifiedCount)
        {
            justifiedCount = 0;
            unjustifiedCount = 0;

            int justified;
            int unjustified;
            AppendAssemblyLevelAttributes(assembly, libraryDetails, librarySummary, out justified, out unjustified);

            int justifiedInCode;
            int unjustifiedInCode;
            AppendInCodeAttributes(assembly, libraryDetails, librarySummary, out justifiedInCode, out unjustifiedInCode);

            justifiedCount = justified + justifiedInCode;
            unjustifiedCount = unjustified + unjustifiedInCode;
        }

        /// <summary>
        /// Splits the assembly's global suppressions into Justified and Temporary elements, each
        /// with a Count and a child per rule ID carrying the rule's WarningDetails. Justified
        /// entries collect their justification text, unjustified ones a per-rule Count.
        /// </summary>
        private static void AppendAssemblyLevelAttributes(AssemblyData assemblyData, XElement libraryDetails, XElement librarySummary, out int justifiedCount, out int unjustifiedCount)
        {
            justifiedCount = 0;
            unjustifiedCount = 0;
            // SuppressMessages
            var globalSuppressionsElement = new XElement(_GlobalSupressions);

            // Justified
            var justifiedElement = new XElement(_Justified);

            // Unjustified
            var unjustifiedElement = new XElement(_Unjustified);


            // Two justified and one unjustified suppression give Justified Count 2 and Temporary
            // Count 1.
            foreach (var glolbalAttribute in assemblyData.GlobalAttributes)
            {
                var ruleIdString = glolbalAttribute.Id.ToString();
                if (glolbalAttribute.HasJustification)
                {
                    justifiedCount++;

                    justifiedElement.IncrementIntegerAttributeValue(_Count, 1);
                    var justifiedRuleElement = justifiedElement.AddIfNotPresentAndGetElement(ruleIdString, _Details, glolbalAttribute.WarningDetails);
                    // Global suppressions carry no location, so the justification entry gets no
                    // location attribute.
                    justifiedRuleElement.AddListElement(_JustificationsList, _Justification, glolbalAttribute.Justification, null, null);
                }
                else
                {
                    unjustifiedCount++;
                    unjustifiedElement.IncrementIntegerAttributeValue(_Count, 1);

                    var unjustifiedRuleElement = unjustifiedElement.AddIfNotPresentAndGetElement(ruleIdString, _Details, glolbalAttribute.WarningDetails);
                    unjustifiedRuleElement.IncrementIntegerAttributeValue(_Count, 1);

                }
            }

            // "SuppressMessage" only if suppressions
            if (justifiedCount > 0)
                globalSuppressionsElement.Add(justifiedElement);

            if (unjustifiedCount > 0)
                globalSuppressionsElement.Add(unjustifiedElement);

            // An assembly without global suppressions gets no GlobalSupressions element.
            if (justifiedCount > 0 || unjustifiedCount > 0)
                libraryDetails.Add(globalSuppressionsElement);
        }

        /// <summary>
        /// Same grouping as AppendAssemblyLevelAttributes for suppressions in code, but each entry
        /// also records MessageLocation. A justified entry stores it as an attribute of its
        /// justification; an unjustified one adds it as an item of the Locations list.
        /// </summary>
        private static void AppendInCodeAttributes(AssemblyData assembly, XElement libraryDetails, XElement librarySummary, out int justifiedCount, out int unjustifiedCount)
        {
            justifiedCount = 0;
            unjustifiedCount = 0;
            var functionSuppressionsElement = new XElement(_FunctionSupressions);

            // Justified
            var justifiedElement = new XElement(_Justified);

            // Unjustified
            var unjustifiedElement = new XElement(_Unjustified);


            foreach (var localAttribute in assembly.LocalAttributes)
            {
                var ruleIdString = localAttribute.Id.ToString();
                if (localAttribute.HasJustification)
                {
                    justifiedCount++;

                    justifiedElement.IncrementIntegerAttributeValue(_Count, 1);
                    var justifiedRuleElement = justifiedElement.AddIfNotPresentAndGetElement(ruleIdString, _Details, localAttribute.WarningDetails);
                    justifiedRuleElement.AddListElement(_JustificationsList, _Justification, localAttribute.Justification, _MessageLocation, localAttribute.MessageLocation);
                }
                else
                {
                    unjustifiedCount++;
                    unjustifiedElement.IncrementIntegerAttributeValue(_Count, 1);

                    var unjustifiedRuleElement = unjustifiedElement.AddIfNotPresentAndGetElement(ruleIdString, _Details, localAttribute.WarningDetails);
                    unjustifiedRuleElement.AddListElement(_MessageLocationList, _MessageLocation, localAttribute.MessageLocation, null, null);
                    unjustifiedRuleElement.IncrementIntegerAttributeValue(_Count, 1);

                }
            }

            // "SuppressMessage" only if local suppressions
            if (justifiedCount > 0)
                functionSuppressionsElement.Add(justifiedElement);

            if (unjustifiedCount > 0)
                functionSuppressionsElement.Add(unjustifiedElement);

            if (justifiedCount > 0 || unjustifiedCount > 0)
                libraryDetails.Add(functionSuppressionsElement);
        }

        #endregion


        /// <summary>
        /// True only when the process user name equals one fixed value, compared case-sensitively;
        /// it gates the average quality attributes.
        /// </summary>
        private static bool IsJojo
        {
            get
            {
                return Environment.UserName == "qualitylead";
            }
        }                            
        
        /// <summary>
        /// A bare name such as report.xml fails, because its directory part is empty;
        /// C:\out\report.xml passes when both parts are free of invalid characters.
        /// </summary>
        private static bool IsValidFilePathName(string filePathName)
        {
            if (String.IsNullOrEmpty(filePathName))
                return false;

            var path = Path.GetDirectoryName(filePathName);
            var name = Path.GetFileName(filePathName);

            return IsValidPath(path) && IsValidFileName(name);
        }

        /// <summary>
        /// The path must be non-empty, contain no invalid path characters and be rooted.
        /// </summary>
        private static bool IsValidPath(string path)
        {
            return !String.IsNullOrEmpty(path)
                && (path.IndexOfAny(Path.GetInvalidPathChars()) == -1) 
                && Path.IsPathRooted(path);
        }

        /// <summary>
        /// The name must be non-empty and contain no invalid file name characters.
        /// </summary>
        private static bool IsValidFileName(String fileName)
        {
            return !String.IsNullOrEmpty(fileName) && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) == -1;
        }
    }
}

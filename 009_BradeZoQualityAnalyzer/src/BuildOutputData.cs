/*
 * Turns a build output file into per-rule violation counts for one project, and merges several
 * such results into a summary. LoadFile keeps each line from the point where a rule id appears,
 * counts those lines per id, drops ids that RuleSetsManager does not treat as well known, and
 * names the result after the file. Summary adds the counts up across results, adds a zero row for
 * each well-known rule that was never seen, and orders the rows by count. Instances cannot be
 * changed once built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace BradeZo.QualityAnalyzer
{
    internal sealed class BuildOutputData
    {
        // constructors

        private BuildOutputData(string projectName, IList<ViolationCount> violations)
        {
            _ProjectName = projectName;
            // A null list becomes an empty read-only collection, so Violations is never null.
            _Violations = new ReadOnlyCollection<ViolationCount>(violations ?? new ViolationCount[] {});
        }

        // debugging properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _ProjectName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ReadOnlyCollection<ViolationCount> _Violations;

        // properties

        public string ProjectName
        {
            get { return _ProjectName; }
        }
        
        public IList<ViolationCount> Violations
        {
            get { return _Violations; }
        }

        // methods

        internal static BuildOutputData LoadFile(string absolutePathName)
        {
            if (absolutePathName == null) { throw new ArgumentNullException("absolutePathName"); }
            // A missing file is reported as ArgumentOutOfRangeException, not as
            // FileNotFoundException.
            if (!File.Exists(absolutePathName)) { throw new ArgumentOutOfRangeException("absolutePathName"); }
            // Argument errors are thrown before the try. Inside it, any failure other than
            // InvalidOperationException is wrapped in one, with the original kept as the inner
            // exception, so callers only need to catch that single type.
            try
            {              
				var linesOfInterest = GetLinesOfInterest(absolutePathName);
				var violations = Count(linesOfInterest);
                violations = FilterUnknown(violations);                
                // For example, "C:\logs\Core.log" gives the project name "Core".
                string projectName = Path.GetFileNameWithoutExtension(absolutePathName);
                return new BuildOutputData(projectName, violations);
            }
            catch (InvalidOperationException) { throw; }
            catch (Exception ex) { throw new InvalidOperationException(ex.Message, ex); }
        }
        
        internal static BuildOutputData Summary(IList<BuildOutputData> buildOutputData, string name)
        {
            var summary = new Dictionary<RuleId, uint>();
            foreach (var boc in buildOutputData ?? new BuildOutputData[] {})
            {
                var violations = boc.Violations;
                foreach (var v in violations ?? new ViolationCount[] {})
                {
                    var r = v.RuleId;
                    uint count;
                    // A rule not yet in the summary starts at 0, and then the count from this
                    // project is added to it.
                    if (!summary.TryGetValue(r, out count)) { count = 0; }
                    count += v.Count;
                    summary[r] = count;
                }
            }

            // even if not present in all projects, a row will be reported for each well known rule
            foreach (var ruleId in RuleSetsManager.GetWellKnown())
            {
                // Well-known rules that no project reported are added with a count of 0.
                if (!summary.ContainsKey(ruleId)) { summary.Add(ruleId, 0); }
            }

			// sort the violations in ascending order, from less caught to max caught (most important rules on the bottom)
            var orderedViolations = summary.Select(delegate(KeyValuePair<RuleId, uint> kvp) { return new ViolationCount(kvp.Key, kvp.Value); }).OrderBy(delegate(ViolationCount v) { return v.Count; }).ToList();
            // A null name becomes an empty string.
            return new BuildOutputData(name ?? string.Empty, orderedViolations);
        }

        private static IList<string> GetLinesOfInterest(string fileToAnalyze)
        {
            var result = new List<string>();
            foreach (var line in File.ReadAllLines(fileToAnalyze))
            {
                // IndexOfRuleId returns -1 when the line holds nothing shaped like a rule id, so
                // such lines are skipped.
                int pos = RuleId.IndexOfRuleId(line);
                if (pos >= 0)
                {
                    // The line is cut so that the rule id sits at position 0. Count depends on
                    // this.
                    var subLine = line.Substring(pos);
                    result.Add(subLine);
                }
            }
            return result;    
        }
		
        private static IList<ViolationCount> Count(IList<string> violations)
        {
            var counts = new Dictionary<RuleId, uint>();
            foreach (var v in violations)
            {
                // "XX9999".Length is 6, the length of an id made of two letters and four digits.
                // For example, "CA1062: Validate arguments" gives the key "CA1062". Parse throws
                // FormatException when the key is not an id, and LoadFile then wraps it.
                var key = v.Substring(0, ("XX9999").Length);
                RuleId ruleId = RuleId.Parse(key);
                uint count;
                if (!counts.TryGetValue(ruleId, out count)) { count = 0; }
                count++;
                counts[ruleId] = count;
            }
            // Sorting the ViolationCount values themselves uses ViolationCount.CompareTo, which
            // orders the rows by rule id.
            return counts.Select(delegate(KeyValuePair<RuleId, uint> kvp) { return new ViolationCount(kvp.Key, kvp.Value); }).OrderBy(delegate(ViolationCount v) { return v; }).ToList();
        }

        private static IList<ViolationCount> FilterUnknown(IList<ViolationCount> violationsCount)
        {
            // Only ids that RuleSetsManager reports as well known are kept.
            return violationsCount.Where(delegate(ViolationCount v) { return RuleSetsManager.IsWellKnown(v.RuleId); }).ToList();
        }
    }
}

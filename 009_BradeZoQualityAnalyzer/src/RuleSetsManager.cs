/*
 * Links assemblies to rule sets. The constructor loads every valid .ruleset file under a path and
 * reads from the configuration which rule-set name each library uses, and GetUsedRuleSet joins the
 * two. A separate static table, built once from embedded XML resources, gives each well-known rule
 * id its MessageLevel. Ids in a deprecated list are then removed, and the remaining levels summed
 * as integers give the total points. Building the table also writes a matching rule-set XML
 * document to trace output.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace BradeZo.QualityAnalyzer
{
    internal sealed class RuleSetsManager
    {
        #region Properties
        /// <summary>
        /// Holds only the rule sets whose IsValid was true when they were loaded.
        /// </summary>
        private List<RuleSet> Rulesets { get; set; }
        /// <summary>
        /// Maps an assembly name to a rule-set name, filled from the ConfiguredRules section.
        /// </summary>
        private InsensitiveStringDictionary<String> AppliedSets { get; set; }
        #endregion

        #region Constructors
        public RuleSetsManager(XDocument configDocument, String rulesSetsPath)
        {
            this.Rulesets = ParseRulesSets(rulesSetsPath);
        
            this.AppliedSets = new InsensitiveStringDictionary<String>();
            XElement appliedElement = configDocument.Descendants("ConfiguredRules").FirstOrDefault();
            if (appliedElement != null)
            {
                foreach (XElement libraryElement in appliedElement.Descendants("Library"))
                {
                    String assemblyName = libraryElement.ReadAttributeValue("Name");
                    String setName = libraryElement.ReadAttributeValue("RuleSetName");
                    // Entries with either attribute read as null are skipped. A repeated Name
                    // overwrites the earlier entry, so the last Library element wins.
                    if (assemblyName != null && setName != null)
                    {
                        this.AppliedSets[assemblyName] = setName;
                    }
                }
            }
        }

        private static List<RuleSet> ParseRulesSets(String rulesSetsPath)
        {
            List<RuleSet> rulesSets = new List<RuleSet>();
    
            List<String> paths = File2.EnumerateFiles(rulesSetsPath, "*.ruleset").ToList();
            foreach (String path in paths)
            {
                RuleSet set = new RuleSet(path);
                // Invalid rule-set files are dropped without any error.
                if (set.IsValid)
                {
                    rulesSets.Add(set);
                }
            }

            return rulesSets;
        }
        #endregion

        #region Methods
        internal RuleSet GetUsedRuleSet(String fileName)
        {
            String setName;
            RuleSet set = null;
            // An assembly with no entry, or whose entry names a rule set that wasn't loaded, gives
            // null, which callers must handle. If several loaded sets share the name, the first
            // one is used.
            if (this.AppliedSets.TryGetValue(fileName, out setName))
            {
                set = this.Rulesets.FirstOrDefault(s => s.Name == setName);
            }

            return set;
        }
        #endregion

        #region Constants
        /// <summary>
        /// Floor of the quality scale that runs up to 100; a missing or invalid rule set scores one
        /// below it.
        /// </summary>
        internal const Int32 MinAssemblyQuality = 1;
        /// <summary>
        /// Sums the numeric value of each rule's MessageLevel, so the total depends on the enum's
        /// integer values. It is recomputed on every access.
        /// </summary>
        internal static Double TotalRulesPoints { get { return _RuleLevels.Select(kvp => (Int32)kvp.Value).Sum(); } }
        /// <summary>
        /// Unknown ids, including those removed as deprecated, are reported as Error.
        /// </summary>
        internal static MessageLevel GetMessageLevel(RuleId id) { MessageLevel level; if (!_RuleLevels.TryGetValue(id, out level)) level = MessageLevel.Error; return level; }
        /// <summary>
        /// An empty id is rejected before the table lookup.
        /// </summary>
        internal static Boolean IsWellKnown(RuleId ruleId) { return !ruleId.IsEmpty && _RuleLevels.ContainsKey(ruleId); }
        /// <summary>
        /// Returns a read-only wrapper over a fresh list of the keys, so callers cannot alter the
        /// table.
        /// </summary>
        internal static IList<RuleId> GetWellKnown() { return new ReadOnlyCollection<RuleId>(_RuleLevels.Keys.ToList()); }
        #endregion

        #region Private Constants
        /// <summary>
        /// Built once by the static initialiser, the first time the class is used.
        /// </summary>
        static Dictionary<RuleId, MessageLevel> _RuleLevels = InitializeRuleLevels();
        private static Dictionary<RuleId, MessageLevel> InitializeRuleLevels()
        {
            String[] rulesXmlFiles = 
            {
                Properties.Resources.DesignRules,
                Properties.Resources.GlobalizationRules,
                Properties.Resources.InteroperabilityRules,
                Properties.Resources.MaintainabilityRules,
                Properties.Resources.MobilityRules,
                Properties.Resources.NamingRules,
                Properties.Resources.PerformanceRules,
                Properties.Resources.PortabilityRules,
                Properties.Resources.ReliabilityRules,
                Properties.Resources.SecurityRules,
                Properties.Resources.SecurityTransparencyRules,
                Properties.Resources.UsageRules
            };

            Dictionary<RuleId, MessageLevel> rules = new Dictionary<RuleId, MessageLevel>();
            // Each resource is parsed on its own, and one that fails is skipped while the rest
            // still load. Order matters: the first resource that lists an id decides its level.
            foreach (String xmlData in rulesXmlFiles)
            {
                try
                {
                    AppendRuleLevelsFromFile(xmlData, rules);
                }
                catch (InvalidOperationException)
                { 
                }
            }

            // The deprecated list is applied after all the resources, so its removals win over any
            // file. A failure here is swallowed, and the table keeps whatever was loaded.
            try
            { 
                FilterDeprecatedRules(rules, Properties.Resources._DeprecatedRules); 
            }
            catch (InvalidOperationException)
            { 
            }

            // Writes a rule-set document listing every remaining id, sorted, with action Error.
            TraceRulesetFile(rules.Keys);
            return rules;
        }

        private static void TraceRulesetFile(IEnumerable<RuleId> rules)
        {
            Trace.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            Trace.WriteLine(@"<RuleSet Name=""BradeZo"" Description=""TODO"" ToolsVersion=""10.0"">");
            Trace.WriteLine(@"<IncludeAll Action=""Warning"" />");
            Trace.WriteLine(@"<Rules AnalyzerId=""Microsoft.Analyzers.ManagedCodeAnalysis"" RuleNamespace=""Microsoft.Rules.Managed"">");
            foreach (RuleId id in rules.OrderBy(item => item))
            {
                Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, " <Rule Id=\"{0}\" Action=\"Error\" />", id.ToString()));
            }
            Trace.WriteLine(@"  </Rules>");
            Trace.WriteLine(@"</RuleSet>");
        }

        private static void AppendRuleLevelsFromFile(String file, Dictionary<RuleId, MessageLevel> rules)
        {
            try
            {
                XDocument doc = XDocument.Parse(file);
                // Rule elements are collected at any depth below the Rules element.
                List<XElement> ruleElements = doc.AddIfNotPresentAndGetElement("Rules").Descendants("Rule").ToList();
                foreach (XElement rule in ruleElements)
                {
                    String attribute = rule.ReadAttributeValue("CheckId");
                    RuleId id; 
                    // Ids that don't parse are skipped, and an id already present is kept
                    // unchanged.
                    if (RuleId.TryParse(attribute, out id) && !rules.ContainsKey(id))
                    {
                        XElement levelValue = rule.AddIfNotPresentAndGetElement("MessageLevel");
                        MessageLevel level;
                        // A rule whose MessageLevel text is empty or doesn't parse is left out of
                        // the table. GetMessageLevel then reports it as Error, and IsWellKnown
                        // returns false for it.
                        if (!String.IsNullOrEmpty(levelValue.Value) && Enum.TryParse<MessageLevel>(levelValue.Value, out level))
                        {
                            rules[id] = level;
                        }
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // Rethrown unchanged, so it isn't wrapped a second time by the handler below.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, such as an XmlException from malformed text, is wrapped so
                // callers need only catch InvalidOperationException.
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        private static void FilterDeprecatedRules(Dictionary<RuleId, MessageLevel> rules, String file)
        {
            try
            {
                XDocument doc = XDocument.Parse(file);
                List<XElement> ruleElements = doc.AddIfNotPresentAndGetElement("Rules").Descendants("Rule").ToList();
                foreach (XElement rule in ruleElements)
                {
                    // Ids that don't parse, or that aren't in the table, are ignored.
                    String attribute = rule.ReadAttributeValue("CheckId");
                    RuleId id;
                    if (RuleId.TryParse(attribute, out id) && rules.ContainsKey(id))
                    {
                        rules.Remove(id);
                    }
                }
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped the same way as in AppendRuleLevelsFromFile.
                throw new InvalidOperationException(ex.Message, ex);
            }
        }
        #endregion
    }
}

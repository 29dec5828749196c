/*
 * Loads a rule set file. It takes the Name attribute of the RuleSet element and the Id of each
 * Rule element whose Action is not "None", and sorts those ids. A set is invalid when loading
 * throws InvalidOperationException or the name is missing. In that case Name is empty and Rules is
 * null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BradeZo.QualityAnalyzer
{
    internal sealed class RuleSet
    {
        // constructors

        public RuleSet(string filePathName)
        {
            string name = null; List<RuleId> rules = null;
            // GetData rethrows any failure as InvalidOperationException, so a failure there marks
            // the set invalid instead of escaping the constructor.
            try { _IsValid = GetData(File2.ParseXDocument(filePathName), out name, out rules); }
            catch (InvalidOperationException) { _IsValid = false; }

            _Name = _IsValid && (name != null) ? name : string.Empty;
            // Callers must check IsValid, or check for null, before they use Rules.
            Rules = (IsValid && (rules != null)) ? new ReadOnlyCollection<RuleId>(rules) : null;
        }
                
        // debugging properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly bool _IsValid;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _Name;

        // properties

        internal bool IsValid
        {
            get { return _IsValid; }
        }

        internal string Name
        {
            get { return _Name; }
        }

        internal ReadOnlyCollection<RuleId> Rules { get; private set; }
        
        // methods

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();
            if (!IsValid) { output.Append("is invalid."); }
            else
            {
                output.Append("Name=");
                output.Append(Name);
                output.Append(" - Count=");
                // For example, this gives "Name=Basic - Count=12".
                output.Append((Rules != null) ? Rules.Count : 0);
            }
            return output.ToString();
        }

        private static bool GetData(XDocument doc, out string name, out List<RuleId> rules)
        {
            name = null; rules = null;
            bool isValid = false;
            if (doc != null)
            {
                try
                {
                    rules = new List<RuleId>();
                    name = doc.ReadElementAttributeValue("RuleSet", "Name");
                    // Without a non-empty name, isValid stays false, and the constructor throws
                    // the rule list away.
                    if (!string.IsNullOrEmpty(name))
                    {            	                        
                        var rulesElements = doc.AddIfNotPresentAndGetElement("Rules").Descendants("Rule").ToList();
                        foreach (var re in rulesElements)
                        {
                            RuleId id;
                            string ruleElementId = re.ReadAttributeValue("Id");
                            // Ids that do not fully match the RuleId pattern are skipped without
                            // any error.
                            if ((ruleElementId != null) && RuleId.TryParse(ruleElementId, out id))
                            {
                                var add = true;
                                var ruleElementAction = re.ReadAttributeValue("Action");
                                // An Action of "None" in any casing leaves the rule out. A rule
                                // with no Action attribute is kept.
                                if ((ruleElementAction != null) && (string.Compare(ruleElementAction, "None", StringComparison.OrdinalIgnoreCase) == 0))
                                {
                                    add = false;
                                }
                                if (add) { rules.Add(id); }
                            }
                        }
                        isValid = true;
                    }
                    // Sorting uses RuleId.CompareTo, which ignores case. Duplicate ids are kept.
                    rules = rules.OrderBy(delegate(RuleId id) { return id; }).ToList();
                }
                catch (InvalidOperationException) { throw; }
                catch (Exception ex) { throw new InvalidOperationException(ex.Message, ex); }
            }
            return isValid;
        }
    }
}

/*
 * Wraps a SuppressMessageAttribute and precomputes what the analyzer needs from it: whether it
 * carries a real justification, the rule id parsed from its CheckId, and a category-plus-id text
 * for warnings. Static helpers classify a justification either as a marked code-analysis mistake
 * or as the fixed CA2000 ownership-transfer sentence. The wrapped attribute stays private, and
 * only its justification is exposed.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace BradeZo.QualityAnalyzer
{
    internal class GlobalAttributeData
    {
        #region Constructors
        public GlobalAttributeData(SuppressMessageAttribute attribute)
        {
            this.Attribute = attribute;
            // The attribute is dereferenced here and below, so a null argument throws
            // NullReferenceException.
            this.HasJustification = ComputeHasJustification(attribute);
            
            RuleId id;
            // A CheckId that RuleId.TryParse rejects leaves Id as RuleId.Empty instead of failing
            // construction.
            if (RuleId.TryParse(attribute.CheckId, out id))
            {
                this.Id = id;
            }
            else
            {
                this.Id = RuleId.Empty;
            }

            // The id is formatted through RuleId's own ToString. A null category is replaced by
            // the quoted placeholder text.
            this.WarningDetails = String.Format(CultureInfo.InvariantCulture, "{0} {1}", attribute.Category ?? "'unknown category'", this.Id);
        }        
        #endregion

        #region Properties
        private SuppressMessageAttribute Attribute { get; set; }
        public RuleId Id { get; private set; }
        public string WarningDetails { get; private set; }
        public bool HasJustification { get; private set; }
        public string Justification { get { return this.Attribute.Justification; } }
        #endregion

        #region Functions
        /// <summary>
        /// Null-tolerant: a null argument returns false instead of throwing.
        /// </summary>
        public static bool IsCodeAnalysisMistake(GlobalAttributeData attributeData)
        {
            return attributeData != null && ComputeIsCAMistake(attributeData.Attribute);
        }

        public static bool IsCA2000FalsePositive(GlobalAttributeData attributeData)
        {
            return attributeData != null && ComputeIsCA2000FalsePositive(attributeData.Attribute);
        }

        private static bool ComputeHasJustification(SuppressMessageAttribute instance)
        {
            // Both tests use the trimmed text, so whitespace doesn't count. For example, " x "
            // trims to "x", has length 1 and is rejected, and a bare "..." placeholder is rejected
            // too.
            return instance.Justification != null &&
                   instance.Justification.Trim().Length > 1 &&
                   instance.Justification.Trim() != "...";
        }

        private static bool ComputeIsCAMistake(SuppressMessageAttribute instance)
        {
            String s = instance.Justification ?? String.Empty;
            // The length test is strict, so a justification equal to the key with nothing after it
            // is not a mistake. "[C.A. mistake] wrong rule" starts with the 14-character key,
            // compared ignoring case, and returns true.
            if (s.Length > _CAMistakeKey.Length)
            {
                s = s.Substring(0, GlobalAttributeData._CAMistakeKey.Length);
                return String.Compare(s, GlobalAttributeData._CAMistakeKey, StringComparison.OrdinalIgnoreCase) == 0;
            }
            else
            {
                return false;
            }
        }
        
        private static bool ComputeIsCA2000FalsePositive(SuppressMessageAttribute instance)
        { 
            String s = instance.Justification ?? String.Empty;
            // The match is ordinal and whole-string, so any difference in case, spacing or
            // trailing text fails.
            return String.Compare(s, _CA2000FalsePositiveJustification, StringComparison.Ordinal) == 0;
        }
        #endregion

        #region Constants
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly RuleId _CA2000Id = RuleId.Parse("CA2000");

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly String _CA2000FalsePositiveJustification = "Ownership of 'IDisposable' object is transferred.";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly String _CAMistakeKey = "[C.A. mistake]";
        #endregion
    }
}

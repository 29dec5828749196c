/*
 * A value type for a rule id made of two uppercase letters and four digits, such as "CA1062".
 * Parse and TryParse accept a whole string, optionally followed by a colon and text made only of
 * letters, digits and spaces. IndexOfRuleId searches for an id inside a longer line. The default
 * value is Empty and holds no data. Equality is ordinal, while ordering ignores case.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace BradeZo.QualityAnalyzer
{
    internal struct RuleId : IEquatable<RuleId>, IComparable<RuleId>
    {
        // constants

        private const string PATTERN = @"(?<id>[A-Z]{2}\d{4})(?>[:][ a-zA-Z0-9]+)?";

        // static variables

        internal static readonly RuleId Empty                        = new RuleId();
        private static readonly Regex   _RegexWholeLine   = new Regex(@"^" + PATTERN + "$");
        /// <summary>
        /// The greedy leading ".*" backtracks, so when a line holds several id-shaped tokens, the
        /// "id" group captures the last one.
        /// </summary>
        private static readonly Regex   _RegexPartOfLine = new Regex(@".*" + PATTERN + ".*");

        // constructors

        private RuleId(string data)
        {
            _Data = data;
        }

        // debugging properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _Data;
        
        // properties
        
        public bool IsEmpty
        {
            get { return Equals(Empty); }
        }

        // methods
        
        public override string ToString()
        {
            return _Data ?? "is empty";
        }

        public override int GetHashCode()
        {
            return (_Data != null) ? _Data.GetHashCode() : 0;
        }

        public bool Equals(RuleId other)
        {
            // Two empty ids are equal, and an empty id never equals a non-empty one.
            return ((_Data != null) && (other._Data != null)) ? (string.Compare(_Data, other._Data, StringComparison.Ordinal) == 0) : ((_Data == null) && (other._Data == null));
        }

        public override bool Equals(object obj)
        {
            if (!(obj is RuleId)) { return false; }
            return Equals((RuleId)obj);
        }

        internal static RuleId Parse(string value)
        {
            RuleId result; Exception exception;
            if (!PrivateParse(value, out result, out exception, true)) { throw exception; }
            return result;
        }

        internal static bool TryParse(string value, out RuleId result)
        {
            Exception exception;
            return PrivateParse(value, out result, out exception, true);
        }

        public int CompareTo(RuleId other)
        {
            if (IsEmpty || other.IsEmpty)
            {
                if (IsEmpty && other.IsEmpty) { return 0; }
                // An empty id sorts before any real id. Only the sign of ±9 matters.
                return (IsEmpty ? -1 : 1) * 9;
            }
            return string.Compare(_Data, other._Data, StringComparison.OrdinalIgnoreCase);
        }
        
        internal static int IndexOfRuleId(string input)
        {
            RuleId ruleId; Exception exception;
            bool hasMatch = PrivateParse(input, out ruleId, out exception, false);
            // IndexOf returns the first occurrence of the captured text. For "a.cs(3): warning
            // CA1062: x" that is the position of "CA1062".
            return hasMatch ? input.IndexOf(ruleId.ToString()) : -1;
        }
        
        /// <summary>
        /// Returns true only when a non-empty id was captured. In every other case result is Empty
        /// and exception holds a FormatException, which wraps any other error that occurred.
        /// </summary>
        private static bool PrivateParse(string value, out RuleId result, out Exception exception, bool matchWholeLine = true)
        {
            result = Empty;
            exception = null;
            try
            {
                Regex regex = matchWholeLine ? _RegexWholeLine : _RegexPartOfLine;
                if (!string.IsNullOrEmpty(value) && regex.IsMatch(value))
                {
                    var match = regex.Match(value);
                    var group = match.Groups["id"];
                    if ((group != null) && group.Success && !string.IsNullOrEmpty(group.Value))
                    {
                        result = new RuleId(group.Value);
                    }
                }
            }
            catch (FormatException ex) { exception = ex; }
            catch (Exception ex) { exception = new FormatException(ex.Message, ex); }
            // No match, or an empty capture, is reported as a plain FormatException.
            if (result.IsEmpty) { exception = new FormatException(); }
            return exception == null;
        }
    }
}

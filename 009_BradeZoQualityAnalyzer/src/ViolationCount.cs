/*
 * An immutable pairing of a rule id with a count. The constructor rejects an empty id, so only the
 * default value, Empty, carries one. Ordering goes by rule id and then by count.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace BradeZo.QualityAnalyzer
{
    internal struct ViolationCount : IEquatable<ViolationCount>, IComparable<ViolationCount>
    {
        // static variables

        internal static readonly ViolationCount Empty  = new ViolationCount();

        // constructors

        internal ViolationCount(RuleId ruleId, uint count)
        {
            // An empty id is what marks the Empty value, so it is refused here.
            if (ruleId.IsEmpty) { throw new ArgumentOutOfRangeException("ruleId"); }
            _RuleId = ruleId;
            _Count   = count;
        }
        
        // debugging properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly RuleId _RuleId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly uint  _Count;
        
        // properties

        internal bool IsEmpty
        {
            get { return Equals(Empty); }
        }
        
        internal RuleId RuleId
        {
            get { return _RuleId; }
        }
        
        internal uint Count
        {
            get { return _Count; }
        }
        
        // methods

        public override string ToString()
        {
            return RuleId.IsEmpty ? "is empty" : string.Format(CultureInfo.InvariantCulture, "{0} [{1}]", RuleId, Count);
        }

        public override int GetHashCode()
        {
            if (RuleId.IsEmpty) { return 0; }
            // A count of 0 gives a hash of 0 for any rule.
            return (int)(RuleId.GetHashCode() * Count);
        }

        public bool Equals(ViolationCount other)
        {
            return RuleId.Equals(other.RuleId) && Count.Equals(other.Count);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ViolationCount)) { return false; }
            return Equals((ViolationCount)obj);
        }

        public int CompareTo(ViolationCount other)
        {
            if (IsEmpty || other.IsEmpty)
            {
                if (IsEmpty && other.IsEmpty) { return 0; }
                return (IsEmpty ? -1 : 1) * 9; 
            }

            // The rule id decides first, and the count only breaks ties. For example, "CA1000 [5]"
            // sorts before "CA1001 [1]".
            int result = RuleId.CompareTo(other.RuleId);
            if (result == 0) { result = Count.CompareTo(other.Count); }
            return result;
        }        
    }
}

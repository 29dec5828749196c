/*
 * Pairs a rule-set quality with an assembly quality, where 0 <= assembly <= rule set <= 100.
 * Equality compares both doubles exactly, treating NaN as equal to NaN, so Empty (two NaNs) equals
 * itself. Ordering goes through the hash code, which folds both numbers into one integer, so it is
 * not the same relation as Equals.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace BradeZo.QualityAnalyzer
{
    internal struct Quality : IEquatable<Quality>, IComparable<Quality>
    {
        #region Constructors
        private Quality(Double ruleSetQuality, Double assemblyQuality, Boolean isEmpty)
        {
            // Only Empty skips validation, and the public constructor always validates. For
            // example, (80, 90) throws for assemblyQuality, and NaN is rejected for either value.
            // default(Quality) holds zeros and is not Empty.
            if (!isEmpty)
            {
                if (Double.IsNaN(ruleSetQuality) || ruleSetQuality < 0 || ruleSetQuality > 100) throw new ArgumentOutOfRangeException("ruleSetQuality");

                if (Double.IsNaN(assemblyQuality) || assemblyQuality < 0 || assemblyQuality > ruleSetQuality) throw new ArgumentOutOfRangeException("assemblyQuality");
            }

            _RulesetQuality = ruleSetQuality;
            _AssemblyQuality = assemblyQuality;
        }

        public Quality(Double ruleSetQuality, Double assemblyQuality)
            : this(ruleSetQuality, assemblyQuality, false)
        { }
        #endregion

        #region Methods

        #region General
        public Boolean Equals(Quality other)
        {
            return AreEqual(this.AssemblyQuality, other.AssemblyQuality)
                && AreEqual(this.RulesetQuality, other.RulesetQuality);
        }

        public override int GetHashCode()
        {
            // Assembly quality is weighted by 100 and the rule-set quality added. For example, R
            // 80 and Q 55.5 give round(5550 + 80) = 5630.
            return (int)(Math.Round(this.AssemblyQuality * 100 + this.RulesetQuality, 0));
        }

        public override Boolean Equals(Object obj)
        {
            return (obj is Quality) ? this.Equals((Quality)obj) : false;
        }

        public override String ToString()
        {
            // For example, R 80 and Q 55.5 format as "R:080 - Q:55.5".
            return String.Format(CultureInfo.InvariantCulture, "R:{0:000} - Q:{1:#00.0}", this.RulesetQuality, this.AssemblyQuality);
        }

        public Int32 CompareTo(Quality other)
        {
            // Ordering is mainly by assembly quality, with rule-set quality breaking ties.
            // Distinct values can still compare as 0: (R 100, Q 50) and (R 90, Q 50.1) both hash
            // to 5100 although Equals is false.
            return this.GetHashCode().CompareTo(other.GetHashCode());
        }
        #endregion

        #region Operators
        public static Boolean operator ==(Quality first, Quality second)
        {
            return first.Equals(second);
        }

        public static Boolean operator !=(Quality first, Quality second)
        {
            return !first.Equals(second);
        }
        #endregion

        #endregion

        #region Functions
        private static Boolean AreEqual(Double first, Double second)
        {
            // True when both values are NaN, or both are non-NaN and equal. A plain == would make
            // Empty unequal to itself, because NaN != NaN.
            return (Double.IsNaN(first) == Double.IsNaN(second)) &&
                   (Double.IsNaN(first) || first == second);
        }
        #endregion

        #region Properties
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Double _RulesetQuality;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Double _AssemblyQuality;

        /// <summary>
        /// This relies on AreEqual treating NaN as equal to NaN.
        /// </summary>
        internal Boolean IsEmpty { get { return this.Equals(Quality.Empty); } }
        internal Double RulesetQuality { get { return _RulesetQuality; } }
        internal Double AssemblyQuality { get { return _AssemblyQuality; } }
        #endregion

        #region Constant
        internal static readonly Quality Empty = new Quality(double.NaN, double.NaN, true);
        #endregion
    }
}

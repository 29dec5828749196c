namespace BradeZo.QualityAnalyzer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Turns a rule set and the suppressions found in an assembly into a pair of scores; the
    /// assembly score is never above the rule set score.
    /// </summary>
    internal static class QualityLevelComputer
    {
        #region Fields

        /// <summary>
        /// Defines the maximum accepted number of Error messages.<br/>
        /// We consider that 500 error messages are enough to ruin an assembly quality.
        /// Do not change this value unless having a strong justification.
        /// </summary>
        private const int _MaxBadPoints = 500;

        private const int _Z = 25;

        #endregion

        #region Public methods

        /// <summary>
        /// The rule set pass also yields the bad points that justified suppressions may use up
        /// before they cost anything.
        /// </summary>
        public static Quality Compute(RuleSet set, IEnumerable<GlobalAttributeData> suppressions)
        {
            int allowedJustifiedBadPoints;
            double ruleSetQuality = Compute(set, out allowedJustifiedBadPoints);
            double assemblyQuality = Compute(ruleSetQuality, allowedJustifiedBadPoints, suppressions);
            return new Quality(ruleSetQuality, assemblyQuality);
        }

        /// <summary>
        /// Weighted by file size, so every listed file must still exist on disk when this runs.
        /// </summary>
        internal static Quality Average(IList<AssemblyData> dotNetDlls)
        {
            dotNetDlls = (from a in (dotNetDlls ?? new AssemblyData[0])
                          where (!a.Quality.IsEmpty)
                          select a).ToList();
            // Empty or null input, or only empty qualities, gives Quality.Empty rather than
            // dividing by zero.
            if (dotNetDlls.Count() == 0)
            {
                return Quality.Empty;
            }

            //
            // Compute weights to apply to the quality ratios.
            //
            // We need to find the representative sizes of the assemblies (ignoring the 10% biggest and the 10% smallest assemblies).
            // Indeed if an assembly with a 5 ko file is about to have a quality of 42% and another assembly with a 2 mo file has a quality of 69% these numbers cannot be compared as they are.
            // The weight of an assembly grows linearly from 1 to 100 between these representative sizes.
            //
            var assemblyQualitiesWithSizes = (from a in dotNetDlls
                                              let size = new System.IO.FileInfo(a.AbsolutePathName).Length
                                              select new { RelativePathName = a.RelativePathName, Quality = a.Quality, Size = size }).ToList();
            assemblyQualitiesWithSizes = (from item in assemblyQualitiesWithSizes
                                          orderby item.Size descending
                                          select item).ToList();

            // With 25 assemblies sorted by size, index is 2: the two biggest and the two smallest
            // are left out of the range bounds. Under 10 assemblies it is 0 and the bounds are the
            // real extremes.
            int index = (int)Truncate(0.10 * assemblyQualitiesWithSizes.Count, 0);
            long biggestRepresentativeSize = (from item in assemblyQualitiesWithSizes.Skip(index)
                                              select item.Size).FirstOrDefault();
            long smallestRepresentativeSize = (from item in assemblyQualitiesWithSizes.Take(assemblyQualitiesWithSizes.Count - index)
                                               select item.Size).LastOrDefault();
            Func<long, double> computeAssemblyWeight = (size) =>
                {
                    double range = biggestRepresentativeSize - smallestRepresentativeSize;
                    // When all representative sizes are equal the range is 0 and every assembly
                    // gets weight 1. Example: bounds 100 and 1100 bytes, size 600 gives 0.5, then
                    // 1 + 0.5 * 99 = 50.5.
                    double weight = (range > 0) ? (size - smallestRepresentativeSize) / range : 0;
                    // Assemblies outside the representative range are clamped to weight 1 or 100.
                    weight = ForceInRange(weight, 0, 1);
                    weight = 1 + (weight * 99);
                    return weight;
                };
            var qualitiesWithWeights = (from item in assemblyQualitiesWithSizes
                                        let weight = computeAssemblyWeight(item.Size)
                                        select new { Quality = item.Quality, Weight = weight }).ToList();

            // Compute assemblies weighted average qualities.
            double wrq = qualitiesWithWeights.Sum(item => item.Quality.RulesetQuality * item.Weight);
            double waq = qualitiesWithWeights.Sum(item => item.Quality.AssemblyQuality * item.Weight);
            double weights = qualitiesWithWeights.Sum(item => item.Weight);
            double averageRulesetQuality = ForceInRange(Truncate(wrq / weights, 1), 0, 100); // Ensures the result is in the right range.
            // The assembly average is capped by the rule set average so the pair keeps the same
            // order as single scores.
            double averageAssemblyQuality = ForceInRange(Truncate(waq / weights, 1), 0, averageRulesetQuality); // Ensures the result is in the right range.
            return new Quality(averageRulesetQuality, averageAssemblyQuality);
        }

        /// <summary>
        /// Plain unweighted mean of the non-empty qualities; gives Quality.Empty when none are
        /// left.
        /// </summary>
        public static Quality Average(IEnumerable<Quality> qualities)
        {
            qualities = from q in (qualities ?? new Quality[0])
                        where (!q.IsEmpty)
                        select q;
            double rsum = qualities.Sum(q => q.RulesetQuality);
            double asum = qualities.Sum(q => q.AssemblyQuality);
            // The filtered query is enumerated again by each Sum and by Count.
            double count = qualities.Count();
            if (count == 0)
            {
                return Quality.Empty;
            }

            double rulesetMean = rsum / count;
            double assemblyMean = asum / count;
            double newRuleset = ForceInRange(Truncate(rulesetMean, 1), 0, 100); // Ensures the result is in the right range.
            // Capped by the ruleset mean, as in the size-weighted average.
            double newAssembly = ForceInRange(Truncate(assemblyMean, 1), 0, newRuleset); // Ensures the result is in the right range.
            return new Quality(newRuleset, newAssembly);
        }

        #endregion

        #region Private methods

        /// <param name="suppressions">Can be null to indicate there are no suppressed rules.</param>
        private static double Compute(double ruleSetQuality, int allowedJustifiedBadPoints, IEnumerable<GlobalAttributeData> suppressions)
        {
            suppressions = suppressions ?? new GlobalAttributeData[0];
            // Starts negative so the allowance is consumed first. Example: allowance 30 and
            // justified suppressions worth 50 points leave 20.
            int justifiedBadPoints = -allowedJustifiedBadPoints;
            int unjustifiedBadPoints = 0;
            foreach (GlobalAttributeData s in suppressions)
            {
                int messageLevel = (int)RuleSetsManager.GetMessageLevel(s.Id);
                if (s.HasJustification)
                {
                    justifiedBadPoints += messageLevel;
                }
                else
                {
                    unjustifiedBadPoints += messageLevel;
                }
            }

            // Both ratios reach 1 at _MaxBadPoints points, so each kind of suppression can at most
            // cancel its own share of the score.
            double justifiedBadRatio = justifiedBadPoints / (double)_MaxBadPoints;
            double unjustifiedBadRatio = unjustifiedBadPoints / (double)_MaxBadPoints;
            justifiedBadRatio = ForceInRange(justifiedBadRatio, 0, 1);
            unjustifiedBadRatio = ForceInRange(unjustifiedBadRatio, 0, 1);
            // Justified suppressions can cost at most a quarter of the rule set score, unjustified
            // ones three quarters. Example: rule set 80, 250 unjustified points: ratio 0.5, result
            // 20 + 0.5 * 60 = 50.
            double JustifiedAdvantage = 0.25;
            double JusitifedWeight = (ruleSetQuality * JustifiedAdvantage);
            double UnjustifiedWeight = (ruleSetQuality * (1 - JustifiedAdvantage));

            double JustifiedQuality = ((1 - justifiedBadRatio) * JusitifedWeight);
            double UnjustifiedQuality = ((1 - unjustifiedBadRatio) * UnjustifiedWeight);

            double assemblyQuality = Truncate(JustifiedQuality + UnjustifiedQuality, 1);

            // Ensure the result is proper.
            assemblyQuality = ForceInRange(assemblyQuality, 0, ruleSetQuality);
            return assemblyQuality;
        }

        /// <summary>
        /// Returns one below MinAssemblyQuality for a null, rule-less or invalid set, so such a set
        /// ranks below any valid one.
        /// </summary>
        private static double Compute(RuleSet set, out int allowedJustifiedBadPoints)
        {
            allowedJustifiedBadPoints = 0;
            if ((set == null) ||
                (set.Rules == null) ||
                !set.IsValid)
            {
                // A ruleset:
                // - null is invalid.
                // - with unfound rules is invalid.
                return RuleSetsManager.MinAssemblyQuality - 1;
            }

            var weights = from id in set.Rules
                          select (int)RuleSetsManager.GetMessageLevel(id);
            double sum = weights.Sum();
            // A tenth of the rule set's points may be spent on justified suppressions for free,
            // truncated: 57 points allow 5.
            allowedJustifiedBadPoints = (int)Truncate(sum / 10, 0);
            double result = ForceInRange(sum / RuleSetsManager.TotalRulesPoints, 0, 1);
            // Maps the covered share of all rule points onto MinAssemblyQuality..100, then drops
            // the fraction.
            result *= (100 - RuleSetsManager.MinAssemblyQuality);
            return Truncate(RuleSetsManager.MinAssemblyQuality + result, 0);
        }

        /// <summary>
        /// Truncates toward zero, never rounds: 12.39 with one decimal gives 12.3.
        /// </summary>
        private static double Truncate(double value, int decimals)
        {
            double x = Math.Pow(10, decimals);
            value *= x;
            value = Math.Truncate(value);
            value /= x;
            return value;
        }

        private static double ForceInRange(double value, double min, double max)
        {
            value = Math.Max(value, min);
            value = Math.Min(value, max);
            return value;
        }

        #endregion
    }
}

// Input of the binary-mode test: assembly-level and in-code suppressions, justified or not, for
// rules in and out of the test's rule set.
using System;
using System.Diagnostics.CodeAnalysis;

[assembly: SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Scope = "namespace", Target = "QualityAnalyzerSample", Justification = "One type is all the sample needs.")]
[assembly: SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", Scope = "namespace", Target = "QualityAnalyzerSample")]

namespace QualityAnalyzerSample
{
    public class Sample
    {
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Kept as an instance member on purpose.")]
        public int Value() { return 1; }

        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification = "...")]
        public void Fail() { throw new Exception(); }

        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", Justification = "Rule left out of the rule set.")]
        public string Text { get { return "text"; } }
    }
}

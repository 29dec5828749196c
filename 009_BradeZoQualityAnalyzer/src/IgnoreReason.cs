using System.Linq;

namespace BradeZo.QualityAnalyzer
{
    enum IgnoreReason
    {
        None,

        // Try to find what prevents us from obtaining the data we need
        UnableToLoadDotNetAssembly,
        NotADotNetAssembly,

        // Exceptional treatment
        TierAssembly,

        // Not to be delivered to the Customer for internal use
        NotRedistributedAssembly,
    }
}

/*
 * Ranks message severities with integer weights, Warning lowest, CriticalError highest.
 */
using System.Security.Permissions;

namespace BradeZo.QualityAnalyzer
{    
    enum MessageLevel
    {
        Warning = 1,
        CriticalWarning = 2,
        Error = 5,
        CriticalError = 10,
        Unknown = 5,
    }

}

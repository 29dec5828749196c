/*
 * Two ways to handle mistakes: leave them, or strip them silently.
 */
namespace BradeZo.QualityAnalyzer
{
    enum MistakeManagement
    {
        None = 0,
        SilentlyStrip = 1,
    }
}

/*
 * Formats a DateTime as fixed-width, zero-padded year, month, day, underscore, hour, minute and
 * second, using the invariant culture. Plain text ordering of these strings therefore matches
 * chronological order.
 */
namespace BradeZo.QualityAnalyzer
{
    using System;
    using System.Globalization;

    internal static class DateTimeExtensions
    {
        #region Internal methods

        internal static string ToSortableString(this DateTime instance)
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "{0:0000}{1:00}{2:00}_{3:00}{4:00}{5:00}",
                instance.Year,
                instance.Month,
                instance.Day,
                instance.Hour,
                instance.Minute,
                instance.Second);
        }

        #endregion
    }
}

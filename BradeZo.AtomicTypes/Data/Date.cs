namespace BradeZo.AtomicTypes.Data
{
    using System;

    /// <summary>
    /// A point in time, held in UTC to the tick.
    /// </summary>
    public struct Date
    {
        private readonly DateTime _Utc;

        private Date(DateTime utc)
        {
            _Utc = utc;
        }

        public static Date UtcNow
        {
            get { return new Date(DateTime.UtcNow); }
        }

        /// <summary>
        /// A local time is converted to UTC; a time of unspecified kind is taken as UTC.
        /// </summary>
        public static Date FromDateTime(DateTime dateTime)
        {
            return new Date(dateTime.Kind == DateTimeKind.Local
                                ? dateTime.ToUniversalTime()
                                : DateTime.SpecifyKind(dateTime, DateTimeKind.Utc));
        }

        /// <summary>
        /// Returns the date as a UTC <see cref="DateTime"/>.
        /// </summary>
        public DateTime ToDateTime()
        {
            return _Utc;
        }
    }
}

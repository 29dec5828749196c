using System;

namespace CommonLibrary
{
    /// <summary>
    /// Conversion constants of the coordinate types and audio streams.
    /// </summary>
    public static class Constants
    {
        public const double RADIANS_PER_DEGREE = Math.PI / 180.0;
        public const double YARDS_TO_FEET = 3.0;
        public const int bitsPerByte = 8;
        public const double millisecondsPerSecond = 1000.0;

        /// <summary>
        /// Trace event ids by level.
        /// </summary>
        public static class ApplicationEventType
        {
            public const int Level2 = 2;
            public const int Level6 = 16;
        }
    }
}

namespace BradeZo.AtomicTypes.Services
{
    using System;
    using Data;
    using Unit;

    /// <summary>
    /// Expresses data values as numbers in a given unit.
    /// </summary>
    public static class DataConverter
    {
        /// <summary>
        /// Returns the distance in the given unit; an empty distance gives NaN.
        /// </summary>
        public static double ConvertToSpecifiedUnit(Distance distance, DistanceUnit unit)
        {
            if (distance.IsEmpty)
            {
                return double.NaN;
            }

            switch (unit)
            {
                case DistanceUnit.Meter:
                    return distance.Meter;
                default:
                    throw new ArgumentOutOfRangeException("unit");
            }
        }
    }
}

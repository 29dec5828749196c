namespace BradeZo.AtomicTypes.Coordinates
{
    using System;
    using Data;
    using Unit;

    /// <summary>
    /// Expresses positions in a given coordinate system.
    /// </summary>
    public static class PositionConverter
    {
        /// <summary>
        /// Returns the WGS84 latitude and longitude of the position in the given angle unit.
        /// </summary>
        public static LatLonPosition ConvertToLatLonWgs84(Position position, AngleUnit angleUnit)
        {
            switch (angleUnit)
            {
                case AngleUnit.Degree:
                    return new LatLonPosition(position.LatitudeDegree, position.LongitudeDegree);
                default:
                    throw new ArgumentOutOfRangeException("angleUnit");
            }
        }
    }
}

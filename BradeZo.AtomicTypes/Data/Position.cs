namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// A geographic position, held as WGS84 latitude and longitude in degrees.
    /// </summary>
    public struct Position
    {
        private readonly double _LatitudeDegree;
        private readonly double _LongitudeDegree;

        private Position(double latitudeDegree, double longitudeDegree)
        {
            _LatitudeDegree = latitudeDegree;
            _LongitudeDegree = longitudeDegree;
        }

        internal double LatitudeDegree
        {
            get { return _LatitudeDegree; }
        }

        internal double LongitudeDegree
        {
            get { return _LongitudeDegree; }
        }

        /// <summary>
        /// Creates a position from WGS84 latitude and longitude in degrees.
        /// </summary>
        public static Position FromWgs84LatLonDegree(double latitude, double longitude)
        {
            return new Position(latitude, longitude);
        }
    }
}

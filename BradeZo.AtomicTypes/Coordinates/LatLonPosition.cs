namespace BradeZo.AtomicTypes.Coordinates
{
    /// <summary>
    /// Latitude and longitude of a position, in the unit asked of <see cref="PositionConverter"/>.
    /// </summary>
    public struct LatLonPosition
    {
        public LatLonPosition(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }
}

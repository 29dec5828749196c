namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// An angle (course, heading, roll, pitch), held in degrees.
    /// </summary>
    public struct Angle
    {
        private readonly double _Degree;

        private Angle(double degree)
        {
            _Degree = degree;
        }

        public static Angle FromDegree(double degree)
        {
            return new Angle(degree);
        }

        public override string ToString()
        {
            return _Degree.ToString(System.Globalization.CultureInfo.InvariantCulture) + " deg";
        }
    }
}

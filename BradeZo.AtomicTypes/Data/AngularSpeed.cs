namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// An angular speed (rate of turn), held in degrees per second.
    /// </summary>
    public struct AngularSpeed
    {
        private readonly double _DegreePerSecond;

        private AngularSpeed(double degreePerSecond)
        {
            _DegreePerSecond = degreePerSecond;
        }

        public static AngularSpeed FromDegreePerSecond(double degreePerSecond)
        {
            return new AngularSpeed(degreePerSecond);
        }

        public override string ToString()
        {
            return _DegreePerSecond.ToString(System.Globalization.CultureInfo.InvariantCulture) + " deg/s";
        }
    }
}

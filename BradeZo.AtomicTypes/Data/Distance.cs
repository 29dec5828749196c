namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// A distance held in metres; the default value is <see cref="Empty"/> (no distance known).
    /// </summary>
    public struct Distance
    {
        private readonly bool _HasValue;
        private readonly double _Meter;

        private Distance(double meter)
        {
            _HasValue = true;
            _Meter = meter;
        }

        /// <summary>
        /// The distance that holds no value.
        /// </summary>
        public static Distance Empty
        {
            get { return default(Distance); }
        }

        /// <summary>
        /// Gets a value indicating whether the distance holds no value.
        /// </summary>
        public bool IsEmpty
        {
            get { return !_HasValue; }
        }

        internal double Meter
        {
            get { return _Meter; }
        }

        public static Distance FromMeter(double meter)
        {
            return new Distance(meter);
        }
    }
}

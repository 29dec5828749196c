/*
 * Holds a speed as a number of knots, created only through FromKnot, and ToString writes it
 * culture-invariantly, so 12.5 gives "12.5 kn".
 */
namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// A speed, held in knots.
    /// </summary>
    public struct Speed
    {
        private readonly double _Knot;

        private Speed(double knot)
        {
            _Knot = knot;
        }

        public static Speed FromKnot(double knot)
        {
            return new Speed(knot);
        }

        public override string ToString()
        {
            return _Knot.ToString(System.Globalization.CultureInfo.InvariantCulture) + " kn";
        }
    }
}

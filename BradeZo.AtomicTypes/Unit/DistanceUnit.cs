namespace BradeZo.AtomicTypes.Unit
{
    /// <summary>
    /// Units a distance can be expressed in.
    /// </summary>
    public enum DistanceUnit
    {
        Meter
    }
}

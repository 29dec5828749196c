namespace BradeZo.AtomicTypes.Unit
{
    /// <summary>
    /// Units an angle can be expressed in.
    /// </summary>
    public enum AngleUnit
    {
        Degree
    }
}

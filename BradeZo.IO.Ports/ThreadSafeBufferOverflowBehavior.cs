namespace BradeZo.IO.Ports
{
  /// <summary>
  /// What <see cref="ThreadSafeBuffer.Append"/> does with data that does not fit.
  /// </summary>
  public enum ThreadSafeBufferOverflowBehavior
  {
    /// <summary>
    /// Append throws an <see cref="System.OverflowException"/> and keeps none of the data.
    /// </summary>
    OverflowException
  }
}

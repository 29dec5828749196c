namespace BradeZo.IO.Ports
{
  /// <summary>
  /// Parity of a serial port; the values are the ones the native driver takes (0 to 4).
  /// </summary>
  public enum Parity
  {
    None,
    Odd,
    Even,
    Mark,
    Space
  }
}

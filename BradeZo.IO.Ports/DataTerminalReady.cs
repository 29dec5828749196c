namespace BradeZo.IO.Ports
{
  /// <summary>
  /// How the DTR line of a serial port is driven.
  /// </summary>
  public enum DataTerminalReady
  {
    Disable,
    Enable,
    HandShake
  }
}

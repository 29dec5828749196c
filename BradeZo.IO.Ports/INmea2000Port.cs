using System;

namespace BradeZo.IO.Ports
{
  /// <summary>
  /// A port onto an NMEA 2000 network, created by an <see cref="INmea2000PlugIn"/>.
  /// </summary>
  public interface INmea2000Port : IDisposable
  {
    void Open();
    void Close();
    Int32 Read(Byte[] buffer, Int32 count);
    void Write(Byte[] buffer, Int32 count);
    Boolean IsOpen { get; }
    Guid StrategyId { get; }
    /// <summary>
    /// The source address claimed on the network, null while none is known.
    /// </summary>
    Byte? LocalAddress { get; }
  }
}

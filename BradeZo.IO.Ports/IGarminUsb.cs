using System;

namespace BradeZo.IO.Ports
{
  /// <summary>
  /// A Garmin device on USB, created by an <see cref="IGarminUsbPlugIn"/>.
  /// </summary>
  public interface IGarminUsb : IDisposable
  {
    void StartSession();
    void EndSession();
    void RequestProductData();
    void StartPvt();
    void StopPvt();
    Int32 ReadPacket(Byte[] buffer, Int32 count);
    Int32 Write(Byte[] buffer, Int32 count);
    Boolean IsSessionStarted { get; }
    Guid StrategyId { get; }
  }
}

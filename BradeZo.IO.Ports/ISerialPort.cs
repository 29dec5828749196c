using System;

namespace BradeZo.IO.Ports
{
  /// <summary>
  /// A serial port created by an <see cref="ISerialPlugIn"/>.
  /// </summary>
  public interface ISerialPort : IDisposable
  {
    void Open();
    void Close();
    Int32 Read(Byte[] buffer, Int32 count);
    void Write(Byte[] buffer, Int32 count);
    void ChangeBaudRate(Int32 baudRate);
    IDeviceControlBlock DeviceControlBlock { get; }
    Boolean IsOpen { get; }
    Int32 PortNumber { get; }
    Guid StrategyId { get; }
  }
}

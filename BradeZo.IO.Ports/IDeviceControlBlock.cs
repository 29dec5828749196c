using System;
using System.IO.Ports;

namespace BradeZo.IO.Ports
{
  /// <summary>
  /// Settings of a serial port, filled by the host and read by the plug-in when it opens the port.
  /// Timeouts are in milliseconds, a negative value meaning infinite.
  /// </summary>
  public interface IDeviceControlBlock
  {
    Int32 BaudRate { get; }
    Int32 DataBits { get; }
    Parity Parity { get; }
    StopBits StopBits { get; }
    Handshake Handshake { get; }
    DataTerminalReady DataTerminalReady { get; }
    Boolean RequestToSendEnable { get; }
    Byte ParityReplace { get; }
    Boolean DiscardNull { get; }
    Int32 ReadBufferSize { get; }
    Int32 WriteBufferSize { get; }
    Int32 ReadTimeout { get; }
    Int32 WriteTimeout { get; }
    Int32 OpenStrategy { get; }
    Int32 ReadStrategy { get; }
    Int32 WriteStrategy { get; }
  }
}

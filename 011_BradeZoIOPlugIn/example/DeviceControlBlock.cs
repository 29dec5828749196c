using System;
using System.IO.Ports;
using BradeZo.IO.Ports;

namespace BradeZo.IOPlugIn.Example
{
  /// <summary>
  /// The serial settings that the host fills and hands to SerialPlugIn.CreateNew.
  /// </summary>
  public sealed class DeviceControlBlock : IDeviceControlBlock
  {
    /// <summary>
    /// Defaults give 9600 baud, 8 data bits, no parity, one stop bit and no handshake unless the
    /// host sets other values.
    /// </summary>
    public Int32 BaudRate { get; set; } = 9600;
    public Int32 DataBits { get; set; } = 8;
    public BradeZo.IO.Ports.Parity Parity { get; set; } = BradeZo.IO.Ports.Parity.None;
    public StopBits StopBits { get; set; } = StopBits.One;
    public Handshake Handshake { get; set; } = Handshake.None;
    public DataTerminalReady DataTerminalReady { get; set; } = DataTerminalReady.Enable;
    public Boolean RequestToSendEnable { get; set; } = true;
    /// <summary>
    /// ParityReplace, DiscardNull and the three strategy values keep their type defaults of zero or
    /// false.
    /// </summary>
    public Byte ParityReplace { get; set; }
    public Boolean DiscardNull { get; set; }
    public Int32 ReadBufferSize { get; set; } = 4096;
    public Int32 WriteBufferSize { get; set; } = 2048;
    public Int32 ReadTimeout { get; set; } = 1000;
    public Int32 WriteTimeout { get; set; } = -1;
    public Int32 OpenStrategy { get; set; }
    public Int32 ReadStrategy { get; set; }
    public Int32 WriteStrategy { get; set; }
  }
}

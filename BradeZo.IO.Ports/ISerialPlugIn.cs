using System;
using System.Collections.Generic;

namespace BradeZo.IO.Ports
{
  /// <summary>
  /// A plug-in that the host loads to get serial ports.
  /// </summary>
  public interface ISerialPlugIn
  {
    IList<Strategy> GetStrategies();
    ISerialPort CreateNew(Guid strategyId, Int32 portNumber, IDeviceControlBlock deviceControlBlock);
  }
}

using System;
using System.Collections.Generic;
using BradeZo.IO.Ports;
using IoStrategy = BradeZo.IO.Ports.Strategy;

namespace BradeZo.IOPlugIn
{
  /// <summary>
  /// Plugin object that provides the SerialPort plugin.
  /// </summary>
  public sealed class SerialPlugIn : ISerialPlugIn
  {
    #region Public Methods
    /// <summary>
    /// Gets the supported strategies.
    /// </summary>
    /// <returns>A list of supported strategies.</returns>
    public IList<IoStrategy> GetStrategies()
    {
      return new[] { SeaDriverSerialPort.Strategy };
    }

    /// <summary>
    /// Creates an <see cref="ISerialPort"/> object.
    /// </summary>
    /// <param name="strategyId">The strategy.</param>
    /// <param name="portNumber">The port number.</param>
    /// <param name="deviceControlBlock">The device control block.</param>
    /// <returns>An  object implementing <see cref="ISerialPort"/>.</returns>
    public ISerialPort CreateNew(Guid strategyId, Int32 portNumber, IDeviceControlBlock deviceControlBlock)
    {
      // Only the SeaDriver strategy is supported; the port number and control block are passed
      // through unchecked, apart from the null check in the constructor.
      if (strategyId.Equals(SeaDriverSerialPort.Strategy.Id))
      {
        return new SeaDriverSerialPort(portNumber, deviceControlBlock);
      }
      throw new ArgumentOutOfRangeException("strategyId");
    }
    #endregion
  }
}

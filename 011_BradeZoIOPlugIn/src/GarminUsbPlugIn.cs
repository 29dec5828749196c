using System;
using System.Collections.Generic;
using BradeZo.IO.Ports;
using IoStrategy = BradeZo.IO.Ports.Strategy;

namespace BradeZo.IOPlugIn
{
  /// <summary>
  /// Plugin object that provides the Garmin USB plugin.
  /// </summary>
  public sealed class GarminUsbPlugIn : IGarminUsbPlugIn
  {
    #region Public Methods
    /// <summary>
    /// Gets the supported strategies.
    /// </summary>
    /// <returns>A list of supported strategies.</returns>
    public IList<IoStrategy> GetStrategies()
    {
      return new[] { SeaDriverGarminUsb.Strategy };
    }

    /// <summary>
    /// Creates an <see cref="IGarminUsb"/> object.
    /// </summary>
    /// <param name="strategyId">The strategy.</param>
    /// <returns>An  object implementing <see cref="IGarminUsb"/>.</returns>
    public IGarminUsb CreateNew(Guid strategyId)
    {
      // Only the SeaDriver strategy is supported; any other id is rejected.
      if (strategyId.Equals(SeaDriverGarminUsb.Strategy.Id))
      {
        return new SeaDriverGarminUsb();
      }
      throw new ArgumentOutOfRangeException("strategyId");
    }
    #endregion
  }
}

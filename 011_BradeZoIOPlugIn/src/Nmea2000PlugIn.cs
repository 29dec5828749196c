using System;
using System.Collections.Generic;
using BradeZo.IO.Ports;
using IoStrategy = BradeZo.IO.Ports.Strategy;

namespace BradeZo.IOPlugIn
{
  /// <summary>
  /// Plugin object that provides the NMEA2000 Port plugin.
  /// </summary>
  public sealed class Nmea2000PlugIn : INmea2000PlugIn
  {
    #region Public Methods
    /// <summary>
    /// Gets the supported strategies.
    /// </summary>
    /// <returns>A list of supported strategies.</returns>
    public IList<IoStrategy> GetStrategies()
    {
      return new[] { ActisenseNgt1.Strategy };
    }

    /// <summary>
    /// Creates an <see cref="INmea2000Port"/> object.
    /// </summary>
    /// <param name="strategyId">The strategy.</param>
    /// <returns>An  object implementing <see cref="INmea2000Port"/>.</returns>
    public INmea2000Port CreateNew(Guid strategyId)
    {
      // Only the NGT-1 strategy is supported; any other id is rejected.
      if (strategyId.Equals(ActisenseNgt1.Strategy.Id))
      {
        return new ActisenseNgt1();
      }
      throw new ArgumentOutOfRangeException("strategyId");
    }
    #endregion
  }
}

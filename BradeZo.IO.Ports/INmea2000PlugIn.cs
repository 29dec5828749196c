using System;
using System.Collections.Generic;

namespace BradeZo.IO.Ports
{
  /// <summary>
  /// A plug-in that the host loads to get NMEA 2000 ports.
  /// </summary>
  public interface INmea2000PlugIn
  {
    IList<Strategy> GetStrategies();
    INmea2000Port CreateNew(Guid strategyId);
  }
}

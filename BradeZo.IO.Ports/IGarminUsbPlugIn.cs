using System;
using System.Collections.Generic;

namespace BradeZo.IO.Ports
{
  /// <summary>
  /// A plug-in that the host loads to get Garmin USB devices.
  /// </summary>
  public interface IGarminUsbPlugIn
  {
    IList<Strategy> GetStrategies();
    IGarminUsb CreateNew(Guid strategyId);
  }
}

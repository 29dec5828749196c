using System.Runtime.InteropServices;
using PanTiltLibrary.Devices;

namespace PanTiltLibrary.Hardware
{
    /// <summary>
    /// Levels of the pan/tilt unit's error status (MoxaDevice.ErrorStatus): a status at or above
    /// HOME_FAULT needs a reset and self-test; the speed and soft-limit faults below it do not.
    /// </summary>
    [ComVisible(false)]
    public enum GimbalStatus
    {
        HOME_FAULT = (int)MoxaDevice.PanTiltErrorStatusType.Machine_Status_Error
    }
}

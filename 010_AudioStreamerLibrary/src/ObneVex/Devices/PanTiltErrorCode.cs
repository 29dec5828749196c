namespace ObneVex.Devices
{
    /// <summary>
    /// Levels of the pan/tilt controller's error status (MoxaDevice.PanTiltErrorStatusType): a
    /// status at or above ERROR stops a tour; the speed and soft-limit faults below it do not.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum PanTiltErrorCode
    {
        ERROR = (int)PanTiltLibrary.Devices.MoxaDevice.PanTiltErrorStatusType.Machine_Status_Error
    }
}

/*
 * Servo drive kinds for pan/tilt devices; Unknown is -1, below the zero-based codes.
 */
using System.Runtime.InteropServices;

namespace PanTiltLibrary.Devices
{
    [ComVisibleAttribute(false)]
    public enum PanTiltServoDriveType 
    {
        Unknown = -1,
        Elmo = 0,
        Amc = 1,
    }
}

/*
 * Declares the commands a pan/tilt controller takes on top of INetworkControlDevice. It can jog at
 * given speeds, move to angles or to a stored setpoint, and stop at once. It can also set speed
 * limits and request its soft limits and status.
 */
using CommonLibrary.Devices;

namespace PanTiltLibrary.Devices
{
    /// <summary>
    /// The pan/tilt unit operations.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IPanTiltDevice : INetworkControlDevice
    {
        void SetJog(int panSpeed, int tiltSpeed);
        void MoveToCoordinates(float panAngle, float tiltAngle);
        void MoveToSetpoint(int number);
        void ImmediateStop();
        void GetAllSoftLimits();
        void SetSpeedLimits(float panSpeedLimit, float tiltSpeedLimit);
        void GetStatus();
    }
}

/*
 * Read-only shapes of limit responses; a speed-limits response extends the physics-limit one, so
 * its implementers expose Pan, Tilt and PhysicsLimitProperty as well as SpeedLimits.
 */
namespace PanTiltLibrary.MoxaProtocol
{
    interface ISpeedLimitsResponse : IMoxaPhysicsLimitResponse
    {
        SpeedLimitsType SpeedLimits
        {
            get;
        }
    }
    interface IMoxaPhysicsLimitResponse
    {
        int Pan
        {
            get;
        }
        int Tilt
        {
            get;
        }
        PhysicsLimitType PhysicsLimitProperty 
        {
            get;
        }
    }
}

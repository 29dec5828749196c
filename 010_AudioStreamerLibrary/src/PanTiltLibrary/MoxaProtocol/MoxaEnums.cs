using System.Runtime.InteropServices;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// The bits of a drive detail status word, bit 0 first; bits 18 and up are unused.
    /// </summary>
    [ComVisible(false)]
    public enum GetDriveDetailStatusFlag : uint
    {
        ExceededPeakDriveCurrent = 1u << 0,
        DriveHardLimitSwitchDetected = 1u << 1,
        TriggeredLowLimitSwitch = 1u << 2,
        TriggeredHighLimitSwitch = 1u << 3,
        DriveSpeedTrackingExceeded = 1u << 4,
        DrivePositionTrackingExceeded = 1u << 5,
        InternalConfigurationError = 1u << 6,
        PowerSupplyVoltageLow = 1u << 7,
        PowerSupplyVoltageHigh = 1u << 8,
        DriveOrMotorWindingShortCircuit = 1u << 9,
        DriveTemperatureExceeded = 1u << 10,
        InternalStackOverflowError = 1u << 11,
        InternalCpuError = 1u << 12,
        MotorIsPoweredButNotMoving = 1u << 13,
        ExceededSetPositionLimit = 1u << 14,
        MotorWillNotStart = 1u << 15,
        InternalProgramError = 1u << 16,
        StoppedByLimit = 1u << 17,
        Unused = 0xFFFC0000u
    }

    /// <summary>
    /// The bits an AMC drive adds to the drive detail status word; bits 28 and up are unused.
    /// </summary>
    [ComVisible(false)]
    public enum GetAmcDriveDetailStatusFlag : uint
    {
        DriveOverspeed = 1u << 18,
        Unused = 0xF0000000u
    }

    /// <summary>
    /// The index of each soft limit in the soft limit list, the AxisDirectionType of that limit.
    /// </summary>
    [ComVisible(false)]
    public enum AxisType
    {
        PAN_LEFT = AxisDirectionType.Counterclockwise,
        PAN_RIGHT = AxisDirectionType.Clockwise,
        TILT_BOTTOM = AxisDirectionType.Down,
        TILT_TOP = AxisDirectionType.Up
    }

    /// <summary>
    /// The soft limit list's indexes (Ck0_0 to Ck3_0, the AxisDirectionType values) and its count.
    /// </summary>
    [ComVisible(false)]
    public enum EnumSoftLimit : uint
    {
        Ck0_0 = 0,
        Ck1_0 = 1,
        Ck2_0 = 2,
        Ck3_0 = 3,
        Four = 4
    }
}

namespace PanTiltLibrary.UserControls
{
    /// <summary>
    /// The trace event id of the pan/tilt user controls.
    /// </summary>
    internal enum TraceId
    {
        PanTiltI = 16
    }
}

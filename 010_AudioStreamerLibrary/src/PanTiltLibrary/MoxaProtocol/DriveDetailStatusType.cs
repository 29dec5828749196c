/*
 * Decodes a raw 32-bit drive detail status word into one boolean property per flag of
 * GetDriveDetailStatusFlag, plus a multi-bit Unused field and an overall HasError. Both
 * constructors store the raw word and then call the virtual InitializeProperties, which does all
 * the decoding in one pass. The flags and the raw word have private setters, so they reflect that
 * one word for the object's lifetime, while Unused and HasError may also be set by subclasses.
 * Subclasses extend the decoding by overriding InitializeProperties, calling the base version
 * first and then adding their own flags and error conditions.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Drive detail status type.
    /// </summary>
    [ComVisibleAttribute( false )]
    public class DriveDetailStatusType
    {
        private const string className = "DriveDetailStatusType";

        /// <summary>
        /// A raw word of zero leaves every flag false, Unused at 0 and HasError false.
        /// </summary>
        private const uint DEFAULT_RAW_DRIVE_DETAIL_STATUS = 0;

        #region Properties

        public bool ExceededPeakDriveCurrent
        { 
            get; 
            private set;
        }
        public bool DriveHardLimitSwitchDetected
        {
            get; 
            private set;
        }
        public bool TriggeredLowLimitSwitch
        {
            get; 
            private set;
        }
        public bool TriggeredHighLimitSwitch
        {
            get; 
            private set;
        }
        public bool DriveSpeedTrackingExceeded
        {
            get;
            private set;
        }
        public bool DrivePositionTrackingExceeded
        {
            get; 
            private set;
        }
        public bool InternalConfigurationError
        {
            get; 
            private set;
        }
        public bool PowerSupplyVoltageLow
        {
            get;
            private set;
        }
        public bool PowerSupplyVoltageHigh
        {
            get;
            private set;
        }
        public bool DriveOrMotorWindingShortCircuit
        {
            get;
            private set;
        }
        public bool DriveTemperatureExceeded
        {
            get; 
            private set;
        }
        public bool InternalStackOverflowError
        {
            get; 
            private set;
        }
        public bool InternalCpuError
        {
            get;
            private set;
        }
        public bool MotorIsPoweredButNotMoving
        {
            get; 
            private set;
        }
        public bool ExceededSetPositionLimit
        {
            get; 
            private set;
        }
        public bool MotorWillNotStart
        {
            get;
            private set;
        }
        public bool InternalProgramError
        {
            get;
            private set;
        }
        public bool StoppedByLimit
        {
            get;
            private set;
        }
        /// <summary>
        /// Virtual, with a protected setter, so a subclass can store its own decoding of the unused
        /// bits. AmcDriveDetailStatusType overwrites it using a different shift.
        /// </summary>
        public virtual uint Unused
        {
            get;
            protected set;
        }
        /// <summary>
        /// The word exactly as passed to the constructor, or 0 for the parameterless one. Every
        /// other property is derived from it.
        /// </summary>
        public uint RawDriveDetailStatus
        { 
            get; 
            private set;
        }

        /// <summary>
        /// True when any bit in the base error mask is set, and subclasses may also raise it. None
        /// of the shown code ever sets it back to false.
        /// </summary>
        public bool HasError
        {
            get;
            protected set;
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Calls a virtual method from the constructor, so in a subclass the override runs before
        /// the subclass's own constructor body.
        /// </summary>
        public DriveDetailStatusType()
        {
            const string methodName = "::DriveDetailStatusType()";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            this.RawDriveDetailStatus = DEFAULT_RAW_DRIVE_DETAIL_STATUS;

            InitializeProperties();
        }

        /// <summary>
        /// Any uint is accepted without validation; decoding works entirely by masking.
        /// </summary>
        public DriveDetailStatusType( uint statusBytes )
        {
            const string methodName = "::DriveDetailStatusType";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            this.RawDriveDetailStatus = statusBytes;

            InitializeProperties();
        } // DriveDetailStatusType

        #endregion Constructors

        #region Public Methods

        public override string ToString()
        {
            const string methodName = "::ToString";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            // Formats the raw word as 0x followed by exactly eight uppercase hex digits, for
            // example 0x0000002A for 42.
            string result = "0x" + RawDriveDetailStatus.ToString( "X08" );

            return result;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Each flag is tested with (raw &amp; flag) == flag, which for a multi-bit enum value
        /// requires all of its bits to be set. Overrides must call this first, because it only ever
        /// sets HasError to true and the override then ORs more conditions in.
        /// </summary>
        protected virtual void InitializeProperties()
        {
            const string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            this.ExceededPeakDriveCurrent = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.ExceededPeakDriveCurrent ) == (uint)GetDriveDetailStatusFlag.ExceededPeakDriveCurrent;
            this.DriveHardLimitSwitchDetected = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.DriveHardLimitSwitchDetected ) == (uint)GetDriveDetailStatusFlag.DriveHardLimitSwitchDetected;
            this.TriggeredLowLimitSwitch = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.TriggeredLowLimitSwitch ) == (uint)GetDriveDetailStatusFlag.TriggeredLowLimitSwitch;
            this.TriggeredHighLimitSwitch = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.TriggeredHighLimitSwitch ) == (uint)GetDriveDetailStatusFlag.TriggeredHighLimitSwitch;
            this.DriveSpeedTrackingExceeded = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.DriveSpeedTrackingExceeded ) == (uint)GetDriveDetailStatusFlag.DriveSpeedTrackingExceeded;
            this.DrivePositionTrackingExceeded = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.DrivePositionTrackingExceeded ) == (uint)GetDriveDetailStatusFlag.DrivePositionTrackingExceeded;
            this.InternalConfigurationError = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.InternalConfigurationError ) == (uint)GetDriveDetailStatusFlag.InternalConfigurationError;
            this.PowerSupplyVoltageLow = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.PowerSupplyVoltageLow ) == (uint)GetDriveDetailStatusFlag.PowerSupplyVoltageLow;
            this.PowerSupplyVoltageHigh = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.PowerSupplyVoltageHigh ) == (uint)GetDriveDetailStatusFlag.PowerSupplyVoltageHigh;
            this.DriveOrMotorWindingShortCircuit = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.DriveOrMotorWindingShortCircuit ) == (uint)GetDriveDetailStatusFlag.DriveOrMotorWindingShortCircuit;
            this.DriveTemperatureExceeded = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.DriveTemperatureExceeded ) == (uint)GetDriveDetailStatusFlag.DriveTemperatureExceeded;
            this.InternalStackOverflowError = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.InternalStackOverflowError ) == (uint)GetDriveDetailStatusFlag.InternalStackOverflowError;
            this.InternalCpuError = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.InternalCpuError ) == (uint)GetDriveDetailStatusFlag.InternalCpuError;
            this.MotorIsPoweredButNotMoving = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.MotorIsPoweredButNotMoving ) == (uint)GetDriveDetailStatusFlag.MotorIsPoweredButNotMoving;
            this.ExceededSetPositionLimit = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.ExceededSetPositionLimit ) == (uint)GetDriveDetailStatusFlag.ExceededSetPositionLimit;
            this.MotorWillNotStart = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.MotorWillNotStart ) == (uint)GetDriveDetailStatusFlag.MotorWillNotStart;
            this.InternalProgramError = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.InternalProgramError ) == (uint)GetDriveDetailStatusFlag.InternalProgramError;
            this.StoppedByLimit = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.StoppedByLimit ) == (uint)GetDriveDetailStatusFlag.StoppedByLimit;
            // Masks the bits of the Unused flag and shifts them right by 18.
            this.Unused = ( RawDriveDetailStatus & (uint)GetDriveDetailStatusFlag.Unused ) >> 18;

            // Lists every flag decoded above except Unused, so bits that belong only to the Unused
            // field never set HasError.
            uint hasErrorFlags = (uint)GetDriveDetailStatusFlag.ExceededPeakDriveCurrent |
                                    (uint)GetDriveDetailStatusFlag.DriveHardLimitSwitchDetected |
                                    (uint)GetDriveDetailStatusFlag.TriggeredLowLimitSwitch |
                                    (uint)GetDriveDetailStatusFlag.TriggeredHighLimitSwitch |
                                    (uint)GetDriveDetailStatusFlag.DriveSpeedTrackingExceeded |
                                    (uint)GetDriveDetailStatusFlag.DrivePositionTrackingExceeded |
                                    (uint)GetDriveDetailStatusFlag.InternalConfigurationError |
                                    (uint)GetDriveDetailStatusFlag.PowerSupplyVoltageLow |
                                    (uint)GetDriveDetailStatusFlag.PowerSupplyVoltageHigh |
                                    (uint)GetDriveDetailStatusFlag.DriveOrMotorWindingShortCircuit |
                                    (uint)GetDriveDetailStatusFlag.DriveTemperatureExceeded |
                                    (uint)GetDriveDetailStatusFlag.InternalStackOverflowError |
                                    (uint)GetDriveDetailStatusFlag.InternalCpuError |
                                    (uint)GetDriveDetailStatusFlag.MotorIsPoweredButNotMoving |
                                    (uint)GetDriveDetailStatusFlag.ExceededSetPositionLimit |
                                    (uint)GetDriveDetailStatusFlag.MotorWillNotStart |
                                    (uint)GetDriveDetailStatusFlag.InternalProgramError |
                                    (uint)GetDriveDetailStatusFlag.StoppedByLimit;

            uint hasErrorMask = RawDriveDetailStatus & hasErrorFlags;
            // Any one listed bit is enough; for example, a word with only the
            // ExceededPeakDriveCurrent bit set gives HasError true. When no bit matches, HasError
            // keeps its default of false.
            if ( hasErrorMask > 0 )
            {
                this.HasError = true;
            }
        } // InitializeProperties

        #endregion Protected Methods

    } // class DriveDetailStatusType
}

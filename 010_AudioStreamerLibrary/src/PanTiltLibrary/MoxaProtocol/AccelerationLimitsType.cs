/*
 * Adds a physical acceleration value for each axis to the 0..250 machine value and percentage kept
 * by PhysicsLimitType. Each assignment to the Pan, Tilt, PanPercent or TiltPercent property goes
 * through an override here. The override lets the base class sync the value and the percentage,
 * then derives the acceleration as value/range times the axis ceiling. The float constructor works
 * the other way, turning accelerations into machine values first. The base constructors assign Pan
 * and Tilt through these virtual setters, so the default and integer constructors also fill in the
 * accelerations.
 */
namespace PanTiltLibrary.MoxaProtocol
{
    using CommonLibrary;
    using CommonLibrary.BaseTypes;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class AccelerationLimitsType : PhysicsLimitType
    {
        private const string className = "AccelerationLimitsType";
        /// <summary>
        /// Both converters scale linearly against these ceilings: a pan acceleration of 120 maps to
        /// machine value MAXIMUM (250), and 60 maps to 125.
        /// </summary>
        public const int MAXIMUM_PAN_ACCELERATION = 120;
        public const int MINIMUM_PAN_ACCELERATION = 0;
        /// <summary>
        /// The tilt ceiling is half the pan ceiling, so one acceleration gives twice the machine
        /// value on tilt: 30 becomes 125 on tilt but 62 on pan.
        /// </summary>
        public const int MAXIMUM_TILT_ACCELERATION = 60;
        public const int MINIMUM_TILT_ACCELERATION = 0;
        private ConstrainedFloatType panAcceleration;
        public ConstrainedFloatType tiltAcceleration;

        public ConstrainedFloatType PanAcceleration
        {
            get
            {
                return this.panAcceleration;
            }
            // The setter is private, so the pan acceleration changes only when it is recomputed
            // from a machine value or set in the float constructor.
            private set
            {
                if (value != this.panAcceleration)
                {
                    this.panAcceleration = value;
                }
            }
        }

        public ConstrainedFloatType TiltAcceleration
        {
            get
            {
                return this.tiltAcceleration;
            }
            private set
            {
                if (value != this.tiltAcceleration)
                {
                    this.tiltAcceleration = value;
                }
            }
        }

        public override ConstrainedIntegerType Pan
        {
            get
            {
                return base.Pan;
            }
            set
            {
                // The base setter runs first, so the machine value and its percentage are stored
                // before the acceleration is read back from base.Pan.
                base.Pan = value;
                this.updatePanAccelerationLimitFromPanProperty();
            }
        }

        public override ConstrainedIntegerType Tilt
        {
            get
            {
                return base.Tilt;
            }
            set
            {
                base.Tilt = value;
                this.updateTiltAccelerationLimitFromTiltProperty();
            }
        }

        public override ConstrainedIntegerType PanPercent
        {
            get
            {
                return base.PanPercent;
            }
            set
            {
                // base.PanPercent turns the percentage into a rounded machine value, and the
                // acceleration is derived from that value, not from the percentage directly.
                base.PanPercent = value;
                this.updatePanAccelerationLimitFromPanProperty();
            }
        }

        public override ConstrainedIntegerType TiltPercent
        {
            get
            {
                return base.TiltPercent;
            }
            set
            {
                base.TiltPercent = value;
                this.updateTiltAccelerationLimitFromTiltProperty();
            }
        }

        public AccelerationLimitsType()
        {
            string extendedTrace = "::AccelerationLimitsType()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
        }

        /// <summary>
        /// The base constructor's Pan and Tilt assignments derive accelerations from truncated
        /// machine values, so the body replaces them with the exact inputs. For example, pan 100
        /// gives 100/120*250 = 208.3, stored as 208, which would map back to 208/250*120 = 99.84.
        /// </summary>
        public AccelerationLimitsType(float panAccelerationLimit, float tiltAccelerationLimit) : base(createPanMachineAccelerationLimit(panAccelerationLimit), createTiltMachineAccelerationLimit(tiltAccelerationLimit))
        {
            string extendedTrace = "::AccelerationLimitsType(float, float)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            this.PanAcceleration = new ConstrainedFloatType(panAccelerationLimit, MINIMUM_PAN_ACCELERATION, MAXIMUM_PAN_ACCELERATION);
            this.TiltAcceleration = new ConstrainedFloatType(tiltAccelerationLimit, MINIMUM_TILT_ACCELERATION, MAXIMUM_TILT_ACCELERATION);
        }

        public AccelerationLimitsType(int panProperty, int tiltProperty) : base(panProperty, tiltProperty)
        {
            string extendedTrace = "::AccelerationLimitsType(int, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
        }

        /// <summary>
        /// base.SetPercentages assigns both percentages through the overrides here, which already
        /// updates the accelerations once. They are then recomputed against the current
        /// accelerations' own bounds and logged. For example, 50% gives machine 125, and
        /// 125/250*120 = 60.
        /// </summary>
        public override void SetPercentages(int panPercentValue, int tiltPercentValue)
        {
            string extendedTrace = "::SetPercentages";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            base.SetPercentages(panPercentValue, tiltPercentValue);
            // This is the fraction of the machine range, value/(Maximum-Minimum); on 0..250, a
            // value of 200 gives 0.8.
            float acceleration = ((int) base.Pan) / ((float) (base.Pan.Maximum - base.Pan.Minimum));
            acceleration *= this.PanAcceleration.Maximum;
            this.PanAcceleration = new ConstrainedFloatType(acceleration, this.PanAcceleration.Minimum, this.PanAcceleration.Maximum);
            acceleration = ((int) base.Tilt) / ((float) (base.Tilt.Maximum - base.Tilt.Minimum));
            acceleration *= this.TiltAcceleration.Maximum;
            this.TiltAcceleration = new ConstrainedFloatType(acceleration, this.TiltAcceleration.Minimum, this.TiltAcceleration.Maximum);
            Debugging.TRACE_EVENT(TraceEventType.Critical, 8, className + extendedTrace + ": PanAcceleration: " + this.PanAcceleration.ToString() + ", TiltAcceleration: " + this.TiltAcceleration.ToString());
        }

        private void updatePanAccelerationLimitFromPanProperty()
        {
            string extendedTrace = "::updatePanAccelerationLimitFromPanProperty";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // This is the same scaling against the fixed constants, and it replaces the
            // acceleration object each time: machine 250 gives 120, and 100 gives 48.
            float acceleration = ((int) base.Pan) / ((float) (base.Pan.Maximum - base.Pan.Minimum));
            acceleration *= MAXIMUM_PAN_ACCELERATION;
            this.PanAcceleration = new ConstrainedFloatType(acceleration, MINIMUM_PAN_ACCELERATION, MAXIMUM_PAN_ACCELERATION);
        }

        private void updateTiltAccelerationLimitFromTiltProperty()
        {
            string extendedTrace = "::updateTiltAccelerationLimitFromTiltProperty";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // For example, machine 100 gives 100/250*60 = 24.
            float acceleration = ((int) base.Tilt) / ((float) (base.Tilt.Maximum - base.Tilt.Minimum));
            acceleration *= MAXIMUM_TILT_ACCELERATION;
            this.TiltAcceleration = new ConstrainedFloatType(acceleration, MINIMUM_TILT_ACCELERATION, MAXIMUM_TILT_ACCELERATION);
        }

        /// <summary>
        /// This inverts the acceleration scaling, and the int cast truncates. For example, 60 gives
        /// 60/120*250 = 125, and 119 gives 247.9, which is stored as 247.
        /// </summary>
        private static ConstrainedIntegerType createPanMachineAccelerationLimit(float panAccelerationLimit)
        {
            string extendedTrace = "::createPanMachineAccelerationLimit";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            float machineValue = panAccelerationLimit / MAXIMUM_PAN_ACCELERATION;
            machineValue *= MAXIMUM;
            return new ConstrainedIntegerType((int) machineValue, MINIMUM, MAXIMUM);
        }

        private static ConstrainedIntegerType createTiltMachineAccelerationLimit(float tiltAccelerationLimit)
        {
            string extendedTrace = "::createTiltMachineAccelerationLimit";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // For example, 45 gives 45/60*250 = 187.5, which is stored as 187.
            float machineValue = tiltAccelerationLimit / MAXIMUM_TILT_ACCELERATION;
            machineValue *= MAXIMUM;
            return new ConstrainedIntegerType((int) machineValue, MINIMUM, MAXIMUM);
        }
    }
}

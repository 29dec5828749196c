/*
 * Holds pan and tilt machine values, normally on 0..250, with matching percentages on 0..100, and
 * keeps each value in step with its percentage. Setting a value through its property stores it and
 * derives the percentage; setting a percentage stores it and derives the value. Both conversions
 * round half up. The private converters write the backing fields directly, so one property
 * assignment never starts the reverse conversion. Equality, hashing and the text form use only the
 * two machine values. The setters are virtual, so a subclass can react to each change.
 */
namespace PanTiltLibrary.MoxaProtocol
{
    using CommonLibrary;
    using CommonLibrary.BaseTypes;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class PhysicsLimitType
    {
        private const string className = "PhysicsLimitType";
        /// <summary>
        /// The int and default constructors build Pan and Tilt on this range. The constructor
        /// taking ConstrainedIntegerType values keeps their own bounds, and the converters read
        /// bounds from the stored objects.
        /// </summary>
        public const int MINIMUM = 0;
        public const int MAXIMUM = 250;
        public const int PERCENT_MINIMUM = 0;
        public const int PERCENT_MAXIMUM = 100;
        private ConstrainedIntegerType pan;
        private ConstrainedIntegerType tilt;
        private ConstrainedIntegerType panPercent;
        private ConstrainedIntegerType tiltPercent;

        public virtual ConstrainedIntegerType Pan
        {
            get
            {
                return this.pan;
            }
            set
            {
                // The assignment and percentage update are skipped when the ConstrainedIntegerType
                // != operator reports no change.
                if (this.pan != value)
                {
                    this.setPan(value);
                }
            }
        }

        public virtual ConstrainedIntegerType Tilt
        {
            get
            {
                return this.tilt;
            }
            set
            {
                if (this.tilt != value)
                {
                    this.setTilt(value);
                }
            }
        }

        public virtual ConstrainedIntegerType PanPercent
        {
            get
            {
                return this.panPercent;
            }
            set
            {
                // The reverse conversion reads its range from the current Pan, so Pan must already
                // be set; each constructor assigns it.
                if (this.panPercent != value)
                {
                    this.setPanPercent(value);
                }
            }
        }

        public virtual ConstrainedIntegerType TiltPercent
        {
            get
            {
                return this.tiltPercent;
            }
            set
            {
                if (this.tiltPercent != value)
                {
                    this.setTiltPercent(value);
                }
            }
        }

        public PhysicsLimitType()
        {
            string extendedTrace = "::PhysicsLimitType()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // Both axes start at machine value 0, which derives 0 percent.
            this.Pan = new ConstrainedIntegerType(0, MINIMUM, MAXIMUM);
            this.Tilt = new ConstrainedIntegerType(0, MINIMUM, MAXIMUM);
        }

        public PhysicsLimitType(int panProperty, int tiltProperty)
        {
            string extendedTrace = "::PhysicsLimitType(int, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            this.Pan = new ConstrainedIntegerType(panProperty, MINIMUM, MAXIMUM);
            this.Tilt = new ConstrainedIntegerType(tiltProperty, MINIMUM, MAXIMUM);
        }

        public PhysicsLimitType(ConstrainedIntegerType panProperty, ConstrainedIntegerType tiltProperty)
        {
            string extendedTrace = "::PhysicsLimitType(ConstrainedIntegerType, ConstrainedIntegerType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // The passed objects are kept with their own bounds, so later conversions use those
            // bounds rather than MINIMUM and MAXIMUM.
            this.Pan = panProperty;
            this.Tilt = tiltProperty;
        }

        /// <summary>
        /// Each percentage is wrapped on 0..100 and assigned through the virtual property, so a
        /// subclass override sees it and the machine value is re-derived. For example, 40 and 100
        /// give pan 100 and tilt 250 on the default range.
        /// </summary>
        public virtual void SetPercentages(int panPercentValue, int tiltPercentValue)
        {
            string extendedTrace = "::SetPercentages";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            this.PanPercent = new ConstrainedIntegerType(panPercentValue, PERCENT_MINIMUM, PERCENT_MAXIMUM);
            this.TiltPercent = new ConstrainedIntegerType(tiltPercentValue, PERCENT_MINIMUM, PERCENT_MAXIMUM);
        }

        /// <summary>
        /// Returns "(pan,tilt)" built from the values' own ToString, or an empty string while
        /// either value is null.
        /// </summary>
        public override string ToString()
        {
            string extendedTrace = "::ToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            string val = string.Empty;
            if ((this.Pan != null) && (this.Tilt != null))
            {
                val = "(" + this.Pan.ToString() + "," + this.Tilt.ToString() + ")";
            }
            return val;
        }

        /// <summary>
        /// ReferenceEquals covers the same instance and two nulls, and the object casts keep the
        /// null checks from calling this operator again. The derived percentages are not compared.
        /// </summary>
        public static bool operator ==(PhysicsLimitType a, PhysicsLimitType b)
        {
            string extendedTrace = "::operator ==";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }
            if (((object) a == null) || ((object) b == null))
            {
                return false;
            }
            return ((a.Pan == b.Pan) && (a.Tilt == b.Tilt));
        }

        public static bool operator !=(PhysicsLimitType a, PhysicsLimitType b)
        {
            string extendedTrace = "::operator !=";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            return !(a == b);
        }

        /// <summary>
        /// Only Pan and Tilt are compared, so a subclass instance equals a base instance that holds
        /// the same two values.
        /// </summary>
        public override bool Equals(object obj)
        {
            string extendedTrace = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            if (obj == null)
            {
                return false;
            }
            PhysicsLimitType physicsLimitValue = obj as PhysicsLimitType;
            if ((object) physicsLimitValue == null)
            {
                return false;
            }
            return ((this.Pan == physicsLimitValue.Pan) && (this.Tilt == physicsLimitValue.Tilt));
        }

        public bool Equals(PhysicsLimitType physicsLimitValue)
        {
            string extendedTrace = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            if ((object) physicsLimitValue == null)
            {
                return false;
            }
            return ((this.Pan == physicsLimitValue.Pan) && (this.Tilt == physicsLimitValue.Tilt));
        }

        /// <summary>
        /// XOR of the two integer values ignores which axis holds which value: (3,5) and (5,3) both
        /// give 3^5 = 6.
        /// </summary>
        public override int GetHashCode()
        {
            string extendedTrace = "::GetHashCode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            return (((int) this.Pan) ^ ((int) this.Tilt));
        }

        /// <summary>
        /// The field is written directly and then the percentage is derived. Going through the
        /// PanPercent property would convert back and overwrite the stored value: 101 would become
        /// 40% and then 100.
        /// </summary>
        private void setPan(ConstrainedIntegerType value)
        {
            string extendedTrace = "::setPan";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            this.pan = value;
            this.createPanPercentageFromPanProperty();
        }

        private void setTilt(ConstrainedIntegerType value)
        {
            string extendedTrace = "::setTilt";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            this.tilt = value;
            this.createTiltPercentageFromTiltProperty();
        }

        private void setPanPercent(ConstrainedIntegerType value)
        {
            string extendedTrace = "::setPanPercent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // This is the reverse order: the percentage field is stored first, then the machine
            // value is rebuilt from it using the current Pan bounds.
            this.panPercent = value;
            this.createPanPropertyFromPanPercentage();
        }

        private void setTiltPercent(ConstrainedIntegerType value)
        {
            string extendedTrace = "::setTiltPercent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            this.tiltPercent = value;
            this.createTiltPropertyFromTiltPercentage();
        }

        private void createPanPropertyFromPanPercentage()
        {
            string extendedTrace = "::createPanPropertyFromPanPercentage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // Percent to machine value, rounded half up. For example, 40% of the range 0..250
            // gives 0.4*250+0.5 = 100.5, which becomes 100. The minimum is added back, so this
            // matches the reverse conversion for any Minimum.
            double value = ((int) this.PanPercent) / 100.0;
            value = (value * (this.Pan.Maximum - this.Pan.Minimum)) + this.Pan.Minimum + 0.5;
            this.pan = new ConstrainedIntegerType((int) value, this.Pan.Minimum, this.Pan.Maximum);
            Debugging.TRACE_EVENT(TraceEventType.Critical, 1, className + extendedTrace + ": pan value: " + this.pan.ToString() + ", percent: " + this.panPercent.ToString() + ", maximum: " + this.pan.Maximum.ToString() + ", minimum: " + this.pan.Minimum.ToString());
        }

        private void createTiltPropertyFromTiltPercentage()
        {
            string extendedTrace = "::createTiltPropertyFromTiltPercentage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            double value = ((int) this.TiltPercent) / 100.0;
            value = (value * (this.Tilt.Maximum - this.Tilt.Minimum)) + this.Tilt.Minimum + 0.5;
            // For example, 100% gives 1.0*250+0.5 = 250.5, which is stored as 250.
            this.tilt = new ConstrainedIntegerType((int) value, this.Tilt.Minimum, this.Tilt.Maximum);
            Debugging.TRACE_EVENT(TraceEventType.Critical, 1, className + extendedTrace + ": tilt value: " + this.tilt.ToString() + ", percent: " + this.tiltPercent.ToString() + ", maximum: " + this.tilt.Maximum.ToString() + ", minimum: " + this.tilt.Minimum.ToString());
        }

        private void createPanPercentageFromPanProperty()
        {
            string extendedTrace = "::createPanPercentageFromPanProperty";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // This takes the offset from Minimum over the range, times 100. The added 0.5 makes
            // the int cast round half up for non-negative values. For example, 101 gives 40.4+0.5
            // = 40.9, stored as 40, and 127 gives 50.8+0.5 = 51.3, stored as 51.
            double value = ((((int) this.Pan) - this.Pan.Minimum) / ((double) (this.Pan.Maximum - this.Pan.Minimum))) * 100.0;
            value += 0.5;
            // There are 251 machine values but only 101 percentages, so several values share one
            // percentage and a round trip can move the value.
            this.panPercent = new ConstrainedIntegerType((int) value, PERCENT_MINIMUM, PERCENT_MAXIMUM);
        }

        private void createTiltPercentageFromTiltProperty()
        {
            string extendedTrace = "::createTiltPercentageFromTiltProperty";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className + extendedTrace);
            // For example, machine 250 on 0..250 gives 100.5, which is stored as 100.
            double value = ((((int) this.Tilt) - this.Tilt.Minimum) / ((double) (this.Tilt.Maximum - this.Tilt.Minimum))) * 100.0;
            value += 0.5;
            this.tiltPercent = new ConstrainedIntegerType((int) value, PERCENT_MINIMUM, PERCENT_MAXIMUM);
        }
    }
}

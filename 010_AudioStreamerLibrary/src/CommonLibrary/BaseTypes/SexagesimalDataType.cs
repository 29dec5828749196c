/*
 * Represents an angle as signed decimal degrees rounded to six decimal places, alongside the whole
 * degrees, minutes and seconds of that angle. Setting the angle through a property or constructor
 * goes through setFractionalDegrees, which rounds the value, splits off whole degrees and hands
 * the remaining fraction to setFractionalMinutes. That method rounds the minutes to four places
 * and derives the seconds. Minutes and seconds come from the magnitude and stay non-negative,
 * while only Degrees and the decimal degrees carry the sign. Equality, hashing and the implicit
 * conversions use the rounded decimal degrees.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace CommonLibrary.BaseTypes
{
    [ComVisible(false)]
    public struct SexagesimalDataType
    {
        private const string className = "SexagesimalDataType";
        /// <summary>
        /// Sixty is both the inclusive upper bound for minutes and seconds and the factor that
        /// turns a fraction of a degree into minutes and a fraction of a minute into seconds.
        /// </summary>
        private const int MAXIMUM = 60;
        private const int MINIMUM = 0;
        /// <summary>
        /// Rounding scales: degrees are kept to six decimal places and minutes to four, by
        /// multiplying, adding 0.5 and truncating to int.
        /// </summary>
        private const int DEGREE_MULTIPLIER = 1000000;
        private const int MINUTE_MULTIPLIER = 10000;

        /// <summary>
        /// Signed and rounded. The minutes, whole minutes and seconds fields are derived from its
        /// magnitude and are never negative.
        /// </summary>
        private double _fractionalDegrees;
        private double _fractionalMinutes;
        private int _minutes;
        private double _seconds;

        public int Degrees { get; private set; }

        public double FractionalDegrees
        {
            get { return _fractionalDegrees; }
            set
            {
                // Equal values skip the recomputation. Values are stored rounded, so setting
                // 1.0000004 stores 1.0; setting 1.0000004 again compares unequal and just
                // recomputes the same fields.
                if (_fractionalDegrees != value)
                {
                    setFractionalDegrees(value);
                }
            }
        }

        public int Minutes
        {
            get { return _minutes; }
            private set
            {
                if (_minutes != value)
                {
                    setMinutes(value);
                }
            }
        }

        public double FractionalMinutes
        {
            get { return _fractionalMinutes; }
            set
            {
                if (_fractionalMinutes != value)
                {
                    // Keeps the whole degrees and the sign and replaces only the minutes. The sign
                    // comes from _fractionalDegrees rather than Degrees because Degrees is 0 for
                    // angles between -1 and 0: with -0.5 stored, setting 15 gives -(0 + 0.25) =
                    // -0.25. A value of 60 or more carries into the degrees, so 90 minutes on 10
                    // degrees gives 11.5.
                    var wholeDegrees = Math.Abs((double)Degrees);
                    setFractionalDegrees(_fractionalDegrees < 0
                        ? -(wholeDegrees + value / 60.0)
                        : wholeDegrees + value / 60.0);
                }
            }
        }

        public double Seconds
        {
            get { return _seconds; }
            private set
            {
                if (_seconds != value)
                {
                    setSeconds(value);
                }
            }
        }
           
        public SexagesimalDataType(double degrees)
            :this()
        {
            const string METHOD = @"::SexagesimalDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // A value of 0 equals the field's default, so the setter's guard leaves every field at
            // zero, which already describes a zero angle.
            FractionalDegrees = degrees;
        }


        public SexagesimalDataType(int degrees, double minutes)
            :this()
        {
            const string METHOD = @"::SexagesimalDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // The sign of degrees applies to the whole angle, so (-48, 7.038) gives -48.1173. Zero
            // degrees takes the positive branch.
            if (degrees < 0)
            {
                FractionalDegrees = degrees - ((double)minutes / 60.0);
            }
            else
            {
                FractionalDegrees = degrees + ((double)minutes / 60.0);
            }
        }

        public SexagesimalDataType(int degrees, int minutes, double seconds)
            :this()  
        {
            const string METHOD = @"::SexagesimalDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // For (10, 30, 36), 30 / 60 = 0.5 and 36 / 3600 = 0.01, giving 10.51. When degrees is
            // negative, both parts are subtracted instead.
            var fractionalMinutes = (double)minutes / 60.0;
            var fractionalSeconds = seconds / 3600;
            if (degrees < 0)
            {
                FractionalDegrees = degrees - fractionalMinutes - fractionalSeconds;
            }
            else
            {
                FractionalDegrees = degrees + fractionalMinutes + fractionalSeconds;
            }
        }

        public override string ToString()
        {
            const string METHOD = @"::ToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Only Degrees carries a sign, so -48.1173 prints as -48° 7' 2.28", with the seconds
            // to two decimal places in the current culture's format.
            return Degrees.ToString() + "° " + Minutes.ToString() + "' " + Seconds.ToString("f2") + "\"";
        }

        #region operators

        /// <summary>
        /// Implicitly coverts a SexagesimalDataType (value) to a decimal type.
        /// </summary>
        /// <param name="value">The SexagesimalDataType to convert</param>
        public static implicit operator decimal (SexagesimalDataType value)
        {
            const string METHOD = @"::operator decimal";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            return (decimal)value._fractionalDegrees;
        }

        /// <summary>
        /// Implicitly coverts a SexagesimalDataType (value) to a double type.
        /// </summary>
        /// <param name="value">The SexagesimalDataType to convert</param>
        public static implicit operator double (SexagesimalDataType value)
        {
            const string METHOD = @"::operator decimal";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            return value._fractionalDegrees;
        }        
        
        public static bool operator == (SexagesimalDataType a, SexagesimalDataType b)
        {
            // If both are null, or both are same instance, return true.
            const string METHOD = @"::operator ==";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            if (Object.ReferenceEquals(a, b))
            {
                return true;
            }
    
            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
    
            // Return true if the fields match:
            var isEqual = a._fractionalDegrees == b._fractionalDegrees;
            // Compares only the rounded decimal degrees. The other fields are derived from them,
            // so they agree whenever this does.
            return isEqual;
        }

        public static bool operator !=(SexagesimalDataType a, SexagesimalDataType b)
        {
            const string METHOD = @"::operator !=";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            const string METHOD = @"::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            if (obj == null)
            {
                return false;
            }

            // If parameter cannot be cast to SexagesimalDataType, return false.
            if (!(obj is SexagesimalDataType))
            {
                return false;
            }

            var sexagesimalData = (SexagesimalDataType)obj;
            if ((object)sexagesimalData == null)
            {
                return false;
            }

            return _fractionalDegrees == sexagesimalData._fractionalDegrees;
        }

        public bool Equals(SexagesimalDataType sexagesimalData)
        {
            const string METHOD = @"::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            
            // If parameter is null, return false.
            if ((object)sexagesimalData == null)
            {
                return false;
            }

            // Return true if the fields match:
            return _fractionalDegrees == sexagesimalData._fractionalDegrees;
        }
        
        public override int GetHashCode()
        {
            const string METHOD = @"::GetHashCode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            // Truncates toward zero, so 10.2 and 10.9 share hash 10, and equal values always share
            // a hash.
            return (int)_fractionalDegrees;
        }
        #endregion

        #region private method

        /// <summary>
        /// Works on the magnitude and restores the sign at the end. For 10.51, 10.51 × 1,000,000 +
        /// 0.5 truncates to 10,510,000, so the stored value is 10.51 and Degrees is 10. The
        /// leftover 510,000 times 60 is 30,600,000, passed on as 30.6 minutes. The int intermediate
        /// limits magnitudes to about 2147 degrees.
        /// </summary>
        private void setFractionalDegrees(double value)
        {
            const string METHOD = @"::setFractionalDegree";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            bool isNegative = false;
            if (value < 0)
            {
                isNegative = true;
                value = Math.Abs(value);
            }

            int totalAsInt32 = (int)((value * (double)DEGREE_MULTIPLIER) + 0.5);
            _fractionalDegrees = (double)totalAsInt32 / (double)DEGREE_MULTIPLIER;

            // The value is non-negative here, so the cast takes the whole degrees of the
            // magnitude.
            Degrees = (int)_fractionalDegrees;

            totalAsInt32 = (totalAsInt32 - Degrees * DEGREE_MULTIPLIER) * MAXIMUM;
            // Calls setFractionalMinutes so that Minutes and Seconds are recomputed. Because the
            // minutes are computed from the magnitude, they never go negative.
            setFractionalMinutes((double)totalAsInt32 / (double)DEGREE_MULTIPLIER);

            // The sign is restored only after minutes and seconds are set, so those stay
            // non-negative while the decimal degrees and Degrees become negative, for example
            // -10.51 and -10.
            if (isNegative == true)
            {
                _fractionalDegrees *= -1;                 
                Degrees *= -1; 
            }            
        }

        /// <summary>
        /// Rounds minutes to four decimal places and derives the seconds. With 30.6, the scaled
        /// value is 306,000, giving Minutes 30, and (306,000 - 300,000) × 60 / 10,000 gives 36
        /// seconds. Input from setFractionalDegrees is below 60, so Minutes stays at most 59 and
        /// Seconds below 60.
        /// </summary>
        private void setFractionalMinutes(double value)
        {
            const string METHOD = @"::setFractionalMinutes";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            var totalAsInt32 = (int)((value * (double)MINUTE_MULTIPLIER) + 0.5);
            _fractionalMinutes = (double)totalAsInt32 / (double)MINUTE_MULTIPLIER;

            Minutes = (int)_fractionalMinutes;

            totalAsInt32 = (totalAsInt32 - Minutes * MINUTE_MULTIPLIER) * MAXIMUM;
            Seconds = (double)totalAsInt32 / (double)MINUTE_MULTIPLIER;
        }

        /// <summary>
        /// Reached only through the Minutes setter when the value changes. The check runs before
        /// the write, so a rejected value leaves the old minutes in place.
        /// </summary>
        private void setMinutes(int value)
        {
            const string METHOD = @"::setMinute";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            assertMinuteConstraints(value);
            _minutes = value;
        }

        /// <summary>
        /// Like setMinutes, it validates before writing and is reached only when the seconds
        /// change.
        /// </summary>
        private void setSeconds(double value)
        {
            const string METHOD = @"::setSecond";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            assertSecondConstraints(value);
            _seconds = value;
        }
        #endregion


        #region Contract methods
        /// <summary>
        /// Accepts 0 through 60 inclusive and throws ArgumentOutOfRangeException otherwise.
        /// </summary>
        private void assertMinuteConstraints(int value)
        {
            const string METHOD = @"::assertMinuteConstraints";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            if (value > MAXIMUM)
            {
                throw new ArgumentOutOfRangeException("value", 
                    @"Minute value cannot be greater than " + MAXIMUM.ToString());
            }

            if (value < MINIMUM)
            {
                throw new ArgumentOutOfRangeException("value", 
                    @"Minute value cannot be less than " + MINIMUM.ToString());
            }            
        }

        /// <summary>
        /// Applies the same inclusive 0 to 60 range to seconds, checked as a double.
        /// </summary>
        private void assertSecondConstraints(double value)
        {
            const string METHOD = @"::assertSecondConstraints";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            if (value > MAXIMUM)
            {
             throw new ArgumentOutOfRangeException("value",
                                                   @"Second value cannot be greater than " + MAXIMUM);
            }

            if (value < MINIMUM)
            {
                throw new ArgumentOutOfRangeException("value",
                                                      @"Second value cannot be less than " + MINIMUM);
            }
        }
        #endregion
    }
}

/*
 * Holds a longitude as a signed angle in a SexagesimalDataType together with an East or West
 * direction; a negative angle goes with West. Input comes from an NMEA longitude field plus a
 * hemisphere letter, or from a signed decimal number. Changing the direction rewrites the angle's
 * sign, and changing the angle through its public setter range-checks it and picks the direction
 * from the sign. The two private setters reach each other through the public properties, whose
 * change guards stop the back-and-forth. Comparison and hashing rely on the signed degrees and the
 * direction.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;

namespace CommonLibrary.BaseTypes
{
    [ComVisible(false)]
    public struct LongitudeCoordinateAngleDataType : ICoordinateAngle
    {
        private const string className = "LongitudeCoordinateAngleDataType";
        /// <summary>
        /// Inclusive limits in degrees: only values strictly above 180 or below -180 make
        /// assertLongitudeConstraints throw, so exactly 180 and -180 are allowed.
        /// </summary>
        private const int MAXIMUM = 180;
        private const int MINIMUM = -180;

        /// <summary>
        /// Holds the signed angle, with a western longitude stored as negative degrees and rounded
        /// by SexagesimalDataType to six decimal places.
        /// </summary>
        private SexagesimalDataType sexagesimalCoordinate;
        /// <summary>
        /// East or West, matched to the sign of sexagesimalCoordinate. It is assigned only inside
        /// setCoordinateDirection(DirectionDataType), after the direction has been validated.
        /// </summary>
        private DirectionDataType coordinateDirection;

        #region Public Properties
        /// <summary>
        /// Gets or sets the coordinate angle in fractional degrees.
        /// </summary>
        /// <value>The coordinate angle in fractional degrees.</value>
        public double CoordinateAngleInFractionalDegrees 
        { 
            get 
            {
                // Uses the implicit double conversion of SexagesimalDataType, returning its
                // signed, rounded FractionalDegrees.
                return sexagesimalCoordinate;       
            }

            set
            {
                // Compared as doubles through that conversion. The guard keeps the mutual calls
                // between setCoordinateAngleInFractionalDegrees and setCoordinateDirection from
                // looping, because they stop as soon as the angle already has the right sign.
                if (sexagesimalCoordinate != value)
                {
                    setCoordinateAngleInFractionalDegrees(value);
                }
            }
        }
        
        /// <summary>
        /// Gets the coordinate angle in sexagesimal.
        /// </summary>
        /// <value>The coordinate angle in sexagesimal.</value>
        public SexagesimalDataType CoordinateAngleInSexagesimal 
        { 
            get 
            { 
                return sexagesimalCoordinate; 
            }

            private set 
            {
                if (sexagesimalCoordinate != value)
                {
                    sexagesimalCoordinate = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the coordinate direction
        /// </summary>
        /// <value>The coordinate direction.</value>
        public DirectionDataType CoordinateDirection 
        { 
            get 
            {
                return coordinateDirection; 
            }

            set 
            { 
                // Reassigning the current direction is a no-op, which is what stops the mutual
                // calls started by a sign change.
                if (coordinateDirection != value)
                {
                    setCoordinateDirection(value); 
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LongitudeCoordinateAngleDataType"/> struct.
        /// </summary>
        /// <param name="tllCoordinate">
        /// string NMEA TLL sentence longitude or latitude value with only decimal values used in the calculation of the coordinate angle, not including direction
        /// </param>
        /// <param name="direction">
        /// string NMEA TLL sentence direction value, i.e. N, S, E, W
        /// </param>
        public LongitudeCoordinateAngleDataType(string tllCoordinate, string direction)
            :this()
        {
            const string METHOD = @"::LongitudeCoordinateAngleDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            ParseNmeaTllSentence(tllCoordinate, direction);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LongitudeCoordinateAngleDataType"/> struct.
        /// </summary>
        /// <param name="coordinate">fractionl decimal coordinate double value</param>
        public LongitudeCoordinateAngleDataType(double coordinate)
            :this()
        {
            const string METHOD = @"::LongitudeCoordinateAngleDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Stored before the direction so that setCoordinateDirection, which replaces the angle
            // with its absolute value or negation, works on the intended magnitude. For -74.01 the
            // direction becomes West and the angle is left as -74.01, and zero is treated as East.
            sexagesimalCoordinate = new SexagesimalDataType(coordinate);
            var direction = DirectionDataType.East;
            if (coordinate < 0)
            {
                direction = DirectionDataType.West;
            }

            // Invoked directly instead of through the property, so it runs even when the field
            // already holds this direction, and it validates the direction as East or West.
            setCoordinateDirection(direction);
        }
        #endregion

        public void ParseNmeaTllSentence(string tllCoordinate, string direction)
        {
            const string METHOD = @"::LongitudeCoordinateAngleDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // The two digits before the decimal point and everything after it are minutes
            // (mm.mmm...) and the rest is degrees. For example, "01131.00000" gives 11 degrees and
            // 31.00000 minutes; "-" or extra leading digits end up in the degrees part.
            var indexOfDecimal = tllCoordinate.IndexOf('.') - 2;
            var degrees = Int32.Parse(tllCoordinate.Substring(0, indexOfDecimal));
            var minutes = Double.Parse(tllCoordinate.Substring(indexOfDecimal), CultureInfo.InvariantCulture);
            sexagesimalCoordinate = new SexagesimalDataType(degrees, minutes);

            // A null direction throws NullReferenceException from ToUpper. With "W" the parsed
            // angle is negated: "07400.60000" and "W" give 74 + 0.6 / 60 = 74.01, stored as
            // -74.01.
            setCoordinateDirection(direction);
        }

        public override string ToString()
        {
            const string METHOD = @"::ToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // The sign is dropped because the letter already gives the hemisphere, and
            // FractionalMinutes is never negative. -74.01 with West prints as 74° 0.60000' W, with
            // the current culture's decimal separator.
            return Math.Abs(sexagesimalCoordinate.Degrees).ToString() + @"° " 
                + sexagesimalCoordinate.FractionalMinutes.ToString("f05") + @"' "
                + CoordinateDirection.ToString()[0];
        }

        #region operators

        /// <summary>
        /// Implicitly coverts a LongitudeCoordinateAngleDataType (value) to a decimal type.
        /// </summary>
        /// <param name="value">The LongitudeCoordinateAngleDataType to convert</param>
        public static implicit operator decimal (LongitudeCoordinateAngleDataType value)
        {
            const string METHOD = @"::operator decimal";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Uses the signed degrees, so a western longitude yields a negative decimal.
            return (decimal)value.CoordinateAngleInFractionalDegrees;
        }

        /// <summary>
        /// Implicitly coverts a LongitudeCoordinateAngleDataType (value) to a double type.
        /// </summary>
        /// <param name="value">The LongitudeCoordinateAngleDataType to convert</param>
        public static implicit operator double (LongitudeCoordinateAngleDataType value)
        {
            const string METHOD = @"::operator decimal";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Returns the signed degrees, identical to CoordinateAngleInFractionalDegrees.
            return value.sexagesimalCoordinate.FractionalDegrees;
        }

        public static bool operator == (LongitudeCoordinateAngleDataType a, LongitudeCoordinateAngleDataType b)
        {
            const string METHOD = @"::operator ==";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            // If both are null, or both are same instance, return true.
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
            var isEqual = a.CoordinateAngleInFractionalDegrees == b.CoordinateAngleInFractionalDegrees && 
                a.CoordinateDirection == b.coordinateDirection;
            // Both the signed degrees, compared as exact doubles after rounding, and the direction
            // must be equal.
            return isEqual;
        }

        public static bool operator !=(LongitudeCoordinateAngleDataType a, LongitudeCoordinateAngleDataType b)
        {
            const string METHOD = @"::operator !=";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Negates == so both operators always agree.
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

            // If parameter cannot be cast to LongitudeCoordinateAngleDataType, return false.
            if (!(obj is LongitudeCoordinateAngleDataType))
            {
                return false;
            }

            var sexagesimalData = (LongitudeCoordinateAngleDataType)obj;
            if ((object)sexagesimalData == null)
            {
                return false;
            }

            // Applies the same rule as operator ==: equal signed degrees and equal direction.
            var isEqual = CoordinateAngleInFractionalDegrees == sexagesimalData.CoordinateAngleInFractionalDegrees && 
                CoordinateDirection == sexagesimalData.coordinateDirection;
            return isEqual;
        }

        public bool Equals(LongitudeCoordinateAngleDataType sexagesimalData)
        {
            const string METHOD = @"::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            // If parameter is null, return false.
            if ((object)sexagesimalData == null)
            {
                return false;
            }
            
            // Return true if the fields match:
            var isEqual = CoordinateAngleInFractionalDegrees == sexagesimalData.CoordinateAngleInFractionalDegrees && 
                CoordinateDirection == sexagesimalData.coordinateDirection;
            return isEqual;
        }
        
        public override int GetHashCode()
        {
            const string METHOD = @"::GetHashCode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            // Cast truncates toward zero, so 74.01 and 74.99 both hash to 74 and -0.5 hashes to 0.
            // Equal values always produce the same hash.
            return (int)CoordinateAngleInFractionalDegrees;
        }
        #endregion

        #region private method

        /// <summary>
        /// Checks the range, sets the direction from the sign, then stores the value. Going from 10
        /// to -20, switching to West first rewrites the stored angle to -10 through the property,
        /// and the final line then replaces it with -20.
        /// </summary>
        private void setCoordinateAngleInFractionalDegrees(double value)
        {
            const string METHOD = @"::setCoordinateAngleInFractionalDegrees";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            assertLongitudeConstraints(value);

            if (value < 0)
            {
                CoordinateDirection = DirectionDataType.West;
            }
            else
            {
                CoordinateDirection = DirectionDataType.East;
            }

            // Has to run after the direction change, which rewrites the angle using the old
            // magnitude. Writing here last is what leaves the caller's value in place.
            sexagesimalCoordinate.FractionalDegrees = value;
        }

        /// <summary>
        /// Validates and stores the direction, then makes the angle's sign agree: East keeps the
        /// absolute value and West its negation. Writing through the property means a sign change
        /// passes back through setCoordinateAngleInFractionalDegrees, which range-checks the value
        /// and finds the direction unchanged.
        /// </summary>
        private void setCoordinateDirection(DirectionDataType value)
        {
            const string METHOD = @"::setCoordinateDirection";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            assertCoordinateDirectionConstraints(value);
            coordinateDirection = value;
            if (value == DirectionDataType.East)
            {
                CoordinateAngleInFractionalDegrees = Math.Abs(CoordinateAngleInFractionalDegrees);
            }
            else
            {
                CoordinateAngleInFractionalDegrees = Math.Abs(CoordinateAngleInFractionalDegrees) * -1;
            }
        }

        /// <summary>
        /// Turns an NMEA hemisphere letter, upper or lower case, into East or West. Any other text,
        /// N and S included, logs a warning and throws ArgumentOutOfRangeException.
        /// </summary>
        private void setCoordinateDirection(string value)
        {
            const string METHOD = @"::setCoordinateDirection";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            value = value.ToUpper();
            switch (value)
            {
                case @"E":
                    setCoordinateDirection(DirectionDataType.East);
                    return;
                case @"W":
                    setCoordinateDirection(DirectionDataType.West);
                    return;
                default:
                    var exceptionMessage = "Invalid Longitude direction: " + value.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.DEBUGGING_LEVEL_04,
                                          className + METHOD + exceptionMessage);
                    throw new ArgumentOutOfRangeException("value", exceptionMessage);

            }
        }
        #endregion

        #region Contract methods
        /// <summary>
        /// Accepts only East and West. Any other enum value is logged and throws
        /// ArgumentOutOfRangeException before the field is touched.
        /// </summary>
        private void assertCoordinateDirectionConstraints(DirectionDataType value)
        {
            const string METHOD = @"::assertCoordinateDirectionConstraints";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            switch (value)
            {
                case DirectionDataType.East:
                case DirectionDataType.West:
                    break;
                default:
                    var exceptionMessage = "Invalid Longitude direction: " + value.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.DEBUGGING_LEVEL_04,
                                          className + METHOD + exceptionMessage);
                    throw new ArgumentOutOfRangeException("value", exceptionMessage);
            }
        }


        /// <summary>
        /// Throws when the angle lies outside MINIMUM to MAXIMUM. It is called only from
        /// setCoordinateAngleInFractionalDegrees.
        /// </summary>
        private void assertLongitudeConstraints(double value)
        {
            const string METHOD = @"::assertLongitudeConstraints";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            if (value > MAXIMUM)
            {
                throw new ArgumentOutOfRangeException("value", 
                    @"Longitude value cannot be greater than " + MAXIMUM.ToString());
            }

            if (value < MINIMUM)
            {
                throw new ArgumentOutOfRangeException("value", 
                    @"Longitude value cannot be less than " + MINIMUM.ToString());
            }            
        }
        #endregion
    }
}

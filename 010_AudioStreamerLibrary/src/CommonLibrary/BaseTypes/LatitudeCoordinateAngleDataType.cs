/*
 * Holds a latitude as a signed angle in a SexagesimalDataType together with a North or South
 * direction, and keeps the two in step. Values come from an NMEA latitude field plus hemisphere
 * letter, or from a signed decimal number. Every change of the direction goes through
 * setCoordinateDirection, which also rewrites the angle's sign. Every change of the angle through
 * the public setter picks the direction from the sign. The two private setters call each other
 * through the public properties, and the properties' change guards are what end that chain.
 * Equality and hashing use the signed degrees and the direction.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;

namespace CommonLibrary.BaseTypes
{
    [ComVisible(false)]
    public struct LatitudeCoordinateAngleDataType : ICoordinateAngle
    {
        private const string className = "LatitudeCoordinateAngleDataType";
        /// <summary>
        /// Inclusive bounds in degrees for the signed angle: assertLatitudeConstraints throws only
        /// for values strictly above 90 or below -90, so exactly 90 and -90 are accepted.
        /// </summary>
        private const int MAXIMUM = 90;
        private const int MINIMUM = -90;

        /// <summary>
        /// Holds the signed angle, with a southern latitude stored as a negative number of degrees;
        /// SexagesimalDataType rounds what is stored here to six decimal places.
        /// </summary>
        private SexagesimalDataType sexagesimalCoordinate;
        /// <summary>
        /// North or South, kept in step with the sign of sexagesimalCoordinate; it is written only
        /// by setCoordinateDirection(DirectionDataType), after assertCoordinateDirectionConstraints
        /// passes.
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
                // Goes through the implicit double conversion of SexagesimalDataType, so this
                // returns its signed, rounded FractionalDegrees.
                return sexagesimalCoordinate;       
            }

            set
            {
                // The comparison also runs on doubles through that conversion. Skipping equal
                // values does more than save work: setCoordinateAngleInFractionalDegrees and
                // setCoordinateDirection call each other through these public properties, and this
                // check ends that chain once the sign is already right.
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
                // Same guard as the angle setter: reassigning the current direction does nothing,
                // which ends the mutual calls between the two private setters.
                if (coordinateDirection != value)
                {
                    setCoordinateDirection(value); 
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LatitudeCoordinateAngleDataType"/> struct.
        /// </summary>
        /// <param name="tllCoordinate">
        /// string NMEA TLL sentence longitude or latitude value with only decimal values used in the calculation of the coordinate angle, not including direction
        /// </param>
        /// <param name="direction">
        /// string NMEA TLL sentence direction value, i.e. N, S, E, W
        /// </param>
        public LatitudeCoordinateAngleDataType(string tllCoordinate, string direction)
            :this()
        {
            const string METHOD = @"::LatitudeCoordinateAngleDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            ParseNmeaTllSentence(tllCoordinate, direction);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LatitudeCoordinateAngleDataType"/> struct.
        /// </summary>
        /// <param name="coordinate">fractionl decimal coordinate double value</param>
        public LatitudeCoordinateAngleDataType(double coordinate)
            :this()
        {
            const string METHOD = @"::LatitudeCoordinateAngleDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // The angle is stored first so that setCoordinateDirection below, which rewrites the
            // angle as its absolute value or its negation, finds the right magnitude. For -33.5
            // the direction is South and the angle stays -33.5, and zero counts as North.
            sexagesimalCoordinate = new SexagesimalDataType(coordinate);
            var direction = DirectionDataType.North;
            if (coordinate < 0)
            {
                direction = DirectionDataType.South;
            }

            // Called directly rather than through the property, so it runs even when the field
            // already holds the chosen direction, and it checks that the direction is North or
            // South.
            setCoordinateDirection(direction);
        }
        #endregion

        public void ParseNmeaTllSentence(string tllCoordinate, string direction)
        {
            const string METHOD = @"::LatitudeCoordinateAngleDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // The two digits before the decimal point and everything after it are the minutes
            // (mm.mmm...) and everything before them is degrees. For example, "4807.03800" gives
            // 48 degrees and 07.03800 minutes. Input without a decimal point throws from Substring.
            var indexOfDecimal = tllCoordinate.IndexOf('.') - 2;
            var degrees = Int32.Parse(tllCoordinate.Substring(0, indexOfDecimal));
            var minutes = Double.Parse(tllCoordinate.Substring(indexOfDecimal), CultureInfo.InvariantCulture);
            sexagesimalCoordinate = new SexagesimalDataType(degrees, minutes);

            // A null direction throws NullReferenceException from ToUpper. With "S" the parsed
            // positive angle becomes negative, so "4807.03800" with "S" gives -48.1173.
            setCoordinateDirection(direction);
        }

        public override string ToString()
        {
            const string METHOD = @"::ToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // The direction letter carries the hemisphere, so the sign is dropped from Degrees,
            // and FractionalMinutes is never negative. The angle -48.1173 with South prints as 48°
            // 7.03800' S, using the current culture's decimal separator.
            return Math.Abs(sexagesimalCoordinate.Degrees).ToString() + @"° " 
                + sexagesimalCoordinate.FractionalMinutes.ToString("f05") + @"' "
                + CoordinateDirection.ToString()[0];
        }

        #region operators

        /// <summary>
        /// Implicitly coverts a LatitudeCoordinateAngleDataType (value) to a decimal type.
        /// </summary>
        /// <param name="value">The LatitudeCoordinateAngleDataType to convert</param>
        public static implicit operator decimal (LatitudeCoordinateAngleDataType value)
        {
            const string METHOD = @"::operator decimal";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Converts the signed degrees, so a southern latitude becomes a negative decimal.
            return (decimal)value.CoordinateAngleInFractionalDegrees;
        }

        /// <summary>
        /// Implicitly coverts a LatitudeCoordinateAngleDataType (value) to a double type.
        /// </summary>
        /// <param name="value">The LatitudeCoordinateAngleDataType to convert</param>
        public static implicit operator double (LatitudeCoordinateAngleDataType value)
        {
            const string METHOD = @"::operator decimal";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Returns the signed degrees, the same value as CoordinateAngleInFractionalDegrees.
            return value.sexagesimalCoordinate.FractionalDegrees;
        }

        public static bool operator == (LatitudeCoordinateAngleDataType a, LatitudeCoordinateAngleDataType b)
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
            var isEqual = a.CoordinateAngleInFractionalDegrees == b.CoordinateAngleInFractionalDegrees &&
                a.CoordinateDirection == b.coordinateDirection;
            // Both parts must match. The degrees compare as exact doubles after the six-decimal
            // rounding, so two values parsed from the same text compare equal.
            return isEqual;
        }

        public static bool operator !=(LatitudeCoordinateAngleDataType a, LatitudeCoordinateAngleDataType b)
        {
            const string METHOD = @"::operator !=";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Defined as the negation of == so the two operators cannot disagree.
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

            // If parameter cannot be cast to LatitudeCoordinateAngleDataType, return false.
            if (!(obj is LatitudeCoordinateAngleDataType))
            {
                return false;
            }

            var sexagesimalData = (LatitudeCoordinateAngleDataType)obj;
            if ((object)sexagesimalData == null)
            {
                return false;
            }

            // Same test as operator ==: equal signed degrees and equal direction.
            var isEqual = CoordinateAngleInFractionalDegrees == sexagesimalData.CoordinateAngleInFractionalDegrees && 
                CoordinateDirection == sexagesimalData.coordinateDirection;
            return isEqual;
        }

        public bool Equals(LatitudeCoordinateAngleDataType sexagesimalData)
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
            // Truncates the signed degrees toward zero, so 48.1 and 48.9 share hash 48 and -0.5
            // hashes to 0. Values that compare equal always share a hash.
            return (int)CoordinateAngleInFractionalDegrees;
        }
        #endregion

        #region private method

        /// <summary>
        /// Range-checks the new signed angle, picks the direction from its sign, then stores it.
        /// Setting -20 over a stored 10 first switches to South, which rewrites the old angle to
        /// -10 through the property; the last line then overwrites it with -20.
        /// </summary>
        private void setCoordinateAngleInFractionalDegrees(double value)
        {
            const string METHOD = @"::setCoordinateAngleInFractionalDegrees";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            assertLatitudeConstraints(value);

            if (value < 0)
            {
                CoordinateDirection = DirectionDataType.South;
            }
            else
            {
                CoordinateDirection = DirectionDataType.North;
            }

            // Must stay after the direction change, because that change rewrites the angle from
            // the old magnitude. Assigning here last leaves the requested value in place.
            sexagesimalCoordinate.FractionalDegrees = value;
        }


        /// <summary>
        /// Maps an NMEA hemisphere letter in either case to North or South. Any other text,
        /// including E or W, is traced as a warning and throws ArgumentOutOfRangeException.
        /// </summary>
        private void setCoordinateDirection(string value)
        {
            const string METHOD = @"::setCoordinateDirection";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            value = value.ToUpper();
            switch (value)
            {
                case @"N":
                    setCoordinateDirection(DirectionDataType.North);
                    return;
                case @"S":
                    setCoordinateDirection(DirectionDataType.South);
                    return;
                default:
                    var exceptionMessage = "Invalid Latitude direction: " + value.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.DEBUGGING_LEVEL_04,
                        className + METHOD + exceptionMessage);
                    throw new ArgumentOutOfRangeException("value", exceptionMessage);
            }
        }

        /// <summary>
        /// Stores the direction, then forces the angle's sign to agree with it: North takes the
        /// absolute value and South its negation. The angle is written through the property, so a
        /// sign change re-enters setCoordinateAngleInFractionalDegrees, which range-checks the
        /// value and finds the direction already set.
        /// </summary>
        private void setCoordinateDirection(DirectionDataType value)
        {
            const string METHOD = @"::setCoordinateDirection";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            assertCoordinateDirectionConstraints(value);
            coordinateDirection = value;
            if (value == DirectionDataType.North)
            {
                CoordinateAngleInFractionalDegrees = Math.Abs(CoordinateAngleInFractionalDegrees);
            }
            else
            {
                CoordinateAngleInFractionalDegrees = Math.Abs(CoordinateAngleInFractionalDegrees) * -1;
            }
        }
        #endregion

        #region Contract methods
        /// <summary>
        /// Only North and South pass. Any other enum value is traced and rejected with
        /// ArgumentOutOfRangeException before the field changes.
        /// </summary>
        private void assertCoordinateDirectionConstraints(DirectionDataType value)
        {
            const string METHOD = @"::assertCoordinateDirectionConstraints";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            switch (value)
            {
                case DirectionDataType.North:
                case DirectionDataType.South:
                    break;
                default:
                    var exceptionMessage = "Invalid Latitude direction: " + value.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.DEBUGGING_LEVEL_04,
                        className + METHOD + exceptionMessage);
                    throw new ArgumentOutOfRangeException("value", exceptionMessage);
            }
        }


        /// <summary>
        /// Rejects angles outside MINIMUM to MAXIMUM. It runs only from
        /// setCoordinateAngleInFractionalDegrees.
        /// </summary>
        private void assertLatitudeConstraints(double value)
        {
            const string METHOD = @"::assertLatitudeConstraints";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            if (value > MAXIMUM)
            {
                throw new ArgumentOutOfRangeException("value", 
                    @"Latitude value cannot be greater than " + MAXIMUM.ToString());
            }

            if (value < MINIMUM)
            {
                throw new ArgumentOutOfRangeException("value", 
                    @"Latitude value cannot be less than " + MINIMUM.ToString());
            }            
        }
        #endregion
    }

}

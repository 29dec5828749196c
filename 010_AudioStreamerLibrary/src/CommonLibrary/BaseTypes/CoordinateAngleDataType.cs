using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;

namespace CommonLibrary.BaseTypes
{
    /// <summary>
    /// Angle read from NMEA text with a hemisphere letter. Unlike the latitude and longitude types,
    /// it applies no range check and does not derive the sign from the letter.
    /// </summary>
    [ComVisible(false)]
    public struct CoordinateAngleDataType
    {
        private const string className = "CoordinateAngleDataType";

        private SexagesimalDataType sexagesimalCoordinate;

        /// <summary>
        /// Gets or sets the coordinate angle in decimal degrees.
        /// </summary>
        /// <value>The coordinate angle in decimal degrees.</value>
        public double CoordinateAngleInFractionalDegrees 
        { 
            get 
            {
                return sexagesimalCoordinate.FractionalDegrees;       
            }

            set
            {
                sexagesimalCoordinate.FractionalDegrees = value;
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
                sexagesimalCoordinate = value; 
            }
        }

        /// <summary>
        /// Gets or sets the coordinate direction.
        /// </summary>
        /// <value>The coordinate direction.</value>
        public DirectionDataType Direction { get; set; }

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CoordinateAngleDataType"/> struct.
        /// </summary>
        /// <param name="tllCoordinate">
        /// string NMEA TLL sentence longitude or latitude value with only decimal values used in the calculation of the coordinate angle, not including direction
        /// </param>
        /// <param name="direction">
        /// string NMEA TLL sentence direction value, i.e. N, S, E, W
        /// </param>
        public CoordinateAngleDataType(string tllCoordinate, string direction)
            : this()
        {
            const string METHOD = @"::CoordinateAngleDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Throws from parsing when the text has no decimal point or is not
            // numeric. Throws NullReferenceException on a null direction.
            ParseNmeaTllSentence(tllCoordinate, direction);
        }
        #endregion

        /// <summary>
        /// Takes the text as degrees followed by minutes, the two digits before the decimal point
        /// and all after it (mm.mmm...). For example, "12311.12345" splits into 123 degrees and
        /// 11.12345 minutes. The minutes go through Double.Parse with the invariant culture, so the
        /// decimal separator is a period.
        /// </summary>
        public void ParseNmeaTllSentence(string tllCoordinate, string direction)
        {
            const string METHOD = @"::CoordinateAngleDataType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            var indexOfDecimal = tllCoordinate.IndexOf('.') - 2;
            var degrees = Int32.Parse(tllCoordinate.Substring(0, indexOfDecimal));
            var minutes = Double.Parse(tllCoordinate.Substring(indexOfDecimal), CultureInfo.InvariantCulture);
            // The angle's sign comes only from the digits. The direction letter below sets
            // Direction but never negates the angle.
            sexagesimalCoordinate = new SexagesimalDataType(degrees, minutes);

            updateDirection(direction);
        }

        public override string ToString()
        {
            const string METHOD = @"::ToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);

            // Direction.ToString()[0] prints the first letter of the enum name. Degrees keeps its
            // sign, so a negative angle shows both a minus sign and a letter.
            return sexagesimalCoordinate.Degrees.ToString() + @"° " 
                + sexagesimalCoordinate.FractionalMinutes.ToString("f05") + @"' "
                + Direction.ToString()[0];
        }

        #region private methods

        private void updateDirection(string direction)
        {
            const string METHOD = @"::updateDirection";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.DEBUGGING_LEVEL_16, className + METHOD);
            
            // The match is case-insensitive. An unknown letter is only logged, and Direction keeps
            // its previous value, which is the enum default on a fresh instance.
            direction = direction.ToUpper();
            switch (direction)
            {
                case @"E":
                    Direction = DirectionDataType.East;
                    break;
                case @"N":
                    Direction = DirectionDataType.North;
                    break;
                case @"S":
                    Direction = DirectionDataType.South;
                    break;
                case @"W":
                    Direction = DirectionDataType.West;
                    break;
                default:
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.DEBUGGING_LEVEL_04, className + METHOD +
                        ": unknown direction: " + direction.ToString());
                    break;

            }
        }
        #endregion
    }
}

using System;
using System.Linq;
using CommonLibrary;

namespace CommonLibrary.BaseTypes
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct SpatialCoordinatesDataType : ISpatialCoordinate
    {
        #region Constants
        private const string className = "SpatialCoordinatesDataType";
        /// <summary>
        /// The four radii are the same sphere in different units. A haversine central angle in
        /// radians times one of them gives the arc length in that unit, e.g. 0.01 rad * 6378.1 =
        /// 63.781 km.
        /// </summary>
        private const double RADIUS_OF_EARTH_IN_KILOMETERS = 6378.1;
        private const double RADIUS_OF_EARTH_IN_MILES = 3963.1676;
        public  const double RADIUS_OF_EARTH_IN_FEET = 20925524.9;
        private const double RADIUS_OF_EARTH_IN_KNOTS = 3443.89849;
        #endregion

        #region Variables
        private LatitudeCoordinateAngleDataType latitudeCoordinateAngle;
        private LongitudeCoordinateAngleDataType longitudeCoordinateAngle;
        #endregion

        #region Constructors
        public SpatialCoordinatesDataType(string latitude, string latitudeDirection, string longitude, string longitudeDirection)
            : this()
        {
            // Enter.
            string method = "::SpatialCoordinatesDataType";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // Initialize object
            this.latitudeCoordinateAngle = new LatitudeCoordinateAngleDataType(latitude, latitudeDirection);
            this.longitudeCoordinateAngle = new LongitudeCoordinateAngleDataType(longitude, longitudeDirection);
            // Per-degree lengths depend only on latitude, so they are computed here. Setting
            // Latitude later refreshes them.
            this.calculateLengthOfDegree();
        }

        /// <summary>
        /// Takes signed fractional degrees instead of text plus a direction string.
        /// </summary>
        public SpatialCoordinatesDataType(double latitude, double longitude)
            : this()
        {
            // Enter.
            string method = "::SpatialCoordinatesDataType";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // Initialize object.
            this.latitudeCoordinateAngle = new LatitudeCoordinateAngleDataType(latitude);
            this.longitudeCoordinateAngle = new LongitudeCoordinateAngleDataType(longitude);
            this.calculateLengthOfDegree();
        }
        #endregion

        #region Properties

        #region public properties
        public LatitudeCoordinateAngleDataType LatitudeCoordinateAngle
        {
            get
            {
                return this.latitudeCoordinateAngle;
            }
            private set
            {
                // The comparison uses the angle types' own inequality operator, which is not shown
                // here.
                if (this.latitudeCoordinateAngle != value)
                {
                    this.latitudeCoordinateAngle = value;
                }
            }
        }

        public LongitudeCoordinateAngleDataType LongitudeCoordinateAngle
        {
            get
            {
                return this.longitudeCoordinateAngle;
            }
            private set
            {
                if (this.longitudeCoordinateAngle != value)
                {
                    this.longitudeCoordinateAngle = value;
                }
            }
        }

        public double Latitude
        {
            get
            {
                return this.latitudeCoordinateAngle.CoordinateAngleInFractionalDegrees;
            }
            set
            {
                // This writes through to the field's angle. Whether the change sticks depends on
                // whether LatitudeCoordinateAngleDataType is a class or a struct, which is not
                // shown. The per-degree lengths are recalculated afterwards.
                if (this.latitudeCoordinateAngle.CoordinateAngleInFractionalDegrees != value)
                {
                    this.latitudeCoordinateAngle.CoordinateAngleInFractionalDegrees = value;
                    this.calculateLengthOfDegree();
                }
            }
        }

        public double Longitude
        {
            get
            {
                return this.longitudeCoordinateAngle.CoordinateAngleInFractionalDegrees;
            }
            set
            {
                if (this.longitudeCoordinateAngle.CoordinateAngleInFractionalDegrees != value)
                {
                    this.longitudeCoordinateAngle.CoordinateAngleInFractionalDegrees = value;
                }
            }
        }
        /// <summary>
        /// Stored only. No calculation in this type reads Course.
        /// </summary>
        public double Course { get; set; }

        /// <summary>
        /// These are set by calculateLengthOfDegree in each constructor. updateConstants would
        /// compute them differently, but no shown code calls it.
        /// </summary>
        public double FeetPerLatitudeDegree { get; private set; }
        public double YardsPerLatitudeDegree { get; private set; }
        public double MilesPerLatitudeDegree { get; private set; }
        public double KnotsPerLatitudeDegree { get; private set; }
        public double MetersPerLatitudeDegree { get; private set; }
        public double KilometersPerLatitudeDegree { get; private set; }

        public double FeetPerLongitudeDegree { get; private set; }
        public double YardsPerLongitudeDegree { get; private set; }
        public double MilesPerLongitudeDegree { get; private set; }
        public double KnotsPerLongitudeDegree { get; private set; }
        public double MetersPerLongitudeDegree { get; private set; }
        public double KilometersPerLongitudeDegree { get; private set; }
        #endregion
        #endregion
        #region Methods

        #region public methods
        public override string ToString()
        {
            // Enter.
            string method = "::ToString";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);



            // Build display string.
            return this.latitudeCoordinateAngle.ToString() + ", " + this.longitudeCoordinateAngle.ToString();
        }

        /// <summary>
        /// The result is the great-circle distance over a sphere of RADIUS_OF_EARTH_IN_FEET.
        /// Identical points give 0.
        /// </summary>
        public double GetDistanceToInFeet(SpatialCoordinatesDataType other)
        {
            // Enter.
            string method = "::GetDistanceToInFeet";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);


            // Get distance to point.
            double distance = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_FEET * this.getDistanceTo(other);
            return distance;
        }

        public double GetDistanceToInKilometers(SpatialCoordinatesDataType other)
        {
            // Enter.
            string method = "::GetDistanceToInKilometers";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);



            // Get distance to point.
            double distance = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_KILOMETERS * this.getDistanceTo(other);
            return distance;
        }

        public double GetDistanceToInMiles(SpatialCoordinatesDataType other)
        {
            // Enter.
            string method = "::GetDistanceToInMiles";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);


            // Get distance to point.
            double distance = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_MILES * this.getDistanceTo(other);
            return distance;
        }

        /// <summary>
        /// Despite the name, the result is a length in nautical miles, because it is multiplied by
        /// the nautical radius.
        /// </summary>
        public double GetDistanceToInKnots(SpatialCoordinatesDataType other)
        {
            // Enter.
            string method = "::GetDistanceToInKnots";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);



            // Get distance to point.
            double distance = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_KNOTS * this.getDistanceTo(other);
            return distance;
        }
        #endregion

        #region operators
        public static bool operator ==(SpatialCoordinatesDataType a, SpatialCoordinatesDataType b)
        {
            // Enter.
            string method = "::operator ==";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);



            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // Return true if the fields match.
            bool isEqual = (a.Latitude == b.Latitude) && (a.Longitude == b.Longitude);
            return isEqual;
        }

        public static bool operator !=(SpatialCoordinatesDataType a, SpatialCoordinatesDataType b)
        {
            // Enter.
            string method = "::operator !=";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);


            // Return comparison.
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            // Enter.
            string method = "::Equals";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);



            // If parameter is null, return false.
            if (obj == null)
            {
                return false;
            }

            // If parameter cannot be cast to SpatialCoordinatesDataType return false.
            if (!(obj is SpatialCoordinatesDataType))
            {
                return false;
            }
            // The unbox here is safe, because the is-check above guarantees the type.
            SpatialCoordinatesDataType ssp = (SpatialCoordinatesDataType)obj;

            // Return true if the fields match.
            bool isEqual = (this.Latitude == ssp.Latitude) && (this.Longitude == ssp.Longitude);
            return isEqual;
        }

        /// <summary>
        /// Any ISpatialCoordinate with matching latitude and longitude counts as equal, whatever
        /// its concrete type.
        /// </summary>
        public bool Equals(ISpatialCoordinate spatialCoordinate)
        {
            // Enter.
            string method = "::Equals";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);



            // If parameter is null, return false.
            if (spatialCoordinate == null)
            {
                return false;
            }

            // Return true if the fields match.
            bool isEqual = (this.Latitude == spatialCoordinate.Latitude) && (this.Longitude == spatialCoordinate.Longitude);
            return isEqual;
        }

        public override int GetHashCode()
        {
            // Enter.
            string method = "::GetHashCode";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);


            // Return hash for this combination of latitude and longitude.
            return this.Latitude.GetHashCode() ^ this.Longitude.GetHashCode();
        }
        #endregion

        #region private methods
        // Get the distance between any 2 points expressed as latitude and longitude
        // pairs on the surface of a sphere.
        //
        // This is an implementation of the haversine formula: a re-formulation of the standard law of 
        // spherical trigonometry which forms the basis of spherical geometry. Haversine versions had to be used
        // as smaller angle computations are needed from astronomical observation distance calculations, giving
        // greater accuracy for smaller angle calculations than are possible for the traditional law of cosines version. 
        // Expressing the forumula in the haversine form, which reduces to a most significant sin squared term plus a 
        // least significant squared sin term, allows accurate expression of sin for those smaller angles able to be 
        // determined by observation.
        private double getDistanceTo(ISpatialCoordinate otherCoordinate)
        {
            // Enter.
            string method = "::getDistanceTo";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);


            // Returns a central angle in radians, not a distance. Callers multiply it by a radius
            // in the unit they want.
            return this.getDistanceTo(otherCoordinate.Latitude, otherCoordinate.Longitude);
        }
        private double getDistanceTo(double otherLatitude, double otherLongitude)
        {
            // Enter.
            string method = "::getDistanceTo";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // convert from degrees to radians
            double latitudeRadians = this.degreesToRadians(otherLatitude - this.Latitude);
            double longitudeRadians = this.degreesToRadians(otherLongitude - this.Longitude);
            double myLatitudeRadians = this.degreesToRadians(this.Latitude);
            double otherLatitudeRadians = this.degreesToRadians(otherLatitude);

            double a1 = Math.Sin(latitudeRadians / 2.0);
            double a2 = Math.Sin(longitudeRadians / 2.0);
            // a is the squared half-chord. For two points 1° apart in latitude on the equator, a =
            // sin²(0.00873) ≈ 7.6e-5.
            double a = a1 * a1 + a2 * a2 * Math.Cos(myLatitudeRadians) * Math.Cos(otherLatitudeRadians);
            double c1 = Math.Sqrt(a);
            double c2 = Math.Sqrt(1 - a);
            // atan2(√a, √(1−a)) stays accurate for a near 0 or 1, where asin(√a) would lose
            // precision or, through rounding, get an argument just over 1.
            double c = 2.0 * Math.Atan2(c1, c2);

            return c;
        }

        private double degreesToRadians(double degrees)
        {
            return degrees * Constants.RADIANS_PER_DEGREE;
        }

        /// <summary>
        /// Method to update constants.
        /// </summary>
        private void updateConstants()
        {
            // Enter.
            string method = "::updateConstants";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);

            // Calculate constant based on the distance between this lat/long point and
            // a lat/long point that is 1 degree away in latitude.

            double c = this.getDistanceTo(this.Latitude + 1.0, this.Longitude);

            this.FeetPerLatitudeDegree = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_FEET * c;
            // This divides by a constant named YARDS_TO_FEET. Its value is not shown, so a yard
            // count depends on that constant being 3.
            this.YardsPerLatitudeDegree = this.FeetPerLatitudeDegree / Constants.YARDS_TO_FEET;
            this.MilesPerLatitudeDegree = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_MILES * c;
            this.KnotsPerLatitudeDegree = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_KNOTS * c;
            this.KilometersPerLatitudeDegree = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_KILOMETERS * c;
            this.MetersPerLatitudeDegree = this.KilometersPerLatitudeDegree * 1000.0;
           
            // Calculate constant based on the distance between this lat/long point and
            // a lat/long point that is 1 degree away in longitude.

            c = this.getDistanceTo(this.Latitude, this.Longitude + 1.0);

            this.FeetPerLongitudeDegree = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_FEET * c;
            this.YardsPerLongitudeDegree = this.FeetPerLongitudeDegree / Constants.YARDS_TO_FEET;
            this.MilesPerLongitudeDegree = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_MILES * c;
            this.KnotsPerLongitudeDegree = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_KNOTS * c;
            this.KilometersPerLongitudeDegree = SpatialCoordinatesDataType.RADIUS_OF_EARTH_IN_KILOMETERS * c;
            this.MetersPerLongitudeDegree = this.KilometersPerLongitudeDegree * 1000.0;
        }

        /// <summary>
        /// Series for an ellipsoidal Earth, giving metres per degree at this latitude. At 0° it
        /// gives 110574 m per degree of latitude and 111320 m per degree of longitude.
        /// YardsPerLatitudeDegree and YardsPerLongitudeDegree are derived from the feet values.
        /// </summary>
        private void calculateLengthOfDegree()
        {
            // Enter.
            string method = "::calculateLengthOfDegree";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.ResourceStrings.TRACE_MEDIUM_FORMAT_STRING, className + method);


            // compute the length of a degree of latitude and longitude in meters 
            double lat = degreesToRadians(this.Latitude);

            this.MetersPerLatitudeDegree = 111132.92 - 559.82 * Math.Cos(2.0 * lat) + 1.175 * Math.Cos(4.0 * lat) - 0.0023 * Math.Cos(6.0 * lat);
            this.KilometersPerLatitudeDegree = this.MetersPerLatitudeDegree / 1000.0;
            this.FeetPerLatitudeDegree = Distance.ConvertKilometersToFeet(this.KilometersPerLatitudeDegree);
            this.YardsPerLatitudeDegree = this.FeetPerLatitudeDegree / Constants.YARDS_TO_FEET;
            this.MilesPerLatitudeDegree = Distance.ConvertKilometersToMiles(this.KilometersPerLatitudeDegree);
            this.KnotsPerLatitudeDegree = Distance.ConvertKilometersToKnots(this.KilometersPerLatitudeDegree);

            // The cos(lat) term drives this to about 0 at ±90°, so per-longitude-degree lengths
            // vanish at the poles.
            this.MetersPerLongitudeDegree = 111412.84 * Math.Cos(lat) - 93.5 * Math.Cos(3.0 * lat) + 0.118 * Math.Cos(5.0 * lat);
            this.KilometersPerLongitudeDegree = this.MetersPerLongitudeDegree / 1000.0;
            this.FeetPerLongitudeDegree = Distance.ConvertKilometersToFeet(this.KilometersPerLongitudeDegree);
            this.YardsPerLongitudeDegree = this.FeetPerLongitudeDegree / Constants.YARDS_TO_FEET;
            this.MilesPerLongitudeDegree = Distance.ConvertKilometersToMiles(this.KilometersPerLongitudeDegree);
            this.KnotsPerLongitudeDegree = Distance.ConvertKilometersToKnots(this.KilometersPerLongitudeDegree);
        }
        #endregion
        #endregion
    }
}

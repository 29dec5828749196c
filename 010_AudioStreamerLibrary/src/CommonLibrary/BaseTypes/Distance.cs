using System;
using System.Runtime.InteropServices;

namespace CommonLibrary.BaseTypes
{
	/// <summary>
	/// A non-instantiable (static) class that contains distance conversions methods
	/// NOTE:
	/// namespace = the last part of the root directory for this project
	/// className = this class
	/// </summary>
	[ComVisible(false)]	// no need for a COM interface
	public static class Distance
	{
		/// <summary>
		/// Prefix for this class's trace messages.
		/// </summary>
		private const String className = "Distance";

		/// <summary>
		/// Each pair of factors is stored separately and rounded, so a round trip is close but not
		/// always exact.
		/// </summary>
		public const Double KILOMETERS_PER_STATUTE_MILE = 1.609344;
		public const Double KNOTS_PER_STATUTE_MILE = 0.868976242;
		public const Double FEET_PER_STATUTE_MILE = 5280.0;
		/// <summary>
		/// Rounded reciprocal of KILOMETERS_PER_STATUTE_MILE: 1 / 1.609344 ≈ 0.621371192.
		/// </summary>
		public const Double STATUTE_MILES_PER_KILOMETER = 0.621371192;
		/// <summary>
		/// 5280 feet per mile divided by 1.609344 km per mile ≈ 3280.84.
		/// </summary>
		public const Double FEET_PER_KILOMETER = 3280.83989376;
		public const Double KNOTS_PER_KILOMETER = 0.539956803;
		public const Double KILOMETERS_PER_KNOT = 1.852;
		public const Double STATUTE_MILES_PER_KNOT = 1.15077945;
		/// <summary>
		/// 1852 m per knot unit divided by 0.3048 m per foot ≈ 6076.1158854.
		/// </summary>
		public const Double FEET_PER_KNOT = 6076.1158854167;
		public const Double KILOMETERS_PER_FOOT = 0.0003048;
		/// <summary>
		/// 1 / 5280 rounded to fourteen decimal places.
		/// </summary>
		public const Double STATUTE_MILES_PER_FOOT = 0.00018939393939;
		public const Double KNOTS_PER_FOOT = 0.00016454430227;
		public const Double RADIUS_OF_EARTH_IN_KILOMETERS = 6371.0;

		/// <summary>
		/// Convert miles to kilometers
		/// </summary>
		public static Double ConvertMilesToKilometers(Double miles)
		{
			// Example: 10 miles * 1.609344 = 16.09344 km.
			return miles * KILOMETERS_PER_STATUTE_MILE;
		}

		/// <summary>
		/// Convert miles to knots
		/// </summary>
		public static Double ConvertMilesToKnots(Double miles)
		{
			// Example: 10 miles * 0.868976242 ≈ 8.68976 knots.
			return miles * KNOTS_PER_STATUTE_MILE;
		}

		/// <summary>
		/// Convert miles to feet
		/// </summary>
		public static Double ConvertMilesToFeet(Double miles)
		{
			return miles * FEET_PER_STATUTE_MILE;
		}

		/// <summary>
		/// Convert kilometers to miles
		/// </summary>
		public static Double ConvertKilometersToMiles(Double kilometers)
		{
			return kilometers * STATUTE_MILES_PER_KILOMETER;
		}

		/// <summary>
		/// Convert kilometers to feet
		/// </summary>
		public static Double ConvertKilometersToFeet(Double kilometers)
		{
			return kilometers * FEET_PER_KILOMETER;
		}

		/// <summary>
		/// Convert kilometers to knots
		/// </summary>
		public static Double ConvertKilometersToKnots(Double kilometers)
		{
			return kilometers * KNOTS_PER_KILOMETER;
		}

		/// <summary>
		/// Convert knots to kilometers
		/// </summary>
		public static Double ConvertKnotsToKilometers(Double knots)
		{
			// Example: 5 knots * 1.852 = 9.26 km.
			return knots * KILOMETERS_PER_KNOT;
		}

		/// <summary>
		/// Convert knots to miles
		/// </summary>
		public static Double ConvertKnotsToMiles(Double knots)
		{
			return knots * STATUTE_MILES_PER_KNOT;
		}

		/// <summary>
		/// Convert knots to feet
		/// </summary>
		public static Double ConvertKnotsToFeet(Double knots)
		{
			return knots * FEET_PER_KNOT;
		}

		/// <summary>
		/// Convert feet to kilometers
		/// </summary>
		public static Double ConvertFeetToKilometers(Double feet)
		{
			// Example: 1000 feet * 0.0003048 = 0.3048 km.
			return feet * KILOMETERS_PER_FOOT;
		}

		/// <summary>
		/// Convert feet to miles
		/// </summary>
		public static Double ConvertFeetToMiles(Double feet)
		{
			return feet * STATUTE_MILES_PER_FOOT;
		}

		/// <summary>
		/// Convert feet to knots
		/// </summary>
		public static Double ConvertFeetToKnots(Double feet)
		{
			return feet * KNOTS_PER_FOOT;
		}
	}
}

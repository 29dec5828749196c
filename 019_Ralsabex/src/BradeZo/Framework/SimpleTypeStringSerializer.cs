/*
 * Converts enum values and fourteen built-in scalar types, string among them, to and from text
 * through one shared instance that Instance exposes. CanConvert names exactly the types that
 * FromString and ToString have branches for, so a caller can check a type before converting.
 * ToString writes numbers with the invariant culture, and floating-point values with "G17".
 * FromString reads them back with the invariant culture and NumberStyles.Any. When text cannot be
 * parsed, FromString returns the type's default value instead of throwing, except for enums, where
 * Enum.Parse throws.
 */
using System;
using System.Linq;



namespace BradeZo.Framework
{
	/// <summary>
	///    Provides methods to facilitate back and forth conversion from "primitive types" and their string representation.
	/// </summary>
	public class SimpleTypeStringSerializer : IStringSerializer
	{
		///<summary>Unique instance</summary>
		private static readonly SimpleTypeStringSerializer _Instance;

		/// <summary>
		///  Initializes static members of the SimpleTypeStringSerializer class
		/// </summary>
		static SimpleTypeStringSerializer()
		{
			// The static constructor builds the single instance once, before first use; because
			// the instance constructor is private, Instance is the only way to obtain an object.
			_Instance = new SimpleTypeStringSerializer();
		}

		/// <summary>
		///  Initializes a new instance of the SimpleTypeStringSerializer class
		/// </summary>
		private SimpleTypeStringSerializer()
		{
			// do nothing
		}

		/// <summary>
		/// The class has no instance fields, so every caller can share this one object.
		/// </summary>
		public static SimpleTypeStringSerializer Instance
		{
			get
			{
				return _Instance;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the type can be converted using this convertor
		/// </summary>
		/// <param name="type">The type to convert</param>
		/// <returns>True if the convertor applies to the specified type</returns>
		public bool CanConvert(Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}

			// Matching is by exact type, so a nullable such as int? or any type not listed returns
			// false, while enums of any underlying type pass through IsEnum.
			if (type.IsEnum // Enum
				|| type.Equals(typeof(string))
				|| type.Equals(typeof(bool))
				|| type.Equals(typeof(byte))
				|| type.Equals(typeof(char))
				|| type.Equals(typeof(decimal))
				|| type.Equals(typeof(double))
				|| type.Equals(typeof(float))
				|| type.Equals(typeof(int))
				|| type.Equals(typeof(long))
				|| type.Equals(typeof(sbyte))
				|| type.Equals(typeof(short))
				|| type.Equals(typeof(uint))
				|| type.Equals(typeof(ushort))
				|| type.Equals(typeof(ulong))
				)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Converts an object from its string representation
		/// </summary>
		/// <param name="serializedData">The string representation of the object</param>
		/// <param name="type">Type of the object to serialize from serializedData</param>
		/// <returns>The original object</returns>
		public object FromString(string serializedData, Type type)
		{
			// An empty string is rejected like null, with ArgumentNullException, so no type, not
			// even string, can be read from "".
			if (string.IsNullOrEmpty(serializedData))
			{
				throw new ArgumentNullException("serializedData");
			}
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}

			// Enum needs to be checked the soonest
			if (type.IsEnum)
			{
				// Enum.Parse accepts a member name, comma-separated names or numeric text, and
				// throws on text matching none of them, unlike the branches below that fall back
				// to a default.
				return Enum.Parse(type, serializedData);
			}

			if (type.Equals(typeof(string)))
			{
				return serializedData;
			}

			if (type.Equals(typeof(bool)))
			{
				bool convertedValue;
				// bool.TryParse accepts "True" or "False" in any letter case; anything else, such
				// as "1" or "yes", yields false.
				if (!bool.TryParse(serializedData, out convertedValue))
				{
					convertedValue = default(bool);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(byte)))
			{
				byte convertedValue;
				// Text outside the byte range fails to parse and gives 0, so "200" returns 200 but
				// "300" returns 0.
				if (!byte.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(byte);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(char)))
			{
				char convertedValue;
				// char.TryParse succeeds only for a one-character string, so "ab" yields '\0'.
				if (!char.TryParse(serializedData, out convertedValue))
				{
					convertedValue = default(char);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(decimal)))
			{
				decimal convertedValue;
				// With the invariant culture, '.' is the decimal separator and ',' groups
				// thousands, whatever the machine's culture is.
				if (!decimal.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(decimal);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(double)))
			{
				double convertedValue;
				// NumberStyles.Any includes exponents, so "1e3" parses to 1000.
				if (!double.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(double);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(float)))
			{
				float convertedValue;
				if (!float.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(float);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(int)))
			{
				int convertedValue;
				// Thousands separators are allowed, so "1,234" gives 1234, while "abc" or a value
				// beyond the int range gives 0.
				if (!int.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(int);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(long)))
			{
				long convertedValue;
				if (!long.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(long);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(sbyte)))
			{
				sbyte convertedValue;
				if (!sbyte.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(sbyte);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(short)))
			{
				short convertedValue;
				if (!short.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(short);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(uint)))
			{
				uint convertedValue;
				// For unsigned types, negative text such as "-5" fails to parse and yields 0.
				if (!uint.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(uint);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(ulong)))
			{
				ulong convertedValue;
				if (!ulong.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(ulong);
				}

				return convertedValue;
			}

			if (type.Equals(typeof(ushort)))
			{
				ushort convertedValue;
				if (!ushort.TryParse(serializedData, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out convertedValue))
				{
					convertedValue = default(ushort);
				}

				return convertedValue;
			}

			// Types that CanConvert rejects, such as a nullable or a class, fall through to null
			// instead of causing an exception.
			return null;
		}

		/// <summary>
		/// Converts an object to its string representation
		/// </summary>
		/// <param name="o">Object to convert</param>
		/// <returns>The string representation of the object</returns>
		public string ToString(object o)
		{
			if (o == null)
			{
				throw new ArgumentNullException("o");
			}

			// For floating points types used the "roundtrip"
			string floatingPointsFormat = "G17";

			// The branch is chosen from the runtime type of o, so a boxed value is handled
			// according to what it holds.
			Type type = o.GetType();

			if (type.IsEnum)
			{
				// "G" gives the member name, comma-separated names for a combination of flags, or
				// the number when no name matches, and Enum.Parse in FromString accepts all of
				// these back.
				string convertedString = Enum.Format(type, o, "G");
				return convertedString;
			}

			if (o is string)
			{
				string colSeperatedString = (string)o;
				return colSeperatedString;
			}

			if (o is bool)
			{
				bool val = (bool)o;
				// The result is "True" or "False", which bool.TryParse in FromString reads back.
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is byte)
			{
				byte val = (byte)o;
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is char)
			{
				char val = (char)o;
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is decimal)
			{
				decimal val = (decimal)o;
				string convertedString = val.ToString(floatingPointsFormat, System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is double)
			{
				double val = (double)o;
				// "G17" writes enough digits for double.TryParse to restore the same double; for
				// example, 0.1 is written as 0.10000000000000001.
				string convertedString = val.ToString(floatingPointsFormat, System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is float)
			{
				float val = (float)o;
				// The float is written with 17 significant digits, more than it holds, and
				// float.TryParse rounds them back to the nearest float.
				string convertedString = val.ToString(floatingPointsFormat, System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is int)
			{
				int val = (int)o;
				// Integers are written without a format and with the invariant culture, so no
				// group separators appear: 1234 is written as "1234".
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is long)
			{
				long val = (long)o;
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is sbyte)
			{
				sbyte val = (sbyte)o;
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is short)
			{
				short val = (short)o;
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is uint)
			{
				uint val = (uint)o;
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is ulong)
			{
				ulong val = (ulong)o;
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			if (o is ushort)
			{
				ulong val = (ushort)o;
				string convertedString = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
				return convertedString;
			}

			// An object of a type outside the list yields an empty string, which FromString would
			// reject with ArgumentNullException.
			return string.Empty;
		}
	}
}

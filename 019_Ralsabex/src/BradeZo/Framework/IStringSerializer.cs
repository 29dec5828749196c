/*
 * Contract for converting values of supported types to strings and back.
 */
using System;

namespace BradeZo.Framework
{
	public interface IStringSerializer
	{
		bool CanConvert(Type type);

		string ToString(object o);

		object FromString(string serializedData, Type type);
	}
}

namespace DllAccess
{
	public static class StringTools
	{
		// This method scans the buffer for the first ASCII NULL character.
		// If not found, it returns the number of bytes scanned (len).
		// If found, it returns the index of that character, which is the length of the string.
		public static int GetLength(byte[] text, int max)
		{
			if (text == null || text.Length == 0)
			{
				return 0;
			}

			// max must not exceed the array length; the empty check above does not guard a larger
			// max.
			for (int i = 0; i < max; ++i)
			{
				if (text[i] == 0)
				{
					return i;
				}
			}

			return max;
		}

		// This method scans the buffer for the first ASCII NULL character.
		// If not found, it returns the number of bytes scanned (len).
		// If found, it returns the index of that character, which is the length of the string.
		public static int GetLength(char[] text, int max)
		{
			if (text == null || text.Length == 0)
			{
				return 0;
			}

			for (int i = 0; i < max; ++i)
			{
				if (text[i] == 0)
				{
					return i;
				}
			}

			return max;
		}
	}
}

/*
 * Moves zero-terminated single-byte strings between managed strings and byte arrays or raw
 * pointers for native calls. GetBytes(string, byte*) builds its bytes with GetBytes(string), so
 * every string it writes ends in a 0 byte.
 */
namespace DllAccess
{
	using System;
	using System.Text;
	using System.Runtime.InteropServices;

	public static class RalsabexStringMarshaller
	{
		public static unsafe string GetString(byte* byteBuffer)
		{
			// A null pointer gives an empty string.
			if (byteBuffer != (byte*)0)
			{
				// Find the end of the string
				byte* pEnd = byteBuffer;
				// The length is the count of bytes before the first 0, so the pointer must lead to
				// a terminating zero.
				while (*pEnd != 0)
				{
					pEnd++;
				}
				int length = (int)(pEnd - byteBuffer);
				byte[] byteBuf = new byte[length];
				Marshal.Copy((IntPtr)byteBuffer, byteBuf, 0, length);

				// ASCII decoding turns any byte above 127 into '?'.
				return Encoding.ASCII.GetString(byteBuf, 0, length);
			}
			else
			{
				return String.Empty;
			}
		}

		public static unsafe void GetBytes(string str, byte* destBuffer)
		{
			// Unmanaged string must be ended in 0
			if (str != null)
			{
				// The copy includes the trailing 0, so destBuffer must hold str.Length + 1 bytes.
				byte[] byteArray = RalsabexStringMarshaller.GetBytes(str);
				Marshal.Copy(byteArray, 0, (IntPtr)destBuffer, byteArray.Length);
			}
			else if (destBuffer != (byte*)0)
			{
				*destBuffer = 0;
			}
		}

		public static string GetString(byte[] buffer)
		{
			var stringLength = buffer.Length;
			var charBuffer = new char[stringLength + 1];
			bool found = false;
			int len = 0;
			for (int i = 0; (i < stringLength) && !found; i++)
			{
				// Each byte is widened straight to a char, and scanning stops at the first 0, or
				// at the end of the array when there is none: {0x41, 0x42, 0, 0x43} gives "AB".
				var currentChar = (char)buffer[i];
				found = currentChar == '\0';
				if (!found)
				{
					len++;
					charBuffer[i] = currentChar;
				}
			}

			var result = string.Empty;
			if (len > 0)
			{
				result = new string(charBuffer, 0, len);
			}

			return result;
		}

		public static byte[] GetBytes(string str)
		{
			var stringLength = str.Length;
			// One extra byte holds the terminator, so "Hi" becomes {0x48, 0x69, 0}.
			var byteBuffer = new byte[stringLength + 1];
			for (int i = 0; i < stringLength; i++)
			{
				var currentChar = str[i];
				if (currentChar >= 128)
				{
					currentChar = '?'; // Characters of 128 (0x80) or above are replaced
				}

				byteBuffer[i] = (byte)currentChar;
			}

			byteBuffer[stringLength] = 0;

			return byteBuffer;
		}
	}
}

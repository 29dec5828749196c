/*
 * Named character constants, so other code can write a special or control character by name
 * instead of a numeric cast or an escape sequence.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace CommonLibrary
{
    [ComVisible(false)]
    public static class AsciiCharacters
    {
        /// <summary>
        /// The value 176 is the degree sign in both Unicode and Latin-1.
        /// </summary>
        public const char Degree = (char)176;
    }
    /// <summary>
    /// Holds the control characters plus the quote and backslash characters that need escaping
    /// inside C# character and string literals.
    /// </summary>
    [ComVisible(false)]
    public static class AsciiEscapeSequences
    {
        public const char BELL = (char)7;   // Ascii 007
        public const char BACKSPACE = (char)8;   // Ascii 008
        public const char HORIZONTAL_TAB = (char)9;   // Ascii 009
        public const char LINE_FEED = (char)10;  // Ascii 010
        public const char VERTICAL_TAB = (char)11;  // Ascii 011
        public const char FORM_FEED = (char)12;  // Ascii 012
        public const char CARRIAGE_RETURN = (char)13;  // Ascii 013
        public const char SINGLE_QUOTATION_MARK = (char)39;  // Ascii 039
        public const char DOUBLE_QUOTATION_MARK = (char)34;  // Ascii 034
        public const char BACKSLASH = (char)92;  // Ascii 092
    }
}

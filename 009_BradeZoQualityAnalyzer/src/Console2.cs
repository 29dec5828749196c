/*
 * Console helpers that format with the invariant culture, plus tools for aligned output.
 * ComputeMaxLength gives a column width, and WritePaddedString fills or cuts text to that width
 * using a dot leader. StartTaskWaitCursor draws a spinner in one character cell until a
 * caller-supplied condition becomes true.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace BradeZo.QualityAnalyzer
{
    internal static class Console2
    {
        // constants

        private const string _PaddingEven = " . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . .";
        /// <summary>
        /// The two patterns are the same dots shifted by one character. WritePaddedString picks one
        /// so that the dots line up from row to row.
        /// </summary>
        private const string _PaddingOdd  = ". . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . ";

        private const int _WaitIdle       = 1000;

        // static methods

        internal static void WriteLine(string format, params object[] arg)
        {            
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, format, arg));
        }

        internal static void Write(string format, params object[] arg)
        {         
            Console.Write(string.Format(CultureInfo.InvariantCulture, format, arg));
        }
        
        internal static void NextLine()
        {
            Console.WriteLine(" ");
        }
        
        internal static void WaitForAnyKey(string message)
        {            
            Console.WriteLine(message);
            Console.ReadKey();
        }
        
        /// <summary>
        /// A null list, an empty list or null entries count as length 0.
        /// </summary>
        internal static int ComputeMaxLength(this IEnumerable<string> list)
        {
            var lengths = new List<int>((list ?? new string[] { }).Select(delegate(string s) { return (s ?? string.Empty).Length; }));            
            if (lengths.Count <= 0) { return 0; }
            return lengths.Max();
        }
        
        internal static void WritePaddedString(int length, string format, params object[] arg)
        {
            // Check whether the wanted length is Even or Odd
            bool parityEquals = length % 2 == 0;
                        
            // Compute the padding
            format = string.Format(CultureInfo.InvariantCulture, format, arg);
            // With length 10 and "ab" (both even), the even pattern gives "ab . . . .". With "abc"
            // (odd), the odd pattern gives "abc. . . .". Either way the dots fall on the odd
            // indexes, and the last character is a dot.
            if (format.Length < length)
            {
                // Check whether the current string length is Even or Odd
                bool paddingEquals = format.Length % 2 == 0;

                // Select the right padding
                string padding = (paddingEquals == parityEquals) ? _PaddingEven : _PaddingOdd;
                
                // Extend the string
                while (format.Length < length) { format += padding; }
            }
            // Text that is already longer than length is cut down to length.
            format = format.Substring(0, length);

            Console.Write(format);
        }
        
        /// <summary>
        /// Blocks the calling thread until stopDelegate returns true, so that condition must be
        /// changed by other code, such as another thread. Each frame lasts about 250 ms, and the
        /// delegate is checked between frames.
        /// </summary>
        internal static void StartTaskWaitCursor(Func<bool> stopDelegate)
        {     
            // use a very slow wait cursor that should not disturb a standard user            
            Console.Write(".");
            // Moving the cursor back lets the next character overwrite this one, so the spinner
            // stays in a single cell.
            Console.CursorLeft--;           
            Thread.Sleep(250);
            if (!stopDelegate())
            {
            	do 
            	{
                    Console.Write(@"\");
                    if (!stopDelegate()) { Thread.Sleep(250); } Console.CursorLeft--;

                    Console.Write("-");
                    if (!stopDelegate()) { Thread.Sleep(250); } Console.CursorLeft--;

                    Console.Write("/");
                    if (!stopDelegate()) { Thread.Sleep(250); } Console.CursorLeft--;

                    Console.Write("|");
                    if (!stopDelegate()) { Thread.Sleep(250); } Console.CursorLeft--;
            	}
            	while(!stopDelegate()); 
            }               
            // Replaces the last spinner character with a blank and puts the cursor back on that
            // cell.
            Console.Write(" ");
            Console.CursorLeft--;
        }

        /// <summary>
        /// Because of Conditional("DEBUG"), calls to this method, including the evaluation of their
        /// arguments, are removed from builds where DEBUG is not defined.
        /// </summary>
        [Conditional("DEBUG")]
        internal static void WriteDebugInfoAndLoop(string format, params object[] arg)
        {
            WriteLine(format ?? string.Empty, arg);
            bool loop = true;
            do { Console.ReadKey(); } while (loop);
        }
    }
}

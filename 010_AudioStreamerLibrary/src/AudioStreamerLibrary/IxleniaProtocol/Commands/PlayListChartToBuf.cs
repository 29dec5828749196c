/*
 * Sends "N=" followed by a single playlist letter. The letter is uppercased first, and anything
 * that does not sort between "A" and "Z" is rejected. Reply handling is inherited unchanged from
 * IxleniaCommand.
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Play the active playlist, if present
    /// </summary>
    internal class PlayListChartToBuf : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "PlayListChartToBuf";

        #endregion


        #region Public Constants

        public const string COMMAND = "N=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="playlistLetter">The playlist letter ranging from A to Z</param>
        public PlayListChartToBuf(char playlistLetter) :
            base(COMMAND + convert(playlistLetter))
        {
            string methodName = "::PlayListChartToBuf";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (PlayListChartToBuf)";
        }

        #endregion


        #region Methods

        private static string convert(char value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // ToUpper uses the current culture, so 'b' becomes "B" and is accepted.
            string convertedValue = value.ToString().ToUpper();
            // CompareTo is a culture-aware string comparison, not a character-code check. Digits
            // such as '5' sort before "A" and throw.
            if (convertedValue.CompareTo("A") < 0 || convertedValue.CompareTo("Z") > 0)
            {
                throw new ArgumentOutOfRangeException("playlistLetter out of range: " + value.ToString());
            }

            // Returns the uppercased letter, so the command becomes, for example, "N=B".
            return convertedValue;
        }

        #endregion
    }
}

/*
 * Sends "n=" followed by a playlist number in 1..65535 as plain decimal text. All reply handling
 * is left to IxleniaCommand.
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Play a playlist. Selected by ID number
    /// </summary>
    internal class PlayListCountToBuf : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "PlayListCountToBuf";

        #endregion


        #region Public Constants

        public const string COMMAND = "n=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="playlistNumber">The playlist number ranging from 1 to 65535</param>
        public PlayListCountToBuf(int playlistNumber) :
            base(COMMAND + convert(playlistNumber))
        {
            string methodName = "::PlayListCountToBuf";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (PlayListCountToBuf)";
        }

        #endregion


        #region Methods

        private static string convert(int value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Inclusive range: 1 and 65535 pass, while 0, negatives and 65536 throw
            // ArgumentOutOfRangeException.
            if (value < 1 || value > 65535)
            {
                throw new ArgumentOutOfRangeException("loudnessValue out of range: " + value.ToString());
            }

            // Formatted as plain decimal text with no padding: 42 yields "n=42".
            return value.ToString();
        }

        #endregion
    }
}

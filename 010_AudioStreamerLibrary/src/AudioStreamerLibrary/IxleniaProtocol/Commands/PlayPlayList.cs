/*
 * Sends "P=" followed either by a validated playlist number or by a complete playlist URL. The
 * numeric overload checks 1..65535 through convert. The URL overload passes the string through
 * untouched and adds no label to Message.
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Play a playlist. Selected by ID number
    /// </summary>
    internal class PlayPlayList : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "PlayPlayList";

        #endregion


        #region Public Constants

        public const string COMMAND = "P=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="playlistNumber">The playlist number ranging from 1 to 65535</param>
        public PlayPlayList(int playlistNumber) :
            base(COMMAND + convert(playlistNumber))
        {
            string methodName = "::PlayPlayList";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (PlayPlayList)";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="playlistUrl">The complete URL to the playlist</param>
        public PlayPlayList(string playlistUrl) :
            base(COMMAND + playlistUrl)
        {
            // No range or format check applies on this path; the URL is appended as given, so "P="
            // plus the URL is the whole command text.
            string methodName = "::PlayPlayList";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
        }

        #endregion


        #region Methods

        private static string convert(int value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Inclusive range: 65535 passes and 65536 throws. For example, 7 gives "P=7".
            if (value < 1 || value > 65535)
            {
                throw new ArgumentOutOfRangeException("playlistNumber out of range: " + value.ToString());
            }

            return value.ToString();
        }

        #endregion
    }
}

using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Play a song from the active playlist or from a URL
    /// </summary>
    internal class PlaySong : IxleniaCommand
    {
        #region Private Constants
        
        /// <summary>
        /// Plays a song by index or by stream string, using "S=".
        /// </summary>
        private const string className = "PlaySong";

        #endregion


        #region Public Constants

        public const string COMMAND = "S=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="songNumber">The song number in the active playlist to play</param>
        public PlaySong(int songNumber) :
            base(COMMAND + convert(songNumber))
        {
            string methodName = "::PlaySong";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (PlaySong)";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="commandString">The specified song to play. Can be a URL or a Ixlenia bitstream string</param>
        public PlaySong(string commandString) :
            base(COMMAND + assert(commandString))
        {
            string methodName = "::PlaySong";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
        }

        #endregion


        #region Methods

        private static string assert(string value)
        {
            string methodName = "::assert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (value.Contains("http://") && value.Contains("udp://") && value.Contains("rtp://"))
            {
                throw new ArgumentException("incorrect format: " + value);
            }

            return value;
        }

        /// <summary>
        /// Song index 1 to 999; 0 and 1000 throw. Example: 3 becomes "S=3".
        /// </summary>
        private static string convert(int value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (value < 1 || value > 999)
            {
                throw new ArgumentOutOfRangeException("songNumber out of range: " + value.ToString());
            }

            return value.ToString();
        }

        #endregion
    }
}

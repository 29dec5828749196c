/*
 * Sends "m=" followed by a ROM file name. convert returns the name unchanged, so no validation or
 * escaping takes place. Reply handling is inherited from IxleniaCommand.
 */
using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// Play a song stored in the ROM memory
    /// </summary>
    internal class PlayRomSong : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "PlayRomSong";

        #endregion


        #region Public Constants

        public const string COMMAND = "m=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">The ROM file to play</param>
        public PlayRomSong(string fileName) :
            base(COMMAND + convert(fileName))
        {
            string methodName = "::PlayRomSong";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (PlayRomSong)";
        }

        #endregion


        #region Methods

        private static string convert(string value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // A null name concatenates as empty, producing just "m=".
            return value;
        }

        #endregion
    }
}

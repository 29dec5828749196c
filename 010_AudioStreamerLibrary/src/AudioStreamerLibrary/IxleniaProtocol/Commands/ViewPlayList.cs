/*
 * Sends "p=" followed by a playlist number in 1..65535. convert validates the number before the
 * base constructor receives the text, and reply parsing is inherited from IxleniaCommand.
 */
using System;

using CommonLibrary;

namespace AudioStreamerLibrary.IxleniaProtocol.Commands
{
    /// <summary>
    /// View a playlist. Selected by ID number
    /// </summary>
    internal class ViewPlayList : IxleniaCommand
    {
        #region Private Constants
        
        private const string className = "ViewPlayList";

        #endregion


        #region Public Constants

        public const string COMMAND = "p=";

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="playlistNumber">The playlist number ranging from 1 to 65535</param>
        public ViewPlayList(int playlistNumber) :
            base(COMMAND + convert(playlistNumber))
        {
            string methodName = "::ViewPlayList";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            Message += " (ViewPlayList)";
        }

        #endregion


        #region Methods

        private static string convert(int value)
        {
            string methodName = "::convert";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Inclusive range: 1 and 65535 pass, while 0 or 65536 throws.
            if (value < 1 || value > 65535)
            {
                throw new ArgumentOutOfRangeException("playlistNumber out of range: " + value.ToString());
            }

            // Plain decimal text: 300 yields "p=300".
            return value.ToString();
        }

        #endregion
    }
}

using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    /// <summary>
    /// The three repeat state choices.
    /// </summary>
    [ComVisible(false)]
    public enum RepeatState
    {
        /// <summary>
        /// No repeat.
        /// </summary>
        off = 0,
        /// <summary>
        /// Repeat current song.
        /// </summary>
        song = 1,
        /// <summary>
        /// Repeat playlist.
        /// </summary>
        playlist = 2
    }
}

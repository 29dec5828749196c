/*
 * Holds running counters of time, bytes and frames sent, kept as one set for the current stream
 * and one for all streams.
 */
using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Time (milliseconds), bytes and frames sent, for the current stream and in total.
    /// </summary>
    [ComVisible(false)]
    public class AudioStreamStatisticsType
    {
        public double CurrentStreamTime { get; set; }
        public double TotalStreamTime { get; set; }
        public long CurrentStreamBytes { get; set; }
        public long TotalStreamBytes { get; set; }
        public double CurrentStreamFrames { get; set; }
        public double TotalStreamFrames { get; set; }

        /// <summary>
        /// The totals are kept; only the current-stream set starts again from zero.
        /// </summary>
        public void ResetCurrentStream()
        {
            CurrentStreamTime = 0;
            CurrentStreamBytes = 0;
            CurrentStreamFrames = 0;
        }

        /// <summary>
        /// Clears the current counters through ResetCurrentStream first, then the totals, so both
        /// sets end at zero.
        /// </summary>
        public void ResetAll()
        {
            ResetCurrentStream();
            TotalStreamTime = 0;
            TotalStreamBytes = 0;
            TotalStreamFrames = 0;
        }
    }
}

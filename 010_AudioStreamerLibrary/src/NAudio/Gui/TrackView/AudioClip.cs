using System;
using System.Runtime.InteropServices;

namespace NAudio.Gui.TrackView
{
    /// <summary>
    /// Stores information about a Clip of audio from a file
    /// </summary>
    [ComVisible(false)]
    public class AudioClip : Clip
    {
        /// <summary>
        /// Not validated or read by this class; it stays null until SourceFileName is assigned.
        /// </summary>
        private string sourceFileName;

        /// <summary>
        /// Create a new Audio Clip
        /// </summary>
        /// <param name="name">Name of this clip</param>
        /// <param name="startTime">Start time</param>
        /// <param name="duration">Duration</param>
        public AudioClip(string name, TimeSpan startTime, TimeSpan duration)
            : base(name, startTime,duration)
        {
            // no code
        }

        /// <summary>
        /// Underlying source audio file
        /// </summary>
        public string SourceFileName
        {
            // Plain pass-through to the field, with no check that the file exists.
            get
            {
                return sourceFileName;
            }
            set
            {
                sourceFileName = value;
            }
        }
    }
}

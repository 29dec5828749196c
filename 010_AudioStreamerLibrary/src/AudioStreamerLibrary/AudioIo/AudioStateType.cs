using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// The acceptable states for the Player object.
    /// </summary>
    [ComVisible(false)]
    public enum AudioStateType
    {
        /// <summary>
        /// Device is stopped, no code is running on given thread.
        /// </summary>
        Stopped,
        /// <summary>
        /// Device is stopped, but opened.  Ready to be played again.
        /// </summary>
        Paused,

        /// <summary>
        /// Device is playing an audio file.
        /// </summary>
        Playing_File,

        /// <summary>
        /// Device is playing an alert tone.
        /// </summary>
        Playing_Alert,

        /// <summary>
        /// Device is playing a preset.
        /// </summary>
        Playing_Preset,

        /// <summary>
        /// The microphone is on.
        /// </summary>
        Mic_On
    }
}

using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Stream process interface of the process used to stream audio.
    /// </summary>
    [ComVisible(false)]
    public interface IAudioStreamProcess : IMicrophoneInputStream
    {
        #region Properties

        /// <summary>
        /// Get the maximum sample level since the last time the audio level was queried.        
        /// </summary>
        float AggregateMaxSample { get; }

        /// <summary>
        /// Gets the audio stream properties.
        /// </summary>
        AudioStreamPropertiesType AudioStreamProperties { get; }

        /// <summary>
        /// Gets the audio stream statistics.
        /// </summary>
        AudioStreamStatisticsType AudioStreamStatistics { get; }

        /// <summary>
        /// Returns the path to the audio file for a given playback process.
        /// </summary>
        string AudioFilePath { get; }

        /// <summary>
        /// Returns the type of audio (based on RtpPayloadType enum).
        /// </summary>
        RtpPayloadType AudioFileType { get; }

        /// <summary>
        /// The state of the audio process.
        /// </summary>
        AudioStateType AudioStreamState { get; }

        /// <summary>
        /// Get/set flag to repeat the audio.
        /// </summary>
        bool Repeat { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Asynchronously plays the wave.
        /// </summary>
        void Play();

        /// <summary>
        /// Asynchronously plays the wave file at the specified path to the audio data.
        /// </summary>
        /// <param name="audioFilePath">The path to the audio data.</param>
        void Play(string audioFilePath);

        /// <summary>
        /// Starts transmitting data from the microphone.
        /// </summary>
        void PlayMicrophone();

        /// <summary>
        /// Plays an audio preset.
        /// </summary>
        /// <param name="audioFilePath">The audio file path.</param>
        /// <param name="volumePercentage">The volume percentage.</param>
        /// <param name="repeat">if set to <c>true</c> [repeat].</param>
        void PlayAudioPreset(string audioFilePath, int volumePercentage, bool repeat);

        /// <summary>
        /// Plays the alert tone.
        /// </summary>
        void PlayAlertTone();

        /// <summary>
        /// Plays the last recorded file
        /// </summary>
        void PlayLastRecorded();

        /// <summary>
        /// Pauses a wave file that is already playing.
        /// </summary>
        void Pause();

        /// <summary>
        /// Resumes a wave file from the position it was paused.
        /// </summary>
        void Resume();

        /// <summary>
        /// Stops playing.  
        /// </summary>
        void Stop();
        #endregion
    }
}

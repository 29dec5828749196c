using System;
using System.Runtime.InteropServices;

namespace VideoStreamerLibrary.AxisProtocol
{
    /// <summary>
    /// Default implementation for IAudioFieldsType
    /// </summary>
    [
        ComVisible(false),
    ]
    public class AudioFieldsType
    {
        private const String className = "AudioFieldsType";

        /// <summary>
        /// The default audio config URL
        /// </summary>
        public const String DefaultAudioConfigURL = "";
        /// <summary>
        /// The default audio receive URL
        /// </summary>
        public const String DefaultAudioReceiveURL = "";
        /// <summary>
        /// The default audio transmit URL
        /// </summary>
        public const String DefaultAudioTransmitURL = "";
        /// <summary>
        /// The default audio mute tarnsmit
        /// </summary>
        public const bool DefaultAudioTransmitMute = true;
        /// <summary>
        /// The default audio transmit volume
        /// </summary>
        public const Int32 DefaultAudioTransmitVolume = 100;

        /// <summary>
        /// Guide states the minimum to be -1.
        /// </summary>
        public const Int32 MinTransmitVolume = -1;
        /// <summary>
        /// Guide states the maximum to be 100.
        /// </summary>
        public const Int32 MaxTransmitVolume = 100;

        /// <summary>
        /// Specifies the URL that is provided by the audio configuration program used for configuring audio functionality of the video server.
        /// </summary>
        public String AudioConfigURL { get; set; }
        /// <summary>
        /// Audio over video server. Specifies the URL that is providing the live audio steam.
        /// </summary>
        public String AudioReceiveURL { get; set; }
        /// <summary>
        /// Specifies the URL that the client should provide audio on to for transmitting audio when doing “push to talk”
        /// </summary>
        public String AudioTransmitURL { get; set; }
        /// <summary>
        /// Controls the mute status of the audio transmit. If the AudioTransmitMute field is set to “true”, then no transmission of audio is done when “pushing to talk”. Note, if the AudioTransmitURL is empty, then no audio transmission is possible.
        /// </summary>
        public bool AudioTransmitMute { get; set; }
        /// <summary>
        /// Controls the volume of the audio transmit. Values equal and above 0 is OK. If the value is set to -1, then no audio will be transmitted when “pushing to talk”. Note that the AudioTransmitMute field and AudioTransmitURL also controls if audio is transmitted.
        /// </summary>
        public Int32 AudioTransmitVolume { get; set; }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="AudioFieldsType"/> class.  This method only
        /// sets default values for fields.
        /// </summary>
        public AudioFieldsType()
        {
            #region Trace

            String methodName = "::AudioFieldsType";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Transmit starts muted at full volume (100, the top of the -1 to 100 range), so audio
            // is not sent until mute is cleared and a transmit URL is set.
            AudioConfigURL = DefaultAudioConfigURL;
            AudioReceiveURL = DefaultAudioReceiveURL;
            AudioTransmitURL = DefaultAudioTransmitURL;
            AudioTransmitMute = DefaultAudioTransmitMute;
            AudioTransmitVolume = DefaultAudioTransmitVolume;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="AudioFieldsType"/> class.
        /// </summary>
        public AudioFieldsType(IAudioFieldsType audioFields)
        {
            #region Trace

            String methodName = "::AudioFieldsType(IAudioFieldsType)";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Values are copied without clamping, so a volume outside
            // MinTransmitVolume..MaxTransmitVolume passes through unchanged. A null source throws
            // NullReferenceException.
            AudioConfigURL = audioFields.AudioConfigURL;
            AudioReceiveURL = audioFields.AudioReceiveURL;
            AudioTransmitURL = audioFields.AudioTransmitURL;
            AudioTransmitMute = audioFields.AudioTransmitMute;
            AudioTransmitVolume = audioFields.AudioTransmitVolume;
        }
    }
}

using System.Runtime.InteropServices;
using AudioStreamerLibrary.AudioIo;
using CommonLibrary.Devices;

namespace AudioStreamerLibrary.Devices
{
    /// <summary>
    /// A device that audio is streamed to, a player or a multicast group of end points: what it
    /// plays, how, and the microphone input settings.
    /// </summary>
    [ComVisible(false)]
    public interface IAudioStreamerDevice : INetworkDevice
    {
        float AggregateMaxSample { get; }
        AudioStreamPropertiesType AudioStreamProperties { get; }
        AudioStreamStatisticsType AudioStreamStatistics { get; }
        string AudioFilePath { get; }
        RtpPayloadType AudioFileType { get; }
        AudioStateType AudioStreamState { get; }
        bool Repeat { get; set; }
        int MicrophoneRtpTimeStampDelta { get; set; }
        double MicrophoneRtpFrameDuration { get; set; }
        int MicrophoneRtpFrameSize { get; set; }
        int MicrophoneInputBufferSize { get; set; }
        int MicrophoneInputBufferCount { get; set; }
        int MicrophoneBlockAlign { get; }

        void Play();
        void Play(string audioFilePath);
        void PlayAudioPreset(string audioFilePath, int volumePercentage, bool repeat);
        void PlayAlertTone();
        void PlayEmbeddedResource();
        void PlayLastRecorded();
        void PlayMicrophone();
        void Pause();
        void Resume();
        void Stop();
    }
}

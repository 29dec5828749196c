/*
 * Reads an audio file as a stream source once the file has been classified. GetPayloadType checks
 * the path, treats a .mp3 extension as MPEG, and otherwise parses the file as WAV, mapping its
 * codec, channels, block alignment and rate to one RTP payload type. Any other file throws
 * NotSupportedException. The AudioFilePath setter runs that check before it stores the path. Open
 * runs the check again, finds where the audio bytes start and hands the opened file to Load.
 */
using System;
using System.Diagnostics;
using System.IO;
using AudioStreamerLibrary.mp3info;
using CommonLibrary;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// An audio file as input: a WAV file (μ-law, a-law or 16-bit PCM in the rates the player
    /// takes) read from its data chunk, or an MP3 file read frame by frame. The file is opened
    /// on Open and closed on Close; setting AudioFilePath reads its format.
    /// </summary>
    class AudioInputFileStream : AudioInputMemoryStream
    {
        private const string className = "AudioInputFileStream";
        private string audioFilePath;

        public string AudioFilePath
        {
            get { return audioFilePath; }
            set
            {
                string methodName = "::AudioFilePath.set";
                Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

                // The check runs before the assignment, so a rejected path throws and leaves both
                // the stored path and RtpPayload as they were.
                RtpPayload = GetPayloadType(value);
                audioFilePath = value;
            }
        }

        public AudioInputFileStream()
        {
            // Until a path is set, Open fails, because GetPayloadType throws ArgumentNullException
            // for the empty string.
            audioFilePath = string.Empty;
        }

        /// <summary>
        /// Throws ArgumentNullException for no path, FileNotFoundException for a missing file and
        /// NotSupportedException for a file that is neither a supported WAV nor an MP3 file.
        /// </summary>
        public static void AssertAudioFilePath(string path)
        {
            GetPayloadType(path);
        }

        public static RtpPayloadType GetPayloadType(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(className + "::AssertAudioFilePath");
            if (!File.Exists(path))
                throw new FileNotFoundException(className + "::AssertAudioFilePath: " + path, path);

            // Only the extension selects MP3, compared without regard to case; every other file,
            // whatever its extension, is parsed as WAV.
            if (string.Equals(Path.GetExtension(path), ".mp3", StringComparison.OrdinalIgnoreCase))
            {
                // The Mp3Reader exists only for this check and is disposed with the stream before
                // MPEG is returned; anything its constructor throws reaches the caller.
                using (FileStream stream = File.OpenRead(path))
                using (new Mp3Reader(stream))
                {
                    return RtpPayloadType.MPEG;
                }
            }

            WavInfo wavInfo;
            // Parse failures become NotSupportedException, so callers catch one type for an
            // unreadable file; an EndOfStreamException is reported as not a WAV file.
            try
            {
                wavInfo = new WavInfo(path);
            }
            catch (InvalidDataException e)
            {
                throw new NotSupportedException(e.Message + ": " + path, e);
            }
            catch (EndOfStreamException e)
            {
                throw new NotSupportedException("Not a WAV file: " + path, e);
            }
            switch (wavInfo.CompressionCode)
            {
                case CompressionCodeType.μ_law:
                    if (wavInfo.SampleRate == 8000) return RtpPayloadType.μ_law;
                    if (wavInfo.SampleRate == 24000) return RtpPayloadType.μ_law8bitMono24kHz;
                    break;
                case CompressionCodeType.a_law:
                    if (wavInfo.SampleRate == 8000) return RtpPayloadType.a_law;
                    if (wavInfo.SampleRate == 24000) return RtpPayloadType.a_law8bitMono24kHz;
                    break;
                case CompressionCodeType.PCM:
                    // Block align is bytes per sample frame, so 2 with one channel and 4 with two
                    // channels both mean 16-bit samples; e.g. a 16-bit stereo file at 44100 Hz
                    // maps to RtpPayloadType.PCM.
                    if (wavInfo.NumberOfChannels == 1 && wavInfo.BlockAlign == 2 && wavInfo.SampleRate == 8000) return RtpPayloadType.PCM16bitBigEndianMono8kHz;
                    if (wavInfo.NumberOfChannels == 1 && wavInfo.BlockAlign == 2 && wavInfo.SampleRate == 24000) return RtpPayloadType.PCM16bitBigEndianMono24kHz;
                    if (wavInfo.NumberOfChannels == 2 && wavInfo.BlockAlign == 4 && wavInfo.SampleRate == 48000) return RtpPayloadType.PCM16bitBigEndianStereo48kHz;
                    if (wavInfo.NumberOfChannels == 2 && wavInfo.BlockAlign == 4 && wavInfo.SampleRate == 44100) return RtpPayloadType.PCM;
                    break;
            }
            throw new NotSupportedException(
                wavInfo.WavFileDescriptionString + " is not supported." + Environment.NewLine +
                "Use μ-law, 8bit, Mono, 8kHz or 22.05kHz format, a-law, 8bit, Mono, 8kHz or 24kHz format, " +
                "PCM, 16bit, Mono, 8kHz or 24kHz format, or PCM, 16bit, Stereo, 44.1kHz or 48kHz format.");
        }

        public override void Open()
        {
            string methodName = "::Open";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The file is classified again here, so Open works from the file as it is now rather
            // than as it was when the path was set.
            RtpPayloadType payloadType = GetPayloadType(audioFilePath);
            int audioStartIndex = 0;
            if (payloadType != RtpPayloadType.MPEG)
            {
                // WAV audio starts at AudioStartIndex, after the header chunks; MPEG frames are
                // read from byte 0.
                audioStartIndex = (int)new WavInfo(audioFilePath).AudioStartIndex;
            }
            FileStream fileStream = File.Open(audioFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            if (Load(fileStream, payloadType, audioStartIndex))
            {
                // Duration counts only audio bytes: e.g. 160044 bytes with audio starting at byte
                // 44 and 8000 bytes per second gives 160000 / 8000 = 20 seconds. It is left
                // unchanged when Load returns false.
                TotalSeconds = (fileStream.Length - audioStartIndex) / (double)AverageBytesPerSecond;
            }
            // base.Open runs whether or not Load succeeded.
            base.Open();
        }

        protected override void InitializeProperties()
        {
            base.InitializeProperties();
            // A file plays once unless Repeat is set.
            Repeat = false;
        }
    }
}

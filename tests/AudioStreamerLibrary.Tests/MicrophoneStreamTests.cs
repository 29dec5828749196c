using System;
using System.Collections.Generic;
using System.Reflection;
using AudioStreamerLibrary.AudioIo;
using Xunit;

namespace AudioStreamerLibrary.Tests
{
    /// <summary>
    /// The microphone stream with companding on, fed through Write as a WaveIn callback would be
    /// (no input device here, so the acquired microphone is set in the manager directly).
    /// </summary>
    public class MicrophoneStreamTests
    {
        // One 100 ms callback of a 24 kHz microphone in the given format, and the 8 kHz μ-law
        // frame that the stream then gives.
        private static byte[] readFrameAfterCallback(CompressionTypesSupportedType compressionType, byte[] callback)
        {
            MicrophoneDeviceManager manager = MicrophoneDeviceManager.Instance;
            MicrophoneProperties microphone = new MicrophoneProperties(0, "Mic", 1);
            microphone.UpdateProperties(compressionType, SampleRatesSupportedType.twentyfourK);
            Type streamType = typeof(MicrophoneDeviceManager).Assembly.GetType("AudioStreamerLibrary.AudioIo.AudioInputMicrophoneStream");
            IDisposable stream = (IDisposable)Activator.CreateInstance(streamType);
            typeof(MicrophoneDeviceManager).GetProperty("MicrophoneList").SetValue(manager, new List<MicrophoneProperties> { microphone });
            typeof(MicrophoneDeviceManager).GetProperty("MicrophoneAcquiredIndex").SetValue(manager, 0);
            try
            {
                streamType.GetProperty("CompandingEnabled").SetValue(stream, true);
                streamType.GetMethod("Reset").Invoke(stream, null);
                streamType.GetMethod("Write").Invoke(stream, new object[] { callback, 0, callback.Length });

                byte[] frame = new byte[800];
                streamType.GetMethod("ReadAudioFrame").Invoke(stream, new object[] { frame, 0 });
                Assert.Equal(800, (int)streamType.GetProperty("ReadLength").GetValue(stream));
                return frame;
            }
            finally
            {
                typeof(MicrophoneDeviceManager).GetProperty("MicrophoneList").SetValue(manager, null);
                typeof(MicrophoneDeviceManager).GetProperty("MicrophoneAcquiredIndex").SetValue(manager, -1);
                stream.Dispose();
            }
        }

        [Fact]
        public void CompandedMuLaw24kHzCallbackFillsOneFrameWithEveryThirdSample()
        {
            // 2400 μ-law bytes, sample n holds n / 3 + 1
            byte[] callback = new byte[2400];
            for (int i = 0; i < callback.Length; i++) callback[i] = (byte)(i / 3 + 1);
            byte[] frame = readFrameAfterCallback(CompressionTypesSupportedType.μ_law, callback);
            for (int n = 0; n < frame.Length; n++) Assert.Equal((byte)(n + 1), frame[n]);
        }

        // 16-bit PCM is companded to μ-law: full-scale samples give the loudest codes, 0x80 for
        // the positive and 0x00 for the negative, not the codes of near silence.
        [Fact]
        public void CompandedPcm24kHzFullScaleSamplesGiveTheLoudestCodes()
        {
            // 2400 little-endian samples, every third kept: full scale up, then full scale down
            byte[] callback = new byte[4800];
            for (int n = 0; n < 800; n++)
            {
                short sample = n % 2 == 0 ? short.MaxValue : short.MinValue;
                callback[n * 6] = (byte)sample;
                callback[n * 6 + 1] = (byte)(sample >> 8);
            }
            byte[] frame = readFrameAfterCallback(CompressionTypesSupportedType.PCM, callback);
            for (int n = 0; n < frame.Length; n++) Assert.Equal(n % 2 == 0 ? 0x80 : 0x00, frame[n]);
        }
    }
}

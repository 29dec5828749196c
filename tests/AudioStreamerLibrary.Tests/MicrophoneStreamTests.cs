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
        [Fact]
        public void CompandedMuLaw24kHzCallbackFillsOneFrameWithEveryThirdSample()
        {
            MicrophoneDeviceManager manager = MicrophoneDeviceManager.Instance;
            MicrophoneProperties microphone = new MicrophoneProperties(0, "Mic", 1);
            microphone.UpdateProperties(CompressionTypesSupportedType.μ_law, SampleRatesSupportedType.twentyfourK);
            Type streamType = typeof(MicrophoneDeviceManager).Assembly.GetType("AudioStreamerLibrary.AudioIo.AudioInputMicrophoneStream");
            IDisposable stream = (IDisposable)Activator.CreateInstance(streamType);
            typeof(MicrophoneDeviceManager).GetProperty("MicrophoneList").SetValue(manager, new List<MicrophoneProperties> { microphone });
            typeof(MicrophoneDeviceManager).GetProperty("MicrophoneAcquiredIndex").SetValue(manager, 0);
            try
            {
                streamType.GetProperty("CompandingEnabled").SetValue(stream, true);
                streamType.GetMethod("Reset").Invoke(stream, null);
                // one 100 ms callback of 24 kHz μ-law: 2400 bytes, sample n holds n / 3 + 1
                byte[] callback = new byte[2400];
                for (int i = 0; i < callback.Length; i++) callback[i] = (byte)(i / 3 + 1);
                streamType.GetMethod("Write").Invoke(stream, new object[] { callback, 0, callback.Length });

                byte[] frame = new byte[800];
                streamType.GetMethod("ReadAudioFrame").Invoke(stream, new object[] { frame, 0 });
                Assert.Equal(800, (int)streamType.GetProperty("ReadLength").GetValue(stream));
                for (int n = 0; n < frame.Length; n++) Assert.Equal((byte)(n + 1), frame[n]);
            }
            finally
            {
                typeof(MicrophoneDeviceManager).GetProperty("MicrophoneList").SetValue(manager, null);
                typeof(MicrophoneDeviceManager).GetProperty("MicrophoneAcquiredIndex").SetValue(manager, -1);
                stream.Dispose();
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using AudioAmplifierLibrary.Devices;
using CommonLibrary.Devices;
using SamAmplifier;
using Xunit;

namespace AudioAmplifierLibrary.Tests
{
    /// <summary>
    /// The amplifier jobs, through AudioAmplifierDevice as its user controls drive it, against
    /// the SAM stand-in on an ephemeral loopback port.
    /// </summary>
    public class AudioAmplifierDeviceTests : IDisposable
    {
        private readonly SamAmplifierServer sam = new SamAmplifierServer();
        private readonly AudioAmplifierDevice amplifier = new AudioAmplifierDevice();

        public AudioAmplifierDeviceTests()
        {
            sam.Registers[0, 1] = 0x00FFFFFF;
            sam.Start(0);
            amplifier.Connect("127.0.0.1", sam.Port, NetworkProtocolType.TCP);
            Assert.True(WaitFor(() => amplifier.StartupComplete && amplifier.CurrentSensor != 0), "startup");
        }

        public void Dispose()
        {
            amplifier.MuteOnClose = false;
            amplifier.Close("test done");
            amplifier.Dispose();
            sam.Stop();
        }

        internal static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 10000)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }

        [Fact]
        public void Connect_ReadsVersionStatusCurrentAndRegisters()
        {
            Assert.Equal("SAM V1.4", amplifier.DeviceVersion);
            Assert.True(amplifier.CurrentSensorSupported);
            Assert.Equal(1234, amplifier.CurrentSensor);
            Assert.Equal(85, amplifier.Attenuation);           // -15 dB below full scale
            Assert.Equal(35.0, amplifier.Temperature);
            Assert.Equal(48.1, amplifier.FortyEightVolt, 3);
            Assert.Equal("High", amplifier.Gpio4);
            Assert.True(WaitFor(() => amplifier.AmplifierControlRegister[0].Register[1] == 0x00FFFFFF));
        }

        [Fact]
        public void IncrementAndDecrementGain_ChangeTheAttenuationByOneDecibel()
        {
            amplifier.IncrementGain();
            Assert.True(WaitFor(() => amplifier.Attenuation == 86));
            Assert.Equal(-14, sam.AttenuationDb);

            amplifier.DecrementGain();
            amplifier.DecrementGain();
            Assert.True(WaitFor(() => amplifier.Attenuation == 84));
            Assert.Equal(-16, sam.AttenuationDb);
        }

        [Fact]
        public void Mute_IsSentAndReadBack_AndUnmuteResendsTheLevel()
        {
            amplifier.Mute = true;
            Assert.True(WaitFor(() => sam.Mute && amplifier.Mute));

            // While muted the level is only stored; unmuting sends it ahead of the unmute.
            amplifier.Attenuation = 40;
            Thread.Sleep(200);
            Assert.Equal(-15, sam.AttenuationDb);
            amplifier.Mute = false;
            Assert.True(WaitFor(() => !sam.Mute && sam.AttenuationDb == -60));
        }

        [Fact]
        public void SetAmplifierControlRegister_WritesTheRegisterTheChangeFormNames()
        {
            amplifier.SetAmplifierControlRegister(AudioAmplifierNumberType.Amplifier_1,
                AudioAmplifierRegisterNumberType.Register_2, 0x00123456);
            Assert.True(WaitFor(() => amplifier.AmplifierControlRegister[1].Register[2] == 0x00123456));
            Assert.Equal(0x00123456u, sam.Registers[1, 2]);
        }

        [Fact]
        public void AttenuationAboveTheMaximum_IsRefusedBeforeAnythingIsSent()
        {
            // Status polls go on meanwhile; no set-attenuation frame (0xFB) may follow.
            Func<int> attenuationFrames = () => { lock (sam.Frames) return sam.Frames.Count(f => f.Length > 1 && f[1] == 0xFB); };
            int frames = attenuationFrames();
            Assert.Throws<ArgumentException>(() => amplifier.Attenuation = amplifier.MaximumAttenuation + 1);
            Thread.Sleep(200);
            Assert.Equal(frames, attenuationFrames());
        }

        [Fact]
        public void NakReply_IsRejectedAndTheCommandResentAfterTheResponseTimeout()
        {
            // The stand-in refuses a register number the SAM board does not have. The reply
            // fails the ACK check, so the command stays pending and the response timeout sends it
            // again; the NAK, being data received, restarts the retry count each time.
            amplifier.SetAmplifierControlRegister(AudioAmplifierNumberType.Amplifier_0,
                (AudioAmplifierRegisterNumberType)7, 1);

            Assert.True(WaitFor(() => sam.NakCount >= 3));
            Assert.Equal(ConnectionStateType.Connected, amplifier.ConnectionState);
            Assert.Equal(0u, amplifier.AmplifierControlRegister[0].Register[3]);
        }

        [Fact]
        public void Frames_EscapeControlBytesAndCarryTheXorChecksum()
        {
            // Value 0x000302 puts STX, ETX and 0 into the data: each goes out as ESC, byte | 0x80.
            amplifier.SetAmplifierControlRegister(AudioAmplifierNumberType.Amplifier_0,
                AudioAmplifierRegisterNumberType.Register_2, 0x000302);
            Assert.True(WaitFor(() => amplifier.AmplifierControlRegister[0].Register[2] == 0x000302));

            byte[] frame = sam.Frames.Last(f => f.Length > 1 && f[1] == 0xE0);
            byte checksum = 0xE0 ^ 0x02 ^ 0x02 ^ 0x03 ^ 0x00;
            Assert.Equal(new byte[] { 0x02, 0xE0, 0x1B, 0x82, 0x1B, 0x82, 0x1B, 0x83, 0x1B, 0x80, checksum, 0x03 }, frame);
        }
    }
}

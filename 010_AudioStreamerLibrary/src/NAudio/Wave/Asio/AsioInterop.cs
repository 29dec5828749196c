using System;
using System.Runtime.InteropServices;

namespace NAudio.Wave.Asio
{
    /// <summary>
    /// Sequential layout with Pack = 4 fixes every field offset; reordering, retyping or adding a
    /// field shifts all later offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct ASIOTimeCode
    {
        public double speed; // speed relation (fraction for 2.454545; 1 for normal speed; 0 for stop)
        public ASIO64Bit timeCodeSamples; // time in samples
        public ASIOTimeCodeFlags flags;  // some information flags (see below)
        /// <summary>
        /// ByValTStr with SizeConst = 64 marshals future inline as a fixed 64-character buffer, so
        /// SizeConst is part of the struct size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string future;
    }

    [Flags]
    internal enum ASIOTimeCodeFlags
    {
        kTcValid = 1,
        kTcRunning = 1 << 1,
        kTcReverse = 1 << 2,
        kTcOnspeed = 1 << 3,
        kTcStill = 1 << 4,
        /// <summary>
        /// kTcSpeedValid skips bits 5 to 7, so its value is 256, not 32.
        /// </summary>
        kTcSpeedValid = 1 << 8
    }

    [Flags]
    internal enum AsioTimeInfoFlags
    {
        // signals that the system time is valid and contains a nanoseconds system time
        kSystemTimeValid = 1, 
        // signals that the sample position is valid and contains the sample position
        kSamplePositionValid = 1 << 1,
        // signals that the sample rate is valid and contains a current sample rate
        kSampleRateValid = 1 << 2,
        // signals that the playback speed is known and contains the current speed
        // could be used in ASIOOutputReady()
        kSpeedValid = 1 << 3,

        // tells that the sample rate has changed since the last time ASIOSampleRate was called
        kSampleRateChanged = 1 << 4,
        // indicates that the Clock System has changed
        kClockSourceChanged = 1 << 5
    }
}

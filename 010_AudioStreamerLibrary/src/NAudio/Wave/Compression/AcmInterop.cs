using System;

namespace NAudio.Wave.Compression
{
    [Flags]
    internal enum AcmFormatSuggestFlags
    {
        /// <summary>
        /// These bits all sit in the third byte (0x10000 to 0x80000) and can be combined; TypeMask
        /// 0xFF0000 covers all four.
        /// </summary>
        FormatTag = 0x10000,
        Channels = 0x20000,      // nChannels is valid
        SamplesPerSecond = 0x40000,     // nSamplesPerSec is valid
        BitsPerSample = 0x80000,
        TypeMask = 0xFF0000,        // algorithm type mask (wFormatTag only)
    }

    /// <summary>
    /// ACM_DRIVERENUMF_ values (for IAcmDriverDetails.EnumFlags)
    /// </summary>
    [Flags]
    internal enum AcmDriverEnumFlags
    {
        NoLocal = 0x40000000,    // ACM_DRIVERENUMF_NOLOCAL
        /// <summary>
        /// unchecked keeps bit 31 set in an int enum, so Disabled is negative.
        /// </summary>
        Disabled = unchecked((int)0x80000000), // ACM_DRIVERENUMF_DISABLED
    }

    [Flags]
    internal enum AcmStreamHeaderStatusFlags
    {
        Done = 0x00010000,        // ACMSTREAMHEADER_STATUSF_DONE
        Prepared = 0x00020000,        // ACMSTREAMHEADER_STATUSF_PREPARED
        InQueue = 0x00100000,        // ACMSTREAMHEADER_STATUSF_INQUEUE
    }

    /// <summary>
    /// Not [Flags]: Source and Destination are alternatives, and Source is zero.
    /// </summary>
    internal enum AcmStreamSizeFlags
    {
        Source = 0x00000000,       // ACM_STREAMSIZEF_SOURCE
        Destination = 0x00000001,       // ACM_STREAMSIZEF_DESTINATION
    }
}

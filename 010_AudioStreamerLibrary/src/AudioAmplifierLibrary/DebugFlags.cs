namespace AudioAmplifierLibrary
{
    /// <summary>
    /// The trace event ids used by this library, the same values that CommonLibrary.Debugging
    /// uses for each event type.
    /// </summary>
    internal enum DebugFlags
    {
        FaultCrit = 1,
        FaultExceptionCaught = 2,
        FaultMinorTrace = 8,
        FaultVerboseTrace = 16
    }

    /// <summary>
    /// The trace event id for constructors and other verbose entry traces.
    /// </summary>
    internal static class TraceEvent
    {
        public const int Constructor = 16;
    }
}

namespace AudioAmplifierLibrary.UserControls
{
    /// <summary>
    /// The trace event ids used by the user controls.
    /// </summary>
    internal enum DebuggingModes
    {
        TRACE_ERRORS = 2,
        TRACE_STATUS = 8,
        TRACE_MESSAGES = 16,
        TRACE_CONSTRUCTORS = 16
    }

    /// <summary>
    /// The trace event id of the audio amplifier user controls.
    /// </summary>
    internal enum EventIDType
    {
        AUDIO_AMPLIFIER_USER_CONTROL = 16
    }
}

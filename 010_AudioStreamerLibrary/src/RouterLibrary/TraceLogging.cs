namespace RouterLibrary
{
    /// <summary>
    /// Trace event ids that the router protocol and forms pass to Debugging.TRACE_EVENT. The
    /// numbers follow the System.Diagnostics.TraceEventType values, as in CommonLibrary.
    /// </summary>
    internal static class TRACE_LOGGING
    {
        public const int ABORT = 16;
        public const int CONSTRUCTION = 16;
        public const int EVENT_RECEIVE = 16;
        public const int INFORMATION = 8;
        public const int RECEIVE = 16;
        public const int WARNINGS = 4;
    }
}

namespace RouterLibrary
{
    /// <summary>
    /// Trace event id of the router user controls.
    /// </summary>
    internal static class EventLogLevel
    {
        public const int RouterEvent = 16;
    }
}

namespace System.Dextronix.AppCore
{
    /// <summary>
    /// Trace event ids that the Lantronix discovery passes to Debugging.TRACE_EVENT. The numbers
    /// follow the System.Diagnostics.TraceEventType values, as in CommonLibrary.
    /// </summary>
    internal static class TraceMask
    {
        public const int DEBUG_ERROR = 2;
        public const int DEBUG_EVENT = 4;
        public const int DEBUG_XML = 8;
        public const int DEBUG_FUNCTION_TRACE = 16;
    }
}

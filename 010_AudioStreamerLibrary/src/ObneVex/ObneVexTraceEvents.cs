namespace ObneVex
{
    /// <summary>
    /// Trace event ids of the program.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class ObneVexTraceEvents
    {
        public const int Error = 2;
        public const int Warning = 4;
        public const int TelvotecDeviceDialogStatus = 16;
    }
}

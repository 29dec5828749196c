namespace LogSourceLibrary.LogSource
{
    /// <summary>
    /// Trace event ids of the user controls (the maker's log-source library, which the first
    /// commit lacks; only the ids its files use).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class SourceLibrary
    {
        public enum InformationEvent
        {
            UserControlConstructor = 16,
            UserControlMethodEnter = 16
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum ErrorEvent
    {
        ErrorDuringMethodExecution = 2
    }
}

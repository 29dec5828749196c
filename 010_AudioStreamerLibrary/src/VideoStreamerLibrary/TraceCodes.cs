namespace VideoStreamerLibrary
{
    // Trace event ids of the video streamer library, under the names its files use
    // (2 error, 8 information, 16 verbose, as the other calls pass them).

    enum TraceID
    {
        ID2 = 2,
        ID8 = 8,
        ID16 = 16
    }

    enum EventID
    {
        EXCEPTION_OCCURRED = 2,
        GENERIC_MESSAGE = 16
    }

    enum TraceCodes
    {
        EnteredMethod = 16
    }

    static class ProgramTracing
    {
        public enum TraceCodes
        {
            Device = 16
        }
    }
}

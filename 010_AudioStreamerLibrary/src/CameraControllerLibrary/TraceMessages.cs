namespace CameraControllerLibrary
{
    /// <summary>
    /// Trace ids of the camera tool strip and tools page.
    /// </summary>
    static class TRACE_MESSAGES
    {
        public const int TRACE_EXCEPTION = 2;
        public const int TRACE_METHOD = 16;
    }
}

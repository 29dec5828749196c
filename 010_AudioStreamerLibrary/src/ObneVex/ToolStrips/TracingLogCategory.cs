namespace ObneVex.ToolStrips
{
    /// <summary>
    /// Trace event ids of the spotlight and laser tool strips.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum TracingLogCategory
    {
        ERROR = 2,
        DEVICE_TOOLSTRIP = 16
    }
}

namespace SpotlightLibrary
{
    /// <summary>
    /// The trace event ids of the spotlight dialogs and user controls.
    /// </summary>
    internal enum ApplicationTraceEvents
    {
        CallStack = 16
    }
}

namespace SpotlightLibrary.Devices
{
    /// <summary>
    /// The trace event ids of the spotlight tool strip items.
    /// </summary>
    internal enum LogEvent : ushort
    {
        Entering_Function = 16
    }
}

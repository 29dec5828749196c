namespace ObneVex.Devices
{
    /// <summary>
    /// Trace event ids of the TELVOTEC unit.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum EventIDs
    {
        Critical = 1,
        Error = 2,
        Warning = 4,
        Information = 8,
        Verbose = 16
    }
}

namespace BradeZo.IOPlugIn
{
    /// <summary>
    /// This matches the native rx callback used by SetRxCallback. It carries no message, so data is
    /// fetched with NMEA2K.Read. The user data comes back as a pointer: Mono cannot marshal
    /// System.Reflection.Missing (a class without layout) from native code into a callback.
    /// </summary>
    internal delegate void Nmea2000RxCallback(System.IntPtr UserData);
}

namespace BradeZo.IOPlugIn
{
    /// <summary>
    /// This matches the native rx callback used by SetRxCallback. It carries no message, so data is
    /// fetched with NMEA2K.Read.
    /// </summary>
    internal delegate void Nmea2000RxCallback(System.Reflection.Missing UserData);
}

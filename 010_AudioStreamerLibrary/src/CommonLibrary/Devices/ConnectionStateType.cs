/*
 * Connection state used by network devices and discovery responses. The members take the implicit
 * values 0 to 4 in the order they are declared.
 */
namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ConnectionStateType
    {
        Cannot_Connect,
        Not_Connected,
        Connected,
        Connecting,
        Unknown
    }
}

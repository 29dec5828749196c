/*
 * Transport choices for a device connection, plus three values that are not transports: unknown,
 * Error and unusable.
 */
namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum NetworkProtocolType
    {
        TCP, UDP, RTP, unknown, Error, unusable
    }
}

/*
 * A message held as bytes with a length, plus a flag and a text form for string messages.
 */
namespace CommonLibrary.Protocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface INetworkDeviceMessage
    {
        byte[] Data { get; }
        int DataLength { get; }
        bool IsString { get; }
        string Message { get; }
    }
}

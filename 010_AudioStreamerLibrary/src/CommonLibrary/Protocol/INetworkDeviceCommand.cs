/*
 * Outgoing message that can wait for a reply. IsEndOfResponseIndex tests a received byte, and
 * CreateResponse builds Response from a slice of a buffer.
 */
namespace CommonLibrary.Protocol
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface INetworkDeviceCommand : INetworkDeviceMessage
    {
        bool IsCustomCommand { get; }
        INetworkDeviceMessage Response { get; }
        bool WaitingForResponse { get; }

        int CreateResponse(byte[] dataBuffer, int startIndex, int dataLength);
        bool IsEndOfResponseIndex(byte responseByte);
    }
}

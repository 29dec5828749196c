/*
 * Network device that accepts raw byte data to send, with an explicit data length and an int
 * result.
 */
using System.Runtime.InteropServices;

namespace CommonLibrary.Devices
{
    [ComVisible(false)]
    public interface INetworkStreamDevice : INetworkDevice
    {
        int Send(byte[] dataToSend, int dataLength);
    }
}

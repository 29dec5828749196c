/*
 * Streamer addressing mode: a single receiver, a multicast group, or broadcast.
 */
namespace CommonLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum MulticastStreamerModeType
    {
        Unicast,Multicast,Broadcast
    }
}

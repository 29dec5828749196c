using VideoStreamerLibrary.AxisProtocol;

namespace VideoStreamerLibrary.VideoPanel
{
    /// <summary>
    /// The video panel states that its users test in VideoPanelUserControl.StatusNew, the player's
    /// status bits (AxisProtocol.StatusType): playing, reconnecting after a failure (backing off)
    /// and opening a stream (blocked until it opens).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum StatusType
    {
        Playing = AxisProtocol.StatusType.playing,
        BackingOff = AxisProtocol.StatusType.reconnecting,
        Blocked = AxisProtocol.StatusType.opening
    }
}

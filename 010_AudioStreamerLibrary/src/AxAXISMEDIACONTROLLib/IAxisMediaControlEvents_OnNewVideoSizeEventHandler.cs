/*
 * Handler signature for the media control's new-video-size event, passing the sender and the
 * event's argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnNewVideoSizeEventHandler(object sender, _IAxisMediaControlEvents_OnNewVideoSizeEvent e);
}

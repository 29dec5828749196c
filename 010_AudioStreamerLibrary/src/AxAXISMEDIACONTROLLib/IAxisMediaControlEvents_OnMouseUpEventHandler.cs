/*
 * Handler signature for the media control's mouse-up event, passing the sender and the event's
 * argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnMouseUpEventHandler(object sender, _IAxisMediaControlEvents_OnMouseUpEvent e);
}

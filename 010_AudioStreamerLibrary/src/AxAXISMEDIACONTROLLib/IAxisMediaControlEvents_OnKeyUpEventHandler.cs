/*
 * Handler signature for the media control's key-up event, passing the sender and the event's
 * argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnKeyUpEventHandler(object sender, _IAxisMediaControlEvents_OnKeyUpEvent e);

}

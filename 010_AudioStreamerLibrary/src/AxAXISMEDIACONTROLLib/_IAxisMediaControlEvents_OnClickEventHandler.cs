/*
 * Handler signature for the media control's click event, passing the sender and the event's
 * argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnClickEventHandler(object sender, _IAxisMediaControlEvents_OnClickEvent e);
}

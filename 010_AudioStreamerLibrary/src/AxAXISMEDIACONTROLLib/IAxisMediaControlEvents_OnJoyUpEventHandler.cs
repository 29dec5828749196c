/*
 * Handler signature for the media control's OnJoyUp event, passing the sender and the event's
 * argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnJoyUpEventHandler(object sender, _IAxisMediaControlEvents_OnJoyUpEvent e);
}

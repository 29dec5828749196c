/*
 * Handler signature for the media control's OnJoyDown event, passing the sender and the event's
 * argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnJoyDownEventHandler(object sender, _IAxisMediaControlEvents_OnJoyDownEvent e);
}

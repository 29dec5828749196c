/*
 * Handler signature for the media control's key-down event, passing the sender and the event's
 * argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnKeyDownEventHandler(object sender, _IAxisMediaControlEvents_OnKeyDownEvent e);
}

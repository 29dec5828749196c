/*
 * Handler signature for the media control's user-window-changed event, passing the sender and the
 * event's argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnUserWindowChangedEventHandler(object sender, _IAxisMediaControlEvents_OnUserWindowChangedEvent e);
}

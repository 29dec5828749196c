/*
 * Handler signature for the media control's user-object-changed event, passing the sender and the
 * event's argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnUserObjectChangedEventHandler(object sender, _IAxisMediaControlEvents_OnUserObjectChangedEvent e);
}

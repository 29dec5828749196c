/*
 * Handler signature for the media control's double-click event, passing the sender and the event's
 * argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void
      _IAxisMediaControlEvents_OnDoubleClickEventHandler(object sender, _IAxisMediaControlEvents_OnDoubleClickEvent e);
}

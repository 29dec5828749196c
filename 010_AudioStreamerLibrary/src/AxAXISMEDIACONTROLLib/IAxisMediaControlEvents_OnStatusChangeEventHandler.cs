/*
 * Handler signature for the media control's status-change event, passing the sender and the
 * event's argument object.
 */
namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnStatusChangeEventHandler(object sender, _IAxisMediaControlEvents_OnStatusChangeEvent e);
}

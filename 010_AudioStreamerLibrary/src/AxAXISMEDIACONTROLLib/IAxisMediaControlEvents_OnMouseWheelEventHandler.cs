namespace AxAXISMEDIACONTROLLib
{
    /// <summary>
    /// Handler signature for the media control's mouse-wheel event, passing the sender and the
    /// event's argument object.
    /// </summary>
    public delegate void _IAxisMediaControlEvents_OnMouseWheelEventHandler(object sender, _IAxisMediaControlEvents_OnMouseWheelEvent e);
}

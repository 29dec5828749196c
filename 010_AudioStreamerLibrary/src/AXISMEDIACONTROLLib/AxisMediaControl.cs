/*
 * Declares the .NET side of the Axis Media Control's COM types. AxisMediaControl joins the
 * control's method interface and its event interface into one type, and the CoClass attribute lets
 * code create it with new. _IAxisMediaControlEvents_Event exposes the control's sixteen callbacks
 * as .NET events. Handlers added to those events go to the event provider named in
 * ComEventInterface, which passes them on to the control's connection point.
 */
using System.Runtime.InteropServices;

namespace AXISMEDIACONTROLLib
{
    /// <summary>
    /// The coclass interface of the Axis Media Control: its methods and its events in one type.
    /// </summary>
    [CoClass(typeof(AxisMediaControlClass))]
    [Guid("19722801-5830-4EC4-BD69-C3CF70776E0E")]
    [ComImport]
    public interface AxisMediaControl : IAxisMediaControl, _IAxisMediaControlEvents_Event
    {
    }

    /// <summary>
    /// The events of _IAxisMediaControlEvents as .NET events; the event provider connects them.
    /// </summary>
    [ComEventInterface(typeof(_IAxisMediaControlEvents), typeof(_IAxisMediaControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAxisMediaControlEvents_Event
    {
        /// <summary>
        /// The events are listed in the same order as the sink helper's delegate fields and the
        /// provider's accessor pairs.
        /// </summary>
        event _IAxisMediaControlEvents_OnErrorEventHandler OnError;
        event _IAxisMediaControlEvents_OnNewImageEventHandler OnNewImage;
        event _IAxisMediaControlEvents_OnClickEventHandler OnClick;
        event _IAxisMediaControlEvents_OnDoubleClickEventHandler OnDoubleClick;
        event _IAxisMediaControlEvents_OnMouseDownEventHandler OnMouseDown;
        event _IAxisMediaControlEvents_OnMouseUpEventHandler OnMouseUp;
        event _IAxisMediaControlEvents_OnMouseMoveEventHandler OnMouseMove;
        event _IAxisMediaControlEvents_OnStatusChangeEventHandler OnStatusChange;
        event _IAxisMediaControlEvents_OnJoyDownEventHandler OnJoyDown;
        event _IAxisMediaControlEvents_OnJoyUpEventHandler OnJoyUp;
        event _IAxisMediaControlEvents_OnMouseWheelEventHandler OnMouseWheel;
        event _IAxisMediaControlEvents_OnUserWindowChangedEventHandler OnUserWindowChanged;
        event _IAxisMediaControlEvents_OnUserObjectChangedEventHandler OnUserObjectChanged;
        event _IAxisMediaControlEvents_OnKeyDownEventHandler OnKeyDown;
        event _IAxisMediaControlEvents_OnKeyUpEventHandler OnKeyUp;
        event _IAxisMediaControlEvents_OnNewVideoSizeEventHandler OnNewVideoSize;
    }
}

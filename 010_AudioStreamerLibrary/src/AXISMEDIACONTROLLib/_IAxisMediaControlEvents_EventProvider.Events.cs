/*
 * Implements all sixteen events of _IAxisMediaControlEvents_Event explicitly, each forwarding its
 * handler to an add_ or remove_ method of the provider. Finalize tears down the connection-point
 * state under a lock on the provider. It unadvises each sink helper in m_aEventSinkHelpers by its
 * cookie, then releases the connection point, and clears both fields so a later call returns at
 * once.
 */
using System.Runtime.InteropServices;

namespace AXISMEDIACONTROLLib
{
    /// <summary>
    /// The events of _IAxisMediaControlEvents_Event, each joined to its add_ and remove_ method,
    /// and the clean-up that Dispose calls.
    /// </summary>
    sealed internal partial class _IAxisMediaControlEvents_EventProvider
    {
        /// <summary>
        /// Because the events are implemented explicitly, they can be reached only through the
        /// interface type; every accessor below hands its delegate unchanged to the matching add_
        /// or remove_ method.
        /// </summary>
        event _IAxisMediaControlEvents_OnErrorEventHandler _IAxisMediaControlEvents_Event.OnError
        {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }

        event _IAxisMediaControlEvents_OnNewImageEventHandler _IAxisMediaControlEvents_Event.OnNewImage
        {
            add { add_OnNewImage(value); }
            remove { remove_OnNewImage(value); }
        }

        event _IAxisMediaControlEvents_OnClickEventHandler _IAxisMediaControlEvents_Event.OnClick
        {
            add { add_OnClick(value); }
            remove { remove_OnClick(value); }
        }

        event _IAxisMediaControlEvents_OnDoubleClickEventHandler _IAxisMediaControlEvents_Event.OnDoubleClick
        {
            add { add_OnDoubleClick(value); }
            remove { remove_OnDoubleClick(value); }
        }

        event _IAxisMediaControlEvents_OnMouseDownEventHandler _IAxisMediaControlEvents_Event.OnMouseDown
        {
            add { add_OnMouseDown(value); }
            remove { remove_OnMouseDown(value); }
        }

        event _IAxisMediaControlEvents_OnMouseUpEventHandler _IAxisMediaControlEvents_Event.OnMouseUp
        {
            add { add_OnMouseUp(value); }
            remove { remove_OnMouseUp(value); }
        }

        event _IAxisMediaControlEvents_OnMouseMoveEventHandler _IAxisMediaControlEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        event _IAxisMediaControlEvents_OnStatusChangeEventHandler _IAxisMediaControlEvents_Event.OnStatusChange
        {
            add { add_OnStatusChange(value); }
            remove { remove_OnStatusChange(value); }
        }

        event _IAxisMediaControlEvents_OnJoyDownEventHandler _IAxisMediaControlEvents_Event.OnJoyDown
        {
            add { add_OnJoyDown(value); }
            remove { remove_OnJoyDown(value); }
        }

        event _IAxisMediaControlEvents_OnJoyUpEventHandler _IAxisMediaControlEvents_Event.OnJoyUp
        {
            add { add_OnJoyUp(value); }
            remove { remove_OnJoyUp(value); }
        }

        event _IAxisMediaControlEvents_OnMouseWheelEventHandler _IAxisMediaControlEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        event _IAxisMediaControlEvents_OnUserWindowChangedEventHandler _IAxisMediaControlEvents_Event.OnUserWindowChanged
        {
            add { add_OnUserWindowChanged(value); }
            remove { remove_OnUserWindowChanged(value); }
        }

        event _IAxisMediaControlEvents_OnUserObjectChangedEventHandler _IAxisMediaControlEvents_Event.OnUserObjectChanged
        {
            add { add_OnUserObjectChanged(value); }
            remove { remove_OnUserObjectChanged(value); }
        }

        event _IAxisMediaControlEvents_OnKeyDownEventHandler _IAxisMediaControlEvents_Event.OnKeyDown
        {
            add { add_OnKeyDown(value); }
            remove { remove_OnKeyDown(value); }
        }

        event _IAxisMediaControlEvents_OnKeyUpEventHandler _IAxisMediaControlEvents_Event.OnKeyUp
        {
            add { add_OnKeyUp(value); }
            remove { remove_OnKeyUp(value); }
        }

        event _IAxisMediaControlEvents_OnNewVideoSizeEventHandler _IAxisMediaControlEvents_Event.OnNewVideoSize
        {
            add { add_OnNewVideoSize(value); }
            remove { remove_OnNewVideoSize(value); }
        }

        /// <summary>Unadvises every sink that is still connected.</summary>
        public void Finalize()
        {
            // The lock makes a teardown finish before another one on the same provider starts, so
            // the second caller finds the connection point already null.
            lock (this)
            {
                // The field is null after an earlier teardown, which makes a repeated call do
                // nothing.
                if (m_ConnectionPoint == null)
                    return;

                // Each helper's cookie identifies its own sink on the connection point.
                foreach (_IAxisMediaControlEvents_SinkHelper EventHelper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

                // The connection point is released only after all sinks are unadvised, because
                // Unadvise is called on it.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // Clearing the list drops the provider's references to the helpers.
                m_aEventSinkHelpers = null;
            }
        }
    }
}

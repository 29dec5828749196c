/*
 * Receives the Axis Media Control's callbacks as an implementation of _IAxisMediaControlEvents and
 * passes each one to its delegate field when that field is set; a callback whose field is null
 * does nothing. There is one field for each of the sixteen events, and m_dwCookie is the value the
 * event provider passes to Unadvise when it disconnects the sink. With ClassInterfaceType.None,
 * COM sees only the event interface and no generated class interface.
 */
using System.Runtime.InteropServices;

namespace AXISMEDIACONTROLLib
{
    /// <summary>
    /// The sink that the event provider advises on the control's connection point: it calls the
    /// one delegate that its add_ method set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAxisMediaControlEvents_SinkHelper : _IAxisMediaControlEvents
    {
        /// <summary>
        /// This is the cookie the provider hands to Unadvise when it tears the sinks down.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The fields are public so the provider can set them, and a field left null turns its
        /// callback into a no-op.
        /// </summary>
        public _IAxisMediaControlEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IAxisMediaControlEvents_OnNewImageEventHandler m_OnNewImageDelegate;
        public _IAxisMediaControlEvents_OnClickEventHandler m_OnClickDelegate;
        public _IAxisMediaControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        public _IAxisMediaControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public _IAxisMediaControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public _IAxisMediaControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public _IAxisMediaControlEvents_OnStatusChangeEventHandler m_OnStatusChangeDelegate;
        public _IAxisMediaControlEvents_OnJoyDownEventHandler m_OnJoyDownDelegate;
        public _IAxisMediaControlEvents_OnJoyUpEventHandler m_OnJoyUpDelegate;
        public _IAxisMediaControlEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        public _IAxisMediaControlEvents_OnUserWindowChangedEventHandler m_OnUserWindowChangedDelegate;
        public _IAxisMediaControlEvents_OnUserObjectChangedEventHandler m_OnUserObjectChangedDelegate;
        public _IAxisMediaControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public _IAxisMediaControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public _IAxisMediaControlEvents_OnNewVideoSizeEventHandler m_OnNewVideoSizeDelegate;

        public void OnError(int theErrorCode, string theErrorInfo)
        {
            if (m_OnErrorDelegate != null)
                m_OnErrorDelegate(theErrorCode, theErrorInfo);
        }

        public void OnNewImage()
        {
            if (m_OnNewImageDelegate != null)
                m_OnNewImageDelegate();
        }

        public void OnClick(int X, int Y)
        {
            if (m_OnClickDelegate != null)
                m_OnClickDelegate(X, Y);
        }

        public void OnDoubleClick(int nButton, int nShiftState, int fX, int fY)
        {
            if (m_OnDoubleClickDelegate != null)
                m_OnDoubleClickDelegate(nButton, nShiftState, fX, fY);
        }

        public void OnMouseDown(int nButton, int nShiftState, int fX, int fY)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate(nButton, nShiftState, fX, fY);
        }

        public void OnMouseUp(int nButton, int nShiftState, int fX, int fY)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate(nButton, nShiftState, fX, fY);
        }

        public void OnMouseMove(int nButton, int nShiftState, int fX, int fY)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate(nButton, nShiftState, fX, fY);
        }

        public void OnStatusChange(int theNewStatus, int theOldStatus)
        {
            if (m_OnStatusChangeDelegate != null)
                m_OnStatusChangeDelegate(theNewStatus, theOldStatus);
        }

        public void OnJoyDown(int nButton)
        {
            if (m_OnJoyDownDelegate != null)
                m_OnJoyDownDelegate(nButton);
        }

        public void OnJoyUp(int nButton)
        {
            if (m_OnJoyUpDelegate != null)
                m_OnJoyUpDelegate(nButton);
        }

        public void OnMouseWheel(int nShiftState, int Delta, int fX, int fY)
        {
            if (m_OnMouseWheelDelegate != null)
                m_OnMouseWheelDelegate(nShiftState, Delta, fX, fY);
        }

        /// <summary>
        /// The window id arrives as a short, unlike the int ids of the other callbacks, and is
        /// passed on unchanged.
        /// </summary>
        public void OnUserWindowChanged(short theID, int theXPos, int theYPos, int theWidth, int theHeight, int theState, bool isForced)
        {
            if (m_OnUserWindowChangedDelegate != null)
                m_OnUserWindowChangedDelegate(theID, theXPos, theYPos, theWidth, theHeight, theState, isForced);
        }

        public void OnUserObjectChanged(int theID, int theType, string theData, string theName, int theColor1, int theColor2, int theFlags, int theState, bool isForced)
        {
            if (m_OnUserObjectChangedDelegate != null)
                m_OnUserObjectChangedDelegate(theID, theType, theData, theName, theColor1, theColor2, theFlags, theState, isForced);
        }

        /// <summary>
        /// Handled must be assigned on every path, so it starts as false, which the control
        /// receives when no delegate is set; with a delegate, the control receives the value that
        /// delegate writes.
        /// </summary>
        public void OnKeyDown(uint KeyCode, int Flags, out bool Handled)
        {
            Handled = false;
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate(KeyCode, Flags, out Handled);
        }

        /// <summary>
        /// Works the same way as OnKeyDown: false when no delegate is set, otherwise the delegate's
        /// value.
        /// </summary>
        public void OnKeyUp(uint KeyCode, int Flags, out bool Handled)
        {
            Handled = false;
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate(KeyCode, Flags, out Handled);
        }

        /// <summary>
        /// The new width and height are passed straight through to the delegate.
        /// </summary>
        public void OnNewVideoSize(int theWidth, int theHeight)
        {
            if (m_OnNewVideoSizeDelegate != null)
                m_OnNewVideoSizeDelegate(theWidth, theHeight);
        }
    }
}

/*
 * Argument holders for the events raised by the Axis media control. Each constructor only copies
 * its parameters into public fields of the same names, in the order the constructor takes them.
 * The fields are writable, so code that receives one of these objects can read or change any
 * value.
 */
namespace AxAXISMEDIACONTROLLib
{
    // The arguments of the Axis media control's events, one class an event, one field a parameter.

    public class _IAxisMediaControlEvents_OnErrorEvent
    {
        /// <summary>
        /// The error code and its text, kept as passed; nothing here maps the code to a message.
        /// </summary>
        public int theErrorCode;
        public string theErrorInfo;

        public _IAxisMediaControlEvents_OnErrorEvent(int theErrorCode, string theErrorInfo)
        {
            this.theErrorCode = theErrorCode;
            this.theErrorInfo = theErrorInfo;
        }
    }

    /// <summary>
    /// The click position comes as two ints, x first and y second.
    /// </summary>
    public class _IAxisMediaControlEvents_OnClickEvent
    {
        public int x;
        public int y;

        public _IAxisMediaControlEvents_OnClickEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same four fields as the mouse down, up and move events, in the same constructor order:
    /// nButton, nShiftState, fX, fY.
    /// </summary>
    public class _IAxisMediaControlEvents_OnDoubleClickEvent
    {
        public int nButton;
        public int nShiftState;
        public int fX;
        public int fY;

        public _IAxisMediaControlEvents_OnDoubleClickEvent(int nButton, int nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class _IAxisMediaControlEvents_OnMouseDownEvent
    {
        public int nButton;
        public int nShiftState;
        public int fX;
        public int fY;

        public _IAxisMediaControlEvents_OnMouseDownEvent(int nButton, int nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class _IAxisMediaControlEvents_OnMouseUpEvent
    {
        public int nButton;
        public int nShiftState;
        public int fX;
        public int fY;

        public _IAxisMediaControlEvents_OnMouseUpEvent(int nButton, int nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class _IAxisMediaControlEvents_OnMouseMoveEvent
    {
        public int nButton;
        public int nShiftState;
        public int fX;
        public int fY;

        public _IAxisMediaControlEvents_OnMouseMoveEvent(int nButton, int nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    /// <summary>
    /// The new status comes first and the old second, so a handler can compare the two to see the
    /// change.
    /// </summary>
    public class _IAxisMediaControlEvents_OnStatusChangeEvent
    {
        public int theNewStatus;
        public int theOldStatus;

        public _IAxisMediaControlEvents_OnStatusChangeEvent(int theNewStatus, int theOldStatus)
        {
            this.theNewStatus = theNewStatus;
            this.theOldStatus = theOldStatus;
        }
    }

    /// <summary>
    /// The joy down and joy up events carry only nButton.
    /// </summary>
    public class _IAxisMediaControlEvents_OnJoyDownEvent
    {
        public int nButton;

        public _IAxisMediaControlEvents_OnJoyDownEvent(int nButton)
        {
            this.nButton = nButton;
        }
    }

    public class _IAxisMediaControlEvents_OnJoyUpEvent
    {
        public int nButton;

        public _IAxisMediaControlEvents_OnJoyUpEvent(int nButton)
        {
            this.nButton = nButton;
        }
    }

    /// <summary>
    /// Unlike the other mouse events, this one has no nButton; delta is the second constructor
    /// argument, between nShiftState and the position.
    /// </summary>
    public class _IAxisMediaControlEvents_OnMouseWheelEvent
    {
        public int nShiftState;
        public int delta;
        public int fX;
        public int fY;

        public _IAxisMediaControlEvents_OnMouseWheelEvent(int nShiftState, int delta, int fX, int fY)
        {
            this.nShiftState = nShiftState;
            this.delta = delta;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class _IAxisMediaControlEvents_OnUserWindowChangedEvent
    {
        /// <summary>
        /// theID is a short here, while the user object event's theID is an int.
        /// </summary>
        public short theID;
        public int theXPos;
        public int theYPos;
        public int theWidth;
        public int theHeight;
        public int theState;
        public bool isForced;

        public _IAxisMediaControlEvents_OnUserWindowChangedEvent(short theID, int theXPos, int theYPos, int theWidth, int theHeight, int theState, bool isForced)
        {
            this.theID = theID;
            this.theXPos = theXPos;
            this.theYPos = theYPos;
            this.theWidth = theWidth;
            this.theHeight = theHeight;
            this.theState = theState;
            this.isForced = isForced;
        }
    }

    /// <summary>
    /// Nine values, from theID through isForced, copied in the order given to the constructor.
    /// </summary>
    public class _IAxisMediaControlEvents_OnUserObjectChangedEvent
    {
        public int theID;
        public int theType;
        public string theData;
        public string theName;
        public int theColor1;
        public int theColor2;
        public int theFlags;
        public int theState;
        public bool isForced;

        public _IAxisMediaControlEvents_OnUserObjectChangedEvent(int theID, int theType, string theData, string theName, int theColor1, int theColor2, int theFlags, int theState, bool isForced)
        {
            this.theID = theID;
            this.theType = theType;
            this.theData = theData;
            this.theName = theName;
            this.theColor1 = theColor1;
            this.theColor2 = theColor2;
            this.theFlags = theFlags;
            this.theState = theState;
            this.isForced = isForced;
        }
    }

    public class _IAxisMediaControlEvents_OnKeyDownEvent
    {
        /// <summary>
        /// keyCode is unsigned here, while flags is a signed int.
        /// </summary>
        public uint keyCode;
        public int flags;
        /// <summary>
        /// handled starts as the value passed in; being a public field, it can be overwritten on
        /// this object.
        /// </summary>
        public bool handled;

        public _IAxisMediaControlEvents_OnKeyDownEvent(uint keyCode, int flags, bool handled)
        {
            this.keyCode = keyCode;
            this.flags = flags;
            this.handled = handled;
        }
    }

    public class _IAxisMediaControlEvents_OnKeyUpEvent
    {
        public uint keyCode;
        public int flags;
        public bool handled;

        public _IAxisMediaControlEvents_OnKeyUpEvent(uint keyCode, int flags, bool handled)
        {
            this.keyCode = keyCode;
            this.flags = flags;
            this.handled = handled;
        }
    }

    /// <summary>
    /// The new width comes first and the height second.
    /// </summary>
    public class _IAxisMediaControlEvents_OnNewVideoSizeEvent
    {
        public int theWidth;
        public int theHeight;

        public _IAxisMediaControlEvents_OnNewVideoSizeEvent(int theWidth, int theHeight)
        {
            this.theWidth = theWidth;
            this.theHeight = theHeight;
        }
    }
}

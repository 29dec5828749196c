/*
 * Declares a COM-imported class through which managed code drives a media control object. The
 * runtime creates the COM object from the class GUID. Each extern method has no managed body, so
 * each call is forwarded to the object through the interfaces the class implements. Arguments are
 * marshaled by their attributes: strings as BSTRs and object parameters as VARIANTs. No method
 * preserves its signature, so a failing HRESULT from the object surfaces as an exception. The
 * events at the end are tied to the object's event source interface, so handlers attached to them
 * receive its callbacks.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Security.Permissions;
using AxHost = System.Windows.Forms.AxHost;
using System;
using System.Runtime.InteropServices.ComTypes;

namespace AXISMEDIACONTROLLib {
    /// <summary>
    /// The value 2 is the FCanCreate flag, which marks the class as creatable.
    /// ClassInterfaceType.None means no class interface is generated, so clients reach the object
    /// only through its implemented interfaces. The source-interface list below ends in a null
    /// character, which terminates that list.
    /// </summary>
    [TypeLibType((short)2)]
    [Guid("745395C8-D0E1-4227-8586-624CA9A10A8D")]
    [ComSourceInterfaces("AXISMEDIACONTROLLib._IAxisMediaControlEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AxisMediaControlClass : IAxisMediaControl, AxisMediaControl, _IAxisMediaControlEvents_Event {

        /// <summary>
        /// DispId gives the dispatch identifier used when the member is called late-bound through
        /// IDispatch. InternalCall with the Runtime code type means the runtime supplies the call
        /// stub instead of a managed body.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Play();

        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Stop();

        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TogglePause();

        /// <summary>
        /// theFile goes across as a BSTR, and a null string is sent as a null BSTR.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StartRecord([In][MarshalAs(UnmanagedType.BStr)] string theFile);

        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StopRecord();

        /// <summary>
        /// theBuffer is marshaled back as a VARIANT and unwrapped into the managed object its type
        /// maps to, and theBufferSize is reported separately. Both are out, so callers need not
        /// initialise them.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetCurrentImage([In] int theFormat, [Out][MarshalAs(UnmanagedType.Struct)] out object theBuffer, out int theBufferSize);

        /// <summary>
        /// Unlike GetCurrentImage, nothing comes back here: theFormat and theFile both go in only.
        /// </summary>
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveCurrentImage([In] int theFormat, [In][MarshalAs(UnmanagedType.BStr)] string theFile);

        /// <summary>
        /// The attribute order here differs from the neighbouring members but has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(118)]
        public virtual extern void AudioTransmitStart();

        /// <summary>
        /// Receive and transmit each have a start and a stop member, and none of the four takes
        /// arguments.
        /// </summary>
        [DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AudioReceiveStart();

        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AudioReceiveStop();

        [DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AudioTransmitStop();

        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StartRecordMedia([In][MarshalAs(UnmanagedType.BStr)] string theFile, [In] int theFlags, [In][MarshalAs(UnmanagedType.BStr)] string theMediaTypes);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(123)]
        public virtual extern void StopRecordMedia();

        [DispId(124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StartTransmitMedia([In][MarshalAs(UnmanagedType.BStr)] string theFile, [In] int theFlags);

        [DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StopTransmitMedia();

        /// <summary>
        /// Both parameters are by ref, so the COM side receives pointers: one to a VARIANT for
        /// theImage and one to an int for theSize. The In attribute marks both as input.
        /// </summary>
        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetImage([In][MarshalAs(UnmanagedType.Struct)] ref object theImage, [In] ref int theSize);

        /// <summary>
        /// Takes three duration and interval pairs, numbered 1 to 3, plus infiniteMode. As a COM
        /// interop bool, infiniteMode is marshaled by default as VARIANT_BOOL.
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetReconnectionStrategy([In] int theDuration1, [In] int theConnectionInterval1, [In] int theDuration2, [In] int theConnectionInterval2, [In] int theDuration3, [In] int theConnectionInterval3, [In] bool infiniteMode);

        /// <summary>
        /// theClsId is a string, so the class ID is passed in text form, and the four version parts
        /// come back through out ints.
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetVersion([In][MarshalAs(UnmanagedType.BStr)] string theClsId, out int major, out int minor, out int build, out int revision);

        /// <summary>
        /// theID is a 16-bit short here and in GetUserWindow and RemoveUserWindow. The user-object
        /// members take a 32-bit int ID instead.
        /// </summary>
        [DispId(139)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetUserWindow([In] short theID, [In][MarshalAs(UnmanagedType.BStr)] string theName, [In] int theXPos, [In] int theYPos, [In] int theWidth, [In] int theHeight, [In] int theColor, [In] int theOpacity, [In] int theFlags);

        /// <summary>
        /// Returns void, so no window data comes back from this call itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(140)]
        public virtual extern void GetUserWindow([In] short theID);

        [DispId(141)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveUserWindow([In] short theID);

        /// <summary>
        /// Returns a single part as the method result, unlike GetVersion, which uses out
        /// parameters. Without PreserveSig, the COM retval becomes this int.
        /// </summary>
        [DispId(142)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetVersionPart([In][MarshalAs(UnmanagedType.BStr)] string theClsId, [In] int thePartIndex);

        /// <summary>
        /// BeginUserObject and EndUserObject share the int ID, and SetUserObject adds a theData
        /// string to this same parameter set.
        /// </summary>
        [DispId(153)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginUserObject([In] int theID, [In] int theType, [In][MarshalAs(UnmanagedType.BStr)] string theName, [In] int theColor1, [In] int theColor2, [In] int theNumPointsLimit, [In] int theFlags);

        [DispId(154)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EndUserObject([In] int theID);

        [DispId(155)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetUserObject([In] int theID, [In] int theType, [In][MarshalAs(UnmanagedType.BStr)] string theData, [In][MarshalAs(UnmanagedType.BStr)] string theName, [In] int theColor1, [In] int theColor2, [In] int theNumPointsLimit, [In] int theFlags);

        [DispId(156)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetUserObject([In] int theID);

        [DispId(157)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveUserObject([In] int theID);

        /// <summary>
        /// The username and password go as BSTRs alongside the URL, while theIndex and theHttpPort
        /// are plain ints.
        /// </summary>
        [DispId(158)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetAdditionalMediaSource([In][MarshalAs(UnmanagedType.BStr)] string theURL, [In][MarshalAs(UnmanagedType.BStr)] string theMediaUsername, [In][MarshalAs(UnmanagedType.BStr)] string theMediaPassword, [In] int theIndex, [In] int theHttpPort);

        /// <summary>
        /// Each of the three positions is split into Low and High int arguments, six in all.
        /// </summary>
        [DispId(162)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetPositions32([In] int theCurrentPositionLow, [In] int theCurrentPositionHigh, [In] int theStartPositionLow, [In] int theStartPositionHigh, [In] int theStopPositionLow, [In] int theStopPositionHigh);

        // The events of _IAxisMediaControlEvents_Event; the runtime joins them to the event provider.
        public virtual extern event _IAxisMediaControlEvents_OnErrorEventHandler OnError;
        public virtual extern event _IAxisMediaControlEvents_OnNewImageEventHandler OnNewImage;
        public virtual extern event _IAxisMediaControlEvents_OnClickEventHandler OnClick;
        public virtual extern event _IAxisMediaControlEvents_OnDoubleClickEventHandler OnDoubleClick;
        public virtual extern event _IAxisMediaControlEvents_OnMouseDownEventHandler OnMouseDown;
        public virtual extern event _IAxisMediaControlEvents_OnMouseUpEventHandler OnMouseUp;
        public virtual extern event _IAxisMediaControlEvents_OnMouseMoveEventHandler OnMouseMove;
        public virtual extern event _IAxisMediaControlEvents_OnStatusChangeEventHandler OnStatusChange;
        public virtual extern event _IAxisMediaControlEvents_OnJoyDownEventHandler OnJoyDown;
        public virtual extern event _IAxisMediaControlEvents_OnJoyUpEventHandler OnJoyUp;
        public virtual extern event _IAxisMediaControlEvents_OnMouseWheelEventHandler OnMouseWheel;
        public virtual extern event _IAxisMediaControlEvents_OnUserWindowChangedEventHandler OnUserWindowChanged;
        public virtual extern event _IAxisMediaControlEvents_OnUserObjectChangedEventHandler OnUserObjectChanged;
        public virtual extern event _IAxisMediaControlEvents_OnKeyDownEventHandler OnKeyDown;
        public virtual extern event _IAxisMediaControlEvents_OnKeyUpEventHandler OnKeyUp;
        public virtual extern event _IAxisMediaControlEvents_OnNewVideoSizeEventHandler OnNewVideoSize;
    }
}

#pragma warning disable 108

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AXISMEDIACONTROLLib
{
    /// <summary>
    /// The Guid is the interface identifier the runtime queries for. Because the interface is dual,
    /// declaration order fixes the vtable slots used for early-bound calls, so members must not be
    /// reordered, inserted or removed. Late-bound calls go through IDispatch using each DispId
    /// instead.
    /// </summary>
    [Guid("19722801-5830-4EC4-BD69-C3CF70776E0E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAxisMediaControl
    {
        /// <summary>
        /// InternalCall marks the method as having no managed body, and the runtime dispatches the
        /// call to the COM object. Since PreserveSig is not set, a failing HRESULT surfaces as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void Play();

        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        void TogglePause();

        /// <summary>
        /// The path is marshaled as a BSTR, and StopRecord ends what this starts.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartRecord([In] [MarshalAs(UnmanagedType.BStr)] string theFile);

        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopRecord();

        /// <summary>
        /// theBuffer comes back as a VARIANT converted to object, with its size reported separately
        /// through theBufferSize. The meaning of theFormat is defined by the control, not here.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCurrentImage([In] int theFormat, [MarshalAs(UnmanagedType.Struct)] out object theBuffer, out int theBufferSize);

        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveCurrentImage([In] int theFormat, [In] [MarshalAs(UnmanagedType.BStr)] string theFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        void AudioTransmitStart();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        void AudioReceiveStart();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        void AudioReceiveStop();

        [DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AudioTransmitStop();

        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartRecordMedia([In] [MarshalAs(UnmanagedType.BStr)] string theFile, [In] int theFlags, [In] [MarshalAs(UnmanagedType.BStr)] string theMediaTypes);

        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopRecordMedia();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        void StartTransmitMedia([In] [MarshalAs(UnmanagedType.BStr)] string theFile, [In] int theFlags);

        [DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopTransmitMedia();

        /// <summary>
        /// Both arguments are passed by reference, so the image travels as a VARIANT and the
        /// control may write back through either one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(128)]
        void SetImage([In] [MarshalAs(UnmanagedType.Struct)] ref object theImage, [In] ref int theSize);

        /// <summary>
        /// Takes three duration and connection-interval pairs, in order, plus infiniteMode. As a
        /// COM interop parameter, the bool is marshaled as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(129)]
        void SetReconnectionStrategy([In] int theDuration1, [In] int theConnectionInterval1, [In] int theDuration2, [In] int theConnectionInterval2, [In] int theDuration3, [In] int theConnectionInterval3, [In] bool infiniteMode);

        /// <summary>
        /// Returns all four version parts of the component named by theClsId through out arguments.
        /// GetVersionPart below returns only the one part selected by thePartIndex.
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVersion([In] [MarshalAs(UnmanagedType.BStr)] string theClsId, out int major, out int minor, out int build, out int revision);

        /// <summary>
        /// User windows are addressed by a short theID, and the same short ID type comes back in
        /// OnUserWindowChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        void SetUserWindow([In] short theID, [In] [MarshalAs(UnmanagedType.BStr)] string theName, [In] int theXPos, [In] int theYPos, [In] int theWidth, [In] int theHeight, [In] int theColor, [In] int theOpacity, [In] int theFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(140)]
        void GetUserWindow([In] short theID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(141)]
        void RemoveUserWindow([In] short theID);

        [DispId(142)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetVersionPart([In] [MarshalAs(UnmanagedType.BStr)] string theClsId, [In] int thePartIndex);

        /// <summary>
        /// User objects use an int theID rather than the short ID of user windows. BeginUserObject
        /// and EndUserObject both take that ID, and OnUserObjectChanged reports changes with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(153)]
        void BeginUserObject([In] int theID, [In] int theType, [In] [MarshalAs(UnmanagedType.BStr)] string theName, [In] int theColor1, [In] int theColor2, [In] int theNumPointsLimit, [In] int theFlags);

        [DispId(154)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndUserObject([In] int theID);

        /// <summary>
        /// Unlike BeginUserObject, this call also carries the object's content in theData,
        /// marshaled as a BSTR.
        /// </summary>
        [DispId(155)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserObject([In] int theID, [In] int theType, [In] [MarshalAs(UnmanagedType.BStr)] string theData, [In] [MarshalAs(UnmanagedType.BStr)] string theName, [In] int theColor1, [In] int theColor2, [In] int theNumPointsLimit, [In] int theFlags);

        [DispId(156)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUserObject([In] int theID);

        [DispId(157)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveUserObject([In] int theID);

        /// <summary>
        /// The URL and both credential strings are each marshaled as a BSTR, alongside the int
        /// theIndex and theHttpPort.
        /// </summary>
        [DispId(158)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAdditionalMediaSource([In] [MarshalAs(UnmanagedType.BStr)] string theURL, [In] [MarshalAs(UnmanagedType.BStr)] string theMediaUsername, [In] [MarshalAs(UnmanagedType.BStr)] string theMediaPassword, [In] int theIndex, [In] int theHttpPort);

        /// <summary>
        /// Each of the three positions is split across a Low and a High int argument.
        /// </summary>
        [DispId(162)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPositions32([In] int theCurrentPositionLow, [In] int theCurrentPositionHigh, [In] int theStartPositionLow, [In] int theStartPositionHigh, [In] int theStopPositionLow, [In] int theStopPositionHigh);
    }

    /// <summary>
    /// Declared as a pure dispinterface, so the control raises events through IDispatch::Invoke. A
    /// sink is matched by DispId, not by member order or name, and the ids here run from 1 to 16.
    /// </summary>
    [Guid("0997C74D-3ACE-4F31-99EC-47BC525E2382")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IAxisMediaControlEvents
    {
        /// <summary>
        /// PreserveSig keeps the declared void signature with no HRESULT translation, and every
        /// event member here uses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnError(int theErrorCode, [MarshalAs(UnmanagedType.BStr)] string theErrorInfo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnNewImage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnClick([In] int X, [In] int Y);

        /// <summary>
        /// The four mouse button and move events share one parameter shape: button, shift state and
        /// the two coordinates, all as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnDoubleClick(int nButton, int nShiftState, int fX, int fY);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnMouseDown(int nButton, int nShiftState, int fX, int fY);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnMouseUp(int nButton, int nShiftState, int fX, int fY);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnMouseMove(int nButton, int nShiftState, int fX, int fY);

        /// <summary>
        /// Both the new and the old status are passed, so a handler can react to the transition
        /// rather than only to the current state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnStatusChange(int theNewStatus, int theOldStatus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OnJoyDown(int nButton);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void OnJoyUp(int nButton);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void OnMouseWheel(int nShiftState, int Delta, int fX, int fY);

        /// <summary>
        /// OnUserWindowChanged and OnUserObjectChanged both end with theState and isForced. They
        /// carry the same ID types as the matching Set methods on IAxisMediaControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void OnUserWindowChanged(short theID, int theXPos, int theYPos, int theWidth, int theHeight, int theState, bool isForced);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        void OnUserObjectChanged(int theID, int theType, [MarshalAs(UnmanagedType.BStr)] string theData, [MarshalAs(UnmanagedType.BStr)] string theName, int theColor1, int theColor2, int theFlags, int theState, bool isForced);

        /// <summary>
        /// Handled is an out parameter, so the sink must assign it before returning. This passes a
        /// value back to the control for each key event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void OnKeyDown(uint KeyCode, int Flags, out bool Handled);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        void OnKeyUp(uint KeyCode, int Flags, out bool Handled);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        void OnNewVideoSize(int theWidth, int theHeight);
    }

    /// <summary>
    /// Each delegate below repeats one event method's parameter list, including its In and
    /// MarshalAs attributes, and is hidden from COM with ComVisible(false). Changing an event
    /// signature means changing its delegate to match.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnClickEventHandler([In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnDoubleClickEventHandler(int nButton, int nShiftState, int fX, int fY);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnErrorEventHandler(int theErrorCode, [MarshalAs(UnmanagedType.BStr)] string theErrorInfo);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnJoyDownEventHandler(int nButton);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnJoyUpEventHandler(int nButton);

    /// <summary>
    /// The key handlers keep the out bool Handled, so any method bound to them must assign Handled
    /// on every path.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnKeyDownEventHandler(uint KeyCode, int Flags, out bool Handled);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnKeyUpEventHandler(uint KeyCode, int Flags, out bool Handled);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseDownEventHandler(int nButton, int nShiftState, int fX, int fY);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseMoveEventHandler(int nButton, int nShiftState, int fX, int fY);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseUpEventHandler(int nButton, int nShiftState, int fX, int fY);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseWheelEventHandler(int nShiftState, int Delta, int fX, int fY);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnNewImageEventHandler();

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnNewVideoSizeEventHandler(int theWidth, int theHeight);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnStatusChangeEventHandler(int theNewStatus, int theOldStatus);

    /// <summary>
    /// Carries the same nine parameters, in the same order, as OnUserObjectChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnUserObjectChangedEventHandler(int theID, int theType, [MarshalAs(UnmanagedType.BStr)] string theData, [MarshalAs(UnmanagedType.BStr)] string theName, int theColor1, int theColor2, int theFlags, int theState, bool isForced);

    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnUserWindowChangedEventHandler(short theID, int theXPos, int theYPos, int theWidth, int theHeight, int theState, bool isForced);
}

/*
 * Wraps the AxAxisMediaControl ActiveX base in a Windows Forms control that builds stream and
 * audio URLs from an address, port and media type, and re-raises the base's COM events as .NET
 * events with translated arguments. Until OnCreateControl sets created, most setters only store
 * their values; afterwards they push them into the base, rebuild URLs and restart a playing
 * stream. The reported resolution flows through updateVideoResolution and updateVideoSize into the
 * half sizes that updateOffsetCoordinates uses for centre-based mouse positions and click
 * filtering. A timer computes frames per tick and raises PropertyChanged, and stops itself when
 * nothing plays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using AxAXISMEDIACONTROLLib;
using VideoStreamerLibrary.AxisProtocol;

using CommonLibrary;
using CommonLibrary.Forms;

namespace VideoStreamerLibrary.Components
{
    /// <summary>
    /// Derives from the ActiveX wrapper and implements the seven field-group interfaces, so each
    /// get*Fields method can hand this instance to a field-type constructor. The attributes expose
    /// the class to COM through an automatic dispatch interface and put it in the designer toolbox.
    /// Many base properties are overridden only to repeat their DispId and hide them from the
    /// property grid and from designer-generated code. Others, such as MediaType, UIMode,
    /// ClientOverlay, the decoding modes and Status, are replaced with new members that use enums
    /// or local fields instead of the base's strings and ints.
    /// </summary>
    [
        DesignTimeVisible(true),
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ToolboxItem(true),
        ComVisible(true),
        DefaultEvent("Enter")
    ]
    public class VideoPanelControl : AxAxisMediaControl, 
        IAudioFieldsType, IDisplayFieldsType, IMediaFieldsType,
        IMotionDetectionFieldsType, INetworkFieldsType, IPtzFieldsType, IStatusFieldsType
    {
        #region private consts
        #region default values
        /// <summary>
        /// Default port that initializeProperties assigns to RemotePort. Because it is non-zero,
        /// updateMediaUrl appends it to the host as host:8061.
        /// </summary>
        public const int DEFAULT_VIDEO_WEB_APP_PORT = 8061;
        public const int DEFAULT_VIDEO_RTSP_PORT = 554;
        /// <summary>
        /// Public defaults with the same values that initializeProperties assigns to MediaType and
        /// UIMode.
        /// </summary>
        public const MediaTypeStringType DEFAULT_MEDIA_TYPE = MediaTypeStringType.mjpeg;
        public const UiModeStringType DEFAULT_AMC_UIMODE = UiModeStringType.ptz_relative;

        /// <summary>
        /// Fallback resolution. It is used at construction and whenever the control reports a zero
        /// width or height, so AspectRatio (704/480, about 1.4667) always has a non-zero divisor.
        /// </summary>
        private const int DEFAULT_AXIS_RESOLUTION_HORIZONTAL = 704;
        private const int DEFAULT_AXIS_RESOLUTION_VERTICAL = 480;

        /// <summary>
        /// Pixel heights of the base control's toolbar and status bar. getVideoPanelHeight
        /// subtracts them to find the area left for video, and GetPreferredSize adds them back.
        /// With both bars shown, a 600-pixel-high control leaves 600 - 35 - 22 = 543 pixels of
        /// picture.
        /// </summary>
        private const int AMC_TOOL_BAR_HEIGHT = 35;
        private const int AMC_STATUS_BAR_HEIGHT = 22;

        /// <summary>
        /// Initial description, assigned straight to the field by initializeProperties without
        /// going through setDeviceDescription, with AudioReceiveSupported set to false alongside
        /// it.
        /// </summary>
        private const string DEFAULT_DEVICE_DESCRIPTION = "Video Stream";

        /// <summary>
        /// Tick interval in milliseconds. uiUpdateTimer_Tick also divides by this constant over
        /// 1000, so frames per tick are read as frames per second. A value below 1000 makes that
        /// integer divisor zero, and the tick's catch block then reports 0.
        /// </summary>
        private const int DEFAULT_UI_UPDATE_TIMER_INTERVAL = 1000; // 1000 ms
        #endregion

        #region constant values 
        private const string OVERLAY_LHS_PADDING = "     "; // 5 leading spaces

        /// <summary>
        /// Flag word passed unchanged to SetUserWindow by ShowOverlay.
        /// </summary>
        private const int OVERLAY_FLAGS = 84;

        /// <summary>
        /// Colour integers keep red in the lowest byte and blue in the third byte, the
        /// COLORREF-style layout the control's colour parameters take.
        /// </summary>
        private const int COLOR_BLUE = (int)0x00FF0000;
        private const int COLOR_GREEN = (int)0x0000FF00;
        private const int COLOR_RED = (int)0x000000FF;
        private const int COLOR_BLACK = (int)0x00FFFFFF;
        private const int COLOR_WHITE = (int)0x00000000;

        /// <summary>
        /// COM class identifier passed to GetVersionPart for each of the four version parts read in
        /// updateVersion.
        /// </summary>
        private const string AMC_CLASS_ID = "{745395C8-D0E1-4227-8586-624CA9A10A8D}";
        #endregion
        #endregion

        #region private locals
        /// <summary>
        /// Prefix for every trace message, joined with the method name as in
        /// VideoPanelControl::Play.
        /// </summary>
        private const string className = "VideoPanelControl";

        /// <summary>
        /// Container created in InitializeComponent and disposed only on the managed disposal path.
        /// </summary>
        private IContainer components;

        private string remoteIpAddress;
        private int remotePort;
        private MediaTypeStringType mediaType;
        private UiModeStringType uiMode;
        /// <summary>
        /// Stays false until OnCreateControl runs. While it is false, most setters only store their
        /// value, and updateMediaUrl and updateAudioUrls return at once. OnCreateControl then
        /// pushes the stored values into the base control.
        /// </summary>
        private bool created;
        /// <summary>
        /// Button recorded by the last mouse-down. The click and double-click handlers reuse it
        /// when they build MouseEventArgs.
        /// </summary>
        private MouseButtons lastMouseDownButton;
        /// <summary>
        /// videoResolution is the stream's pixel size from the control, or the fallback. videoSize
        /// is the on-screen picture size after the stretch and aspect rules are applied.
        /// videoSizeHalf is videoSize halved with rounding up and serves as the bound for
        /// centre-based mouse offsets.
        /// </summary>
        private Size videoResolution;
        private Size videoSize;
        private Size videoSizeHalf;
        private bool enableContextMenu;
        private Timer uiUpdateTimer;
        /// <summary>
        /// Kept so Dispose can remove exactly the delegate that initializeProperties attached.
        /// </summary>
        private EventHandler uiUpdateTimerTickEventHandler;
        private bool rememberEachDeviceSettings;
        private bool enableStatusUpdates;
        private int lastFramesDrawn;
        /// <summary>
        /// Play starts audio receive only when this flag and AudioReceiveSupported are both true.
        /// </summary>
        private bool audioEnabled;
        private string deviceDescription;
        /// <summary>
        /// Set after a successful base.Play and cleared by a successful Stop. Play returns early
        /// while it is true and Stop returns early while it is false, so a repeated call of either
        /// is ignored.
        /// </summary>
        private bool playCommandSent;
        /// <summary>
        /// Cached colour. The BackgroundColor override returns this field instead of asking the
        /// base control, and OnCreateControl pushes it into the base.
        /// </summary>
        private int backgroundColor;

        /// <summary>
        /// The timer is stopped, unhooked and disposed on both the managed and finalizer paths, and
        /// the field is nulled so a second Dispose skips it. The components container is released
        /// only when disposing is true, and always before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (uiUpdateTimer != null)
            {
                uiUpdateTimer.Stop();
                if (uiUpdateTimerTickEventHandler != null)
                {
                    uiUpdateTimer.Tick -= uiUpdateTimerTickEventHandler;
                }
                uiUpdateTimer.Dispose();
                uiUpdateTimer = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Creates the container used by the designer pattern. The constructor calls it before
        /// initializeProperties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Runs once the window handle exists. created must be set right after
        /// base.OnCreateControl, because updateMediaUrl, updateVideoSize and getVideoPanelHeight
        /// all take their pre-creation shortcuts while it is false.
        /// </summary>
        protected override void OnCreateControl()
        {
            string strMethodName = "::OnCreateControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            base.OnCreateControl();
            this.created = true;

            // Enum names use underscores where the control's strings use hyphens, so ptz_relative
            // is sent as ptz-relative. setMediaType and setUIMode apply the same replacement.
            base.UIMode = uiMode.ToString().Replace('_', '-');
            base.MediaType = mediaType.ToString().Replace('_', '-');

            base.EnableContextMenu = this.enableContextMenu;

            // The URL is built first and the geometry second. updateVideoSize now takes its
            // created branches, which read StretchToFit, MaintainAspectRatio and the bar
            // visibility from the base control.
            updateMediaUrl();

            updateVideoSize();

            // The status timer starts even before Play. The first tick publishes PropertyChanged
            // and, since IsPlaying is still false, stops the timer again.
            uiUpdateTimer.Enabled = true;
            uiUpdateTimer.Start();

            // Reads the installed control's version into DeviceVersion. A failure is only logged.
            updateVersion();

            base.Popups = 4;

            // Pushes the colour that setBackgroundColor cached while created was false.
            base.BackgroundColor = this.backgroundColor;
        }

        /// <summary>
        /// InitializeComponent creates the container. initializeProperties then wires the events
        /// and creates the timer, all before any window handle exists.
        /// </summary>
        public VideoPanelControl()
        {
            string strMethodName = "::VideoPanelControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            InitializeComponent();

            initializeProperties();
        }

        /// <summary>
        /// Each COM event of the base is routed to a private handler, which converts the arguments
        /// and raises the matching new event of this class.
        /// </summary>
        private void initializeProperties()
        {
            string strMethodName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            base.OnClick += new _IAxisMediaControlEvents_OnClickEventHandler(base_OnClick);
            base.OnDoubleClick += new _IAxisMediaControlEvents_OnDoubleClickEventHandler(base_OnDoubleClick);
            base.OnError += new _IAxisMediaControlEvents_OnErrorEventHandler(base_OnError);
            base.OnJoyDown += new _IAxisMediaControlEvents_OnJoyDownEventHandler(base_OnJoyDown);
            base.OnJoyUp += new _IAxisMediaControlEvents_OnJoyUpEventHandler(base_OnJoyUp);
            base.OnKeyDown += new _IAxisMediaControlEvents_OnKeyDownEventHandler(base_OnKeyDown);
            base.OnKeyUp += new _IAxisMediaControlEvents_OnKeyUpEventHandler(base_OnKeyUp);
            base.OnMouseDown += new _IAxisMediaControlEvents_OnMouseDownEventHandler(base_OnMouseDown);
            base.OnMouseMove += new _IAxisMediaControlEvents_OnMouseMoveEventHandler(base_OnMouseMove);
            base.OnMouseUp += new _IAxisMediaControlEvents_OnMouseUpEventHandler(base_OnMouseUp);
            base.OnMouseWheel += new _IAxisMediaControlEvents_OnMouseWheelEventHandler(base_OnMouseWheel);
            // The new-image and new-video-size events are subscribed only on OS major version 6 or
            // later. On older systems ImageChanged and VideoSizeChanged never fire, and the
            // resolution keeps the 704x480 fallback set below.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                base.OnNewImage += new EventHandler(base_OnNewImage);
                base.OnNewVideoSize += new _IAxisMediaControlEvents_OnNewVideoSizeEventHandler(base_OnNewVideoSize);
            }
            base.OnStatusChange += new _IAxisMediaControlEvents_OnStatusChangeEventHandler(base_OnStatusChange);
            base.OnUserObjectChanged += new _IAxisMediaControlEvents_OnUserObjectChangedEventHandler(base_OnUserObjectChanged);
            base.OnUserWindowChanged += new _IAxisMediaControlEvents_OnUserWindowChangedEventHandler(base_OnUserWindowChanged);
            base.SizeChanged += new EventHandler(base_SizeChanged);

            // Cleared before the property assignments below so that each setter takes its
            // store-only path.
            this.created = false;

            // Enum names with underscores become hyphenated strings, so mpeg2_unicast becomes
            // mpeg2-unicast. This matches the strings setMediaType sends to the base control.
            this.SupportedMediaTypes = Enum.GetNames(typeof(MediaTypeStringType));
            for (int index = 0; index < this.SupportedMediaTypes.Length; index++)
            {
                if (this.SupportedMediaTypes[index].Contains('_'))
                {
                    this.SupportedMediaTypes[index] = this.SupportedMediaTypes[index].Replace('_', '-');
                }
            }

            // These assignments go through the public setters, which only store values because
            // created is false. A setter whose value already equals the field's current value does
            // not run at all.
            this.UIMode = UiModeStringType.ptz_relative;
            this.RemoteIpAddress = "0.0.0.0";
            this.RemotePort = DEFAULT_VIDEO_WEB_APP_PORT;
            this.IsPlaying = false;
            this.MediaType = MediaTypeStringType.mjpeg;
            // Initial geometry uses the fallback resolution, which gives AspectRatio 704/480,
            // about 1.4667, before any stream reports its real size.
            updateVideoResolution(DEFAULT_AXIS_RESOLUTION_HORIZONTAL, DEFAULT_AXIS_RESOLUTION_VERTICAL);
            this.videoSize = new Size();
            this.videoSizeHalf = new Size();
            this.ErrorCode = ErrorFlagsType.none;
            this.ErrorInfo = string.Empty;
            this.StatusNew = 0;
            this.Status = string.Empty;
            this.StatusOld = 0;
            this.StatusInfoOld = string.Empty;
            this.lastMouseDownButton = MouseButtons.None;
            this.audioEnabled = false;
            this.AudioReceiveSupported = false;
            this.deviceDescription = DEFAULT_DEVICE_DESCRIPTION;
            this.playCommandSent = false;

            // The timer must exist before UiUpdateTimerInterval is assigned, because that property
            // reads and writes the timer directly. It starts disabled, and OnCreateControl enables
            // it.
            uiUpdateTimer = new Timer();
            uiUpdateTimer.Enabled = false;
            uiUpdateTimerTickEventHandler = new EventHandler(uiUpdateTimer_Tick);
            uiUpdateTimer.Tick += uiUpdateTimerTickEventHandler;
            this.UiUpdateTimerInterval = DEFAULT_UI_UPDATE_TIMER_INTERVAL;
            this.enableStatusUpdates = true;
            this.lastFramesDrawn = 0;
        }

        #region public properties
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public MediaFieldsType MediaFields
        {
            // Each access builds a new MediaFieldsType from this control through its
            // IMediaFieldsType interface. The other six field-group properties follow the same
            // pattern.
            get { return getMediaFields(); }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public DisplayFieldsType DisplayFields
        {
            get { return getDisplayFields(); }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public NetworkFieldsType NetworkFields
        {
            get { return getNetworkFields(); }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public PtzFieldsType PtzFields
        {
            get { return getPtzFields(); }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public MotionDetectionFieldsType MotionDetectionFields
        {
            get { return getMotionDetectionFields(); }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public StatusFieldsType StatusFields
        {
            get { return getStatusFields(); }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public AudioFieldsType AudioFields
        {
            get { return getAudioFields(); }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public string RemoteIpAddress
        {
            get { return remoteIpAddress; }
            // Only a changed value reaches setRemoteIpAddress. Once the control is created, that
            // method rebuilds the media and audio URLs and restarts a playing stream.
            set { if (remoteIpAddress != value) { setRemoteIpAddress(value); } }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public int RemotePort
        {
            get { return remotePort; }
            // A changed port goes to setRemotePort. A value of 0 makes updateMediaUrl leave the
            // port out of the host part.
            set { if (remotePort != value) { setRemotePort(value); } }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public string DeviceVersion { get; protected set; }

        /// <summary>
        /// After creation a change is also announced through PropertyChanged. Before creation it is
        /// only stored.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public bool RememberEachDeviceSettings
        {
            get { return rememberEachDeviceSettings; }
            set { if (rememberEachDeviceSettings != value) { setRememberEachDeviceSettings(value); } }
        }

        /// <summary>
        /// Turning this off stops and disables the timer at once. Turning it on restarts the timer
        /// if it was disabled.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public bool EnableStatusUpdates
        {
            get { return enableStatusUpdates; }
            set { if (enableStatusUpdates != value) { setEnableStatusUpdatesState(value); } }
        }

        /// <summary>
        /// Names from MediaTypeStringType with underscores turned into hyphens, built once in
        /// initializeProperties.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public string[] SupportedMediaTypes { get; private set; }

        /// <summary>
        /// updateStatusInfo sets this true when a status change carries the playing bit and false
        /// when it does not, and Stop also clears it. Play does not set it, so it stays false until
        /// the control reports playing. The setters use it to decide whether to restart the stream.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public bool IsPlaying { get; private set;  }

        /// <summary>
        /// Size is a struct, so callers receive a copy and cannot change the stored resolution
        /// through this property.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public Size VideoResolution
        {
            get { return videoResolution; }
        }
        /// <summary>
        /// Width over height of VideoResolution, while AspectRatioInverse is height over width. For
        /// 1280x720 these are 1.7778 and 0.5625.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public double AspectRatio { get; private set; }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public double AspectRatioInverse { get; private set; }

        /// <summary>
        /// On-screen picture size as last computed by updateVideoSize, read by GetPreferredSize and
        /// updateOffsetCoordinates.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public Size VideoSize
        {
            get { return videoSize; }
        }

        /// <summary>
        /// Last mouse position from a base mouse event, in control pixels.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public Point MouseCoordinates { get; private set; }

        /// <summary>
        /// Mouse position relative to the centre of the picture, with X growing to the right and Y
        /// growing upwards, computed by updateOffsetCoordinates.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public Point OffsetCoordinates { get; private set; }

        /// <summary>
        /// Picture bounds in control pixels, computed by updateVideoSize at the same time as
        /// videoSize.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public Point MouseCoordinatesVideoMaximum { get; private set; }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public Point MouseCoordinatesVideoMinimum { get; private set; }

        /// <summary>
        /// Reset to none by Play and overwritten by base_OnError with the cast error code.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public ErrorFlagsType ErrorCode { get; private set; }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public string ErrorInfo { get; private set; }

        /// <summary>
        /// Raw status bit masks from the latest status change event.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public int StatusNew { get; private set;  }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public int StatusOld { get; private set; }

        /// <summary>
        /// Status text as it was before the latest status change.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public string StatusInfoOld { get; private set; }

        /// <summary>
        /// Frames drawn during the last timer tick, recomputed on each tick.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public int FramesPerSecond { get; private set; }

        /// <summary>
        /// A change rebuilds the audio URLs. Before creation updateAudioUrls returns without doing
        /// anything, and OnCreateControl does not call it. The URLs are then built only by a later
        /// change to this flag or to RemoteIpAddress.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public bool AudioEnabled
        {
            get { return this.audioEnabled; }
            set
            {
                if (audioEnabled != value)
                {
                    audioEnabled = value;
                    updateAudioUrls();
                }
            }
        }

        /// <summary>
        /// Set by setDeviceDescription and reset in initializeProperties. Play starts audio receive
        /// only when this is true.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public bool AudioReceiveSupported { get; private set; }


        /// <summary>
        /// Changes go through setDeviceDescription, which recomputes AudioReceiveSupported from the
        /// new text.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public string DeviceDescription
        {
            get { return this.deviceDescription; }
            set { if (deviceDescription != value) { setDeviceDescription(value); } }
        }

        /// <summary>
        /// Reads and writes the timer's Interval directly, so the timer must already exist. Only
        /// initializeProperties sets it. The tick's frame-rate division uses the default constant,
        /// not this value.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public int UiUpdateTimerInterval
        {
            get { return uiUpdateTimer.Interval; }
            private set { uiUpdateTimer.Interval = value; }
        }
        #endregion
        #region overridden AudioConfigURL
        /// <summary>
        /// Overrides like this one only forward to the base property. The DispId keeps the COM
        /// dispatch number, and the attributes keep the value out of the property grid and out of
        /// designer-generated code.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(60)
        ]
        public override string AudioConfigURL
        {
            get { return base.AudioConfigURL; }
            set { base.AudioConfigURL = value; }
        }
        #endregion
        #region overridden AudioFile 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(63)
        ]
        public override string AudioFile
        {
            get { return base.AudioFile; }
            set { base.AudioFile = value; }
        }
        #endregion 
        #region overridden AudioOnlyRTPDelay 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(163)
        ]
        public override int AudioOnlyRTPDelay
        {
            get { return base.AudioOnlyRTPDelay; }
            set { base.AudioOnlyRTPDelay = value; }
        }
        #endregion 
        #region overridden AudioReceiveURL 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(61)
        ]
        public override string AudioReceiveURL
        {
            get { return base.AudioReceiveURL; }
            set { base.AudioReceiveURL = value; }
        }
        #endregion 


        #region overridden AudioTransmitMute 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(64)
        ]
        public override bool AudioTransmitMute
        {
            get { return base.AudioTransmitMute; }
            set { base.AudioTransmitMute = value; }
        }
        #endregion 


        #region overridden AudioTransmitURL 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(62)
        ]
        public override string AudioTransmitURL
        {
            get { return base.AudioTransmitURL; }
            set { base.AudioTransmitURL = value; }
        }
        #endregion 


        #region overridden AudioTransmitVolume 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(65)
        ]
        public override int AudioTransmitVolume
        {
            get { return base.AudioTransmitVolume; }
            set { base.AudioTransmitVolume = value; }
        }
        #endregion 


        #region overridden AutoStart 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(2)
        ]
        public override bool AutoStart
        {
            get { return base.AutoStart; }
            set { base.AutoStart = value; }
        }
        #endregion


        #region overridden BackgroundColor 
        /// <summary>
        /// Unlike most overrides, the getter returns the cached field. A changed value goes through
        /// setBackgroundColor, so it can be stored before creation and applied in OnCreateControl.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(148)
        ]
        public override int BackgroundColor
        {
            get { return this.backgroundColor; }
            set { if (backgroundColor != value) { setBackgroundColor(value); } }
        }
        #endregion 


        #region overridden ButtonColor 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(136)
        ]
        public override uint ButtonColor
        {
            get { return base.ButtonColor; }
            set { base.ButtonColor = value; }
        }
        #endregion 


        #region overridden Clarify Properties 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(80)
        ]
        public override bool ClarifyEnabled
        {
            get { return base.ClarifyEnabled; }
            set { base.ClarifyEnabled = value; }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(81)
        ]
        public override int ClarifyLevel
        {
            get { return base.ClarifyLevel; }
            set { base.ClarifyLevel = value; }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(82)
        ]
        public override string ClarifyLicenseFile
        {
            get { return base.ClarifyLicenseFile; }
            set { base.ClarifyLicenseFile = value; }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(83)
        ]
        public override string ClarifyValidatorsLocation
        {
            get { return base.ClarifyValidatorsLocation; }
            set { base.ClarifyValidatorsLocation = value; }
        }
        #endregion 


        #region overridden ClientOverlay 
        /// <summary>
        /// Hides the int base property behind ClientOverlayType. The casts convert between the enum
        /// and the int the control stores.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(132)
        ]
        public new ClientOverlayType ClientOverlay
        {
            get { return (ClientOverlayType)base.ClientOverlay; }
            set { base.ClientOverlay = (int)value; }
        }
        #endregion 


        #region overridden CurrentPosition 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(12)
        ]
        public override int CurrentPosition
        {
            get { return base.CurrentPosition; }
            set { base.CurrentPosition = value; }
        }
        #endregion 


        #region overridden CurrentPosition64 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(159)
        ]
        public override UInt64 CurrentPosition64
        {
            get { return base.CurrentPosition64; }
            set { base.CurrentPosition64 = value; }
        }
        #endregion 


        #region overridden DisplayMessages 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(113)
        ]
        public override bool DisplayMessages
        {
            get { return base.DisplayMessages; }
            set { base.DisplayMessages = value; }
        }
        #endregion 


        #region overridden Duration 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(13)
        ]
        public override int Duration
        {
            get { return base.Duration; }
        }
        #endregion 


        #region overridden EnableAreaZoom 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(131)
        ]
        public override bool EnableAreaZoom
        {
            get { return base.EnableAreaZoom; }
            set { base.EnableAreaZoom = value; }
        }
        #endregion 


        #region overridden EnableContextMenu 
        /// <summary>
        /// Backed by a local field, so a value set before creation is kept until OnCreateControl
        /// copies it into the base control.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(115)
        ]
        public override bool EnableContextMenu
        {
            get { return enableContextMenu; }
            set { if (enableContextMenu != value) { setEnableContextMenuState(value); } }
        }
        #endregion 


        #region overridden EnableJoystick 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(130)
        ]
        public override bool EnableJoystick
        {
            get { return base.EnableJoystick; }
            set { base.EnableJoystick = value; }
        }
        #endregion 


        #region overridden EnableOverlays 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(164)
        ]
        public override bool EnableOverlays
        {
            get { return base.EnableOverlays; }
            set { base.EnableOverlays = value; }
        }
        #endregion 


        #region overridden EnableReconnect 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(117)
        ]
        public override bool EnableReconnect
        {
            get { return base.EnableReconnect; }
            set { base.EnableReconnect = value; }
        }
        #endregion 


        #region overridden EnableRecording 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(116)
        ]
        public override int EnableRecording
        {
            get { return base.EnableRecording; }
            set { base.EnableRecording = value; }
        }
        #endregion 


        #region overridden FramesDrawn 
        /// <summary>
        /// Running count from the control. The timer tick subtracts the previous reading from it to
        /// get frames per tick.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(14)
        ]
        public override int FramesDrawn
        {
            get { return base.FramesDrawn; }
        }
        #endregion 


        #region overridden FullScreen 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(10)
        ]
        public override bool FullScreen
        {
            get { return base.FullScreen; }
            set { base.FullScreen = value; }
        }
        #endregion 


        #region overridden H264RTPDelay 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(146)
        ]
        public override int H264RTPDelay
        {
            get { return base.H264RTPDelay; }
            set { base.H264RTPDelay = value; }
        }
        #endregion 


        #region overridden H264RTPDelayAudio 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(147)
        ]
        public override int H264RTPDelayAudio
        {
            get { return base.H264RTPDelayAudio; }
            set { base.H264RTPDelayAudio = value; }
        }
        #endregion 


        #region overridden H264VideoDecodingMode 
        /// <summary>
        /// Replaces the int base property with H264VideoDecodingModeType. The value is cast in both
        /// directions, as for the MPEG-2 and MPEG-4 decoding modes.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(134)
        ]
        public new H264VideoDecodingModeType H264VideoDecodingMode
        {
            get { return (H264VideoDecodingModeType)base.H264VideoDecodingMode; }
            set { base.H264VideoDecodingMode = (int)value; }
        }
        #endregion


        #region overridden H264VideoRenderer 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(135)
        ]
        public override int H264VideoRenderer
        {
            get { return (int)base.H264VideoRenderer; }
            set { base.H264VideoRenderer = value; }
        }
        #endregion 


        #region overridden JoystickConnected 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(127)
        ]
        public override bool JoystickConnected
        {
            get { return base.JoystickConnected; }
        }
        #endregion 


        #region overridden MaintainAspectRatio 
        /// <summary>
        /// The getter reads the base value. A change goes through setMaintainAspectRatio so that
        /// the video size and offsets are recomputed under the new rule.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(143)
        ]
        public override bool MaintainAspectRatio
        {
            get { return base.MaintainAspectRatio; }
            set { if (MaintainAspectRatio != value) { setMaintainAspectRatio(value); } }
        }
        #endregion 


        #region overridden MediaFile 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(11)
        ]
        public override string MediaFile
        {
            get { return base.MediaFile; }
            set { base.MediaFile = value; }
        }
        #endregion 


        #region overridden MediaPassword 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(7)
        ]
        public override string MediaPassword
        {
            get { return base.MediaPassword; }
            set { base.MediaPassword = value; }
        }
        #endregion 


        #region overridden MediaType 
        /// <summary>
        /// Keeps the enum in a local field. The base control receives the hyphenated name through
        /// setMediaType, and OnCreateControl sends the stored value once the window exists.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(9)
        ]
        public new MediaTypeStringType MediaType
        {
            get { return mediaType; }
            set { if (mediaType != value) { setMediaType(value); } }
        }
        #endregion 


        #region overridden MediaURL 
        /// <summary>
        /// Normally written by updateMediaUrl. A value written here directly is replaced the next
        /// time the address, port or media type changes after creation.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(1)
        ]
        public override string MediaURL
        {
            get { return base.MediaURL; }
            set { base.MediaURL = value; }
        }
        #endregion 


        #region overridden MediaUsername 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(6)
        ]
        public override string MediaUsername
        {
            get { return base.MediaUsername; }
            set { base.MediaUsername = value; }
        }
        #endregion 


        #region overridden MJPEGRTPDelay 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(150)
        ]
        public override int MJPEGRTPDelay
        {
            get { return base.MJPEGRTPDelay; }
            set { base.MJPEGRTPDelay = value; }
        }
        #endregion 


        #region overridden MJPEGRTPDelayAudio 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(151)
        ]
        public override int MJPEGRTPDelayAudio
        {
            get { return base.MJPEGRTPDelayAudio; }
            set { base.MJPEGRTPDelayAudio = value; }
        }
        #endregion 


        #region overridden MJPEGVideoRenderer 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(149)
        ]
        public override int MJPEGVideoRenderer
        {
            get { return base.MJPEGVideoRenderer; }
            set { base.MJPEGVideoRenderer = value; }
        }
        #endregion 


        #region overridden MotionConfigURL 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(50)
        ]
        public override string MotionConfigURL
        {
            get { return base.MotionConfigURL; }
            set { base.MotionConfigURL = value; }
        }
        #endregion 


        #region overridden MotionDataURL 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(51)
        ]
        public override string MotionDataURL
        {
            get { return base.MotionDataURL; }
            set { base.MotionDataURL = value; }
        }
        #endregion 


        #region overridden MPEG2VideoDecodingMode 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(40)
        ]
        public new MPEG2VideoDecodingModeType MPEG2VideoDecodingMode
        {
            get { return (MPEG2VideoDecodingModeType)base.MPEG2VideoDecodingMode; }
            set { base.MPEG2VideoDecodingMode = (int)value; }
        }
        #endregion


        #region overridden MPEG4RTPDelay 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(144)
        ]
        public override int MPEG4RTPDelay
        {
            get { return base.MPEG4RTPDelay; }
            set { base.MPEG4RTPDelay = value; }
        }
        #endregion 


        #region overridden MPEG4RTPDelayAudio 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(145)
        ]
        public override int MPEG4RTPDelayAudio
        {
            get { return base.MPEG4RTPDelayAudio; }
            set { base.MPEG4RTPDelayAudio = value; }
        }
        #endregion 


        #region overridden MPEG4VideoDecodingMode 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(112)
        ]
        public new MPEG4VideoDecodingModeType MPEG4VideoDecodingMode
        {
            get { return (MPEG4VideoDecodingModeType)base.MPEG4VideoDecodingMode; }
            set { base.MPEG4VideoDecodingMode = (int)value; }
        }
        #endregion


        #region overridden MPEG4VideoRenderer 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(114)
        ]
        public override int MPEG4VideoRenderer
        {
            get { return (int)base.MPEG4VideoRenderer; }
            set { base.MPEG4VideoRenderer = value; }
        }
        #endregion 


        #region overridden Mute 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(4)
        ]
        public override bool Mute
        {
            get { return base.Mute; }
            set { base.Mute = value; }
        }
        #endregion 

        #region overridden NetworkTimeout 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(8)
        ]
        public override int NetworkTimeout
        {
            get { return base.NetworkTimeout; }
            set { base.NetworkTimeout = value; }
        }
        #endregion 


        #region overridden OneClickZoom 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(138)
        ]
        public override bool OneClickZoom
        {
            get { return base.OneClickZoom; }
            set { base.OneClickZoom = value; }
        }
        #endregion 


        #region overridden PlaybackRate 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(165)
        ]
        public override double PlaybackRate
        {
            get { return base.PlaybackRate; }
            set { base.PlaybackRate = value; }
        }
        #endregion 


        #region overridden PopUps 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(133)
        ]
        public override int Popups
        {
            get { return base.Popups; }
            set { base.Popups = value; }
        }
        #endregion 


        #region overridden PTZControlURL 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(30)
        ]
        public override string PTZControlURL
        {
            get { return base.PTZControlURL; }
            set { base.PTZControlURL = value; }
        }
        #endregion 


        #region overridden ShowStatusBar 
        /// <summary>
        /// Changes go through setShowStatusBar, because the bar's 22 pixels change the height left
        /// for video.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(18)
        ]
        public override bool ShowStatusBar
        {
            get { return base.ShowStatusBar; }
            set { if (base.ShowStatusBar != value) { setShowStatusBar(value); } }
        }
        #endregion 


        #region overridden ShowToolbar 
        /// <summary>
        /// Changes go through setShowToolbar, because the toolbar's 35 pixels change the height
        /// left for video.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(17)
        ]
        public override bool ShowToolbar
        {
            get { return base.ShowToolbar; }
            set { if (base.ShowToolbar != value) { setShowToolbar(value); } }
        }
        #endregion


        #region overridden StartPosition64 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(160)
        ]
        public override UInt64 StartPosition64
        {
            get { return base.StartPosition64; }
            set { base.StartPosition64 = value; }
        }
        #endregion 


        #region overridden Status 
        /// <summary>
        /// Hides the base Status with a settable string that updateStatusInfo fills with the names
        /// of the set status bits.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(15)
        ]
        public new string Status { get; set; }
        #endregion 


        #region overridden StopPosition64 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(161)
        ]
        public override UInt64 StopPosition64
        {
            get { return base.StopPosition64; }
            set { base.StopPosition64 = value; }
        }
        #endregion 


        #region overridden StretchToFit 
        /// <summary>
        /// Changes go through setStretchToFit so that videoSize, the mouse bounds and the offsets
        /// follow the new fill rule.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(16)
        ]
        public override bool StretchToFit
        {
            get { return base.StretchToFit; }
            set { if (base.StretchToFit != value) { setStretchToFit(value); } }
        }
        #endregion 


        #region overridden SvgDataUrl 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(126)
        ]
        public override string SvgDataUrl
        {
            get { return base.SvgDataUrl; }
            set { base.SvgDataUrl = value; }
        }
        #endregion 


        #region overridden SynchronizeUsingRTCP 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(152)
        ]
        public override bool SynchronizeUsingRTCP
        {
            get { return base.SynchronizeUsingRTCP; }
            set { base.SynchronizeUsingRTCP = value; }
        }
        #endregion 


        #region overridden ToolbarConfiguration 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(19)
        ]
        public override string ToolbarConfiguration
        {
            get { return base.ToolbarConfiguration; }
            set { base.ToolbarConfiguration = value; }
        }
        #endregion 


        #region overridden UIMode 
        /// <summary>
        /// Keeps the enum locally. setUIMode sends the hyphenated form to the base control and
        /// announces the change once the control is created.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(3)
        ]
        public new UiModeStringType UIMode
        {
            get { return uiMode; }
            set { if (uiMode != value) { setUIMode(value); } }
        }
        #endregion 


        #region overridden Volume 
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false),
            EditorBrowsable(EditorBrowsableState.Advanced),
            DispId(5)
        ]
        public override int Volume
        {
            get { return base.Volume; }
            set { base.Volume = value; }
        }
        #endregion
        
        #region public overridden events
        #region public new event OnClick
        /// <summary>
        /// Event is triggered on a left mouse click
        /// </summary>
        public new event EventHandler OnClick;
        #endregion

        #region public event OnDoubleClick
        /// <summary>
        /// Event is triggered on a left mouse double click
        /// </summary>
        public new event MouseEventHandler OnDoubleClick;
        #endregion

        #region public new event OnError
        /// <summary>
        /// Event is triggered on an error
        /// </summary>
        public new event EventHandler OnError;
        #endregion

        #region public new event OnJoyDown 
        /// <summary>
        /// Event is triggered on a joystick down event
        /// </summary>
        public new event _IAxisMediaControlEvents_OnJoyDownEventHandler OnJoyDown;
        #endregion

        #region public new event OnJoyUp 
        /// <summary>
        /// Joystick button press is released
        /// </summary>
        public new event _IAxisMediaControlEvents_OnJoyUpEventHandler OnJoyUp;
        #endregion

        #region public new event OnKeyDown 
        /// <summary>
        /// On Keyboard key press down
        /// </summary>
        public new event KeyEventHandler OnKeyDown;
        #endregion

        #region public new event OnKeyUp 
        /// <summary>
        /// On Keyboard key releazed
        /// </summary>
        public new event KeyEventHandler OnKeyUp;
        #endregion

        #region public new event OnMouseDown 
        /// <summary>
        /// When the mouse is pressed
        /// </summary>
        public new event MouseEventHandler OnMouseDown;
        #endregion

        #region public new event OnMouseMove 
        /// <summary>
        /// On Mouse movements
        /// </summary>
        public new event MouseEventHandler OnMouseMove;
        #endregion

        #region public new event OnMouseUp 
        /// <summary>
        /// When the mouse button is released
        /// </summary>
        public new event MouseEventHandler OnMouseUp;
        #endregion

        #region public new event OnMouseWheel 
        /// <summary>
        /// On Mouse wheel movements
        /// </summary>
        public new event MouseEventHandler OnMouseWheel;
        #endregion

        #region public new event OnImageChanged 
        /// <summary>
        /// On new image available
        /// </summary>
        public new event EventHandler ImageChanged;
        #endregion

        #region public new event VideoSizeChanged 
        /// <summary>
        /// When the video sized has changed
        /// </summary>
        public new event EventHandler VideoSizeChanged;
        #endregion

        #region public new event OnStatusChange 
        /// <summary>
        /// When the status is changed
        /// </summary>
        public new event EventHandler OnStatusChange;
        #endregion

        #region public new event OnUserObjectChanged 
        /// <summary>
        /// The event is fired when the user has pressed on the user object
        /// </summary>
        /// <remarks>
        /// The start location of the user object can be any inside the video
        /// pane.
        /// 
        /// Some overlays are transparent and you can only "hit" them if they have 
        /// the attribute SizeOverlay set. (See the documentation about the attirbutes
        /// for the section section OverlayFlags.AMC_SET_USER_WINDOW_XY_PROPORTIONAL
        /// </remarks>
        public new event _IAxisMediaControlEvents_OnUserObjectChangedEventHandler OnUserObjectChanged;
        #endregion

        #region public new event OnUserWindowChanged 
        /// <summary>
        /// The event is fired when the user has pressed on the user window
        /// </summary>
        /// <remarks>
        /// The start location of the user window can be any inside the video
        /// pane.
        /// 
        /// Some overlays are transparent and you can only "hit" them if they have 
        /// the attribute SizeOverlay set. (See the documentation about the attirbutes
        /// for the section section OverlayFlags.AMC_SET_USER_WINDOW_XY_PROPORTIONAL
        /// </remarks>
        public new event _IAxisMediaControlEvents_OnUserWindowChangedEventHandler OnUserWindowChanged;
        #endregion
        #endregion

        #region public overridden WindowsProcess events 
        #region public new event sizeChanged 
        /// <summary>
        /// When the video control size has changed
        /// </summary>
        new public event EventHandler SizeChanged;
        #endregion
        #endregion

        #region public new events
        #region public eventHandler used to notify connected clients of a device property changes
        /// <summary>
        /// An event used to determine if a device property has changed (one of the public UI accessible properties 
        /// that are part of MediaFields, DisplayFields, AudioFields, NetworkFields, StatusFields, PtzFields or 
        /// MotionDetectionFields
        /// </summary>
        public new event EventHandler PropertyChanged;
        #endregion
        #endregion

        #region public AMC method overrides
        #region public override Play AMC media file
        /// <summary>
        /// Method to start the video feed
        /// </summary>
        public override void Play()
        {
            string strMethodName = "::Play";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Guards against a second Play while the first is still in effect. Only a successful
            // Stop clears the flag.
            if (this.playCommandSent)
            { // already playing, return from this method
                return;
            }

            Debugging.TRACE_EVENT(TraceEventType.Start, Debugging.TTLogs.TMETHOD, className + strMethodName);

            try
            {
                // stop any video that may currently be playing
                base.Stop();

                // clear any current error
                this.ErrorCode = ErrorFlagsType.none;
                this.ErrorInfo = string.Empty;

                // Audio receive is started before video playback, and only when the device
                // description enabled AudioReceiveSupported and AudioEnabled is on.
                if ((this.AudioReceiveSupported && this.AudioEnabled))
                {
                    this.AudioReceiveStart();
                }
                base.Play();

                // The flag is set only after base.Play returns. If anything above throws, it stays
                // false and a later Play tries again.
                this.playCommandSent = true;
                this.Visible = true;
                // Reconnect is switched on for the running stream and switched off again by Stop.
                this.EnableReconnect = true;

                // With status updates enabled the timer runs while playing. A tick stops it again
                // once IsPlaying is false.
                if (this.enableStatusUpdates)
                {
                    uiUpdateTimer.Start();
                }
            }
            catch (Exception exc)
            {
                // Errors are shown in a modal dialog centred on the screen and logged. The
                // exception is not rethrown to the caller.
                string message = exc.Message;
                string title = "Video Playback Error";
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageDialog messageDialog = new MessageDialog(message, title, buttons, icon);
                messageDialog.StartPosition = FormStartPosition.CenterScreen;
                messageDialog.ShowDialog();

                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TTLogs.TERR, className + strMethodName + ": " + exc.ToString());
            }
        }
        #endregion

        #region public override Stop AMC
        /// <summary>
        /// Method to stop the video feed
        /// </summary>
        public override void Stop()
        {
            string strMethodName = "::Stop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (!playCommandSent)
            { // play has not been issued, return from this method
                return;
            }

            try
            {
                Debugging.TRACE_EVENT(TraceEventType.Stop, Debugging.TTLogs.TMETHODEXIT, className + strMethodName);

                // The steps run roughly in reverse of Play: reconnect is turned off, audio receive
                // is stopped (whether or not Play started it), the timer is stopped, and then the
                // base stream.
                EnableReconnect = false;

                this.AudioReceiveStop();

                uiUpdateTimer.Stop();
                base.Stop();

                // Cleared only after every step above has succeeded. If one throws, the warning is
                // logged and playCommandSent stays true, so Stop can be called again while Play
                // keeps returning early.
                this.playCommandSent = false;
                this.IsPlaying = false;
            }
            catch (Exception exc
            )
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TTLogs.TWARNING, className + strMethodName + ": " + exc.ToString());
            }
        }
        #endregion
        #endregion

        #region public methods
        #region public record video feed
        /// <summary>
        /// Method to record feed from camera
        /// </summary>
        public void Record()
        {
            string strMethodName = "::Record";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);
        }
        #endregion

        #region public GetPreferredSize GetPreferredSize(Size proposedSize) 
        /// <summary>
        /// Method to specify the optimal render size of the VideoPanelControl
        /// </summary>
        /// <returns>Size</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override Size GetPreferredSize(Size proposedSize)
        {
            string strMethodName = "::GetPreferredSize";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            Size optimalSize = proposedSize;
            // Before creation the ActiveX-specific sizing is skipped and the Windows Forms default
            // applies.
            if (!this.created)
            {
                // just return the default (non-Axis-Component) propsedSize, but ensure the original videoSize is returned first
                return base.GetPreferredSize(proposedSize);
            }
            else if (!StretchToFit && !MaintainAspectRatio)
            {
                // Without stretching, the stream's own pixel size is preferred when it fits
                // strictly inside the proposal; otherwise the proposal is returned unchanged. The
                // aspect-ratio branch below applies the same rule.
                if (this.VideoSize.Width < proposedSize.Width && this.VideoSize.Height < proposedSize.Height)
                {
                    optimalSize = videoSize;                // use the current resolution of the video stream
                }
                else
                {
                    optimalSize = proposedSize;             // use the proposed size
                }
            }
            else if (!StretchToFit && MaintainAspectRatio)
            {
                if (this.VideoSize.Width < proposedSize.Width && this.VideoSize.Height < proposedSize.Height)
                {
                    optimalSize = videoSize;                // use the current resolution of the video stream
                }
                else
                {
                    optimalSize = proposedSize;             // use the proposed size
                }
            }
            else if (StretchToFit && !MaintainAspectRatio)
            {
                // Stretching without aspect ratio fills whatever size is proposed.
                optimalSize = proposedSize;
            }
            else
            {
                // Stretch with aspect ratio compares how much room each fit would leave. For
                // example, with 704x480 video, both bars shown and a proposal of 800x600, the
                // panel height is 543. differenceHeight is 543 - (int)(0.6818*800) = -2 and
                // differenceWidth is 800 - (int)(1.4667*543) = 4, so the height-bound fit wins.
                int proposedWidth = proposedSize.Width;
                int videoPanelHeight = getVideoPanelHeight(proposedSize.Height);

                int differenceHeight = videoPanelHeight - (int)(AspectRatioInverse * proposedWidth);
                int differenceWidth = proposedWidth - (int)(AspectRatio * videoPanelHeight);

                if (differenceWidth > differenceHeight)
                {
                    // Height-bound fit derives the width from the height, rounding by adding .5
                    // before truncating. In the example, 543 * 1.4667 + .5 truncates to 796.
                    optimalSize.Width = (int)(videoPanelHeight * AspectRatio + .5);
                    optimalSize.Height = videoPanelHeight;
                }
                else
                {
                    // Width-bound fit derives the height from the width, rounded the same way.
                    optimalSize.Height = (int)(proposedWidth * AspectRatioInverse + .5);
                    optimalSize.Width = proposedWidth;
                }
                // getVideoPanelHeight subtracted the bars, so their heights are added back here.
                // The example ends at 796x600.
                if (this.ShowToolbar)
                {
                    optimalSize.Height += AMC_TOOL_BAR_HEIGHT;
                }
                if (this.ShowStatusBar)
                {
                    optimalSize.Height += AMC_STATUS_BAR_HEIGHT;
                }
            }

            return optimalSize;
        }
        #endregion

        #region public void ShowOverlay(string text) 
        /// <summary>
        /// Method to show text on the upper left corner on the screen
        /// </summary>
        /// <param name="text">text to display</param>
        /// <remarks><see cref="HideOverlay()"/> for instructions on hiding the overlay</remarks>
        public void ShowOverlay(string text)
        {
            string strMethodName = "::ShowOverlay";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            short n = 0; // user overlay windows 0 for 1 for videoditch
            int xRel = 3328; // 26 << 7;
            int yRel = 4475;
            int xSize = 3577;
            int ySize = 368;
            int textColor = COLOR_RED;
            int frameColor = COLOR_BLACK;
            int flags = OVERLAY_FLAGS;

            // Draws the text in user window 0 at a fixed relative position and size, using the red
            // text colour, the frame colour constant and OVERLAY_FLAGS. HideOverlay removes the
            // same index, so both methods must use the same n.
            this.SetUserWindow(n, text, xRel, yRel, xSize, ySize, textColor, frameColor, flags);
        }
        #endregion

        #region public void HideOverlay() 
        /// <summary>
        /// Method to hide text on the upper left corner on the screen
        /// </summary>
        public void HideOverlay()
        {
            string strMethodName = "::HideOverlay";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            short n = 0; // user overlay windows 0 for 1 for videoditch

            // Removes user window 0, the one ShowOverlay draws into.
            this.RemoveUserWindow(n);
        }
        #endregion

        #region public void SetMediaFields(MediaFieldsType fields) 
        /// <summary>
        /// Method to set the media related fields on the objects
        /// </summary>
        /// <param name="fields"></param>
        public void SetMediaFields(MediaFieldsType fields)
        {
            string strMethodName = "::SetMediaFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // pro records whether any value differed. Each assignment goes through this class's
            // own property, so its side effects apply; for example, a new MediaType rebuilds the
            // URL and restarts a playing stream.
            bool pro = false;

            if (this.AudioOnlyRTPDelay != fields.AudioOnlyRTPDelay)
            {
                this.AudioOnlyRTPDelay = fields.AudioOnlyRTPDelay;
                pro = true;
            }
            if (this.AutoStart != fields.AutoStart)
            {
                this.AutoStart = fields.AutoStart;
                pro = true;
            }
            if (this.H264RTPDelay != fields.H264RTPDelay)
            {
                this.H264RTPDelay = fields.H264RTPDelay;
                pro = true;
            }
            if (this.H264RTPDelayAudio != fields.H264RTPDelayAudio)
            {
                this.H264RTPDelayAudio = fields.H264RTPDelayAudio;
                pro = true;
            }
            if (this.H264VideoDecodingMode != fields.H264VideoDecodingMode)
            {
                this.H264VideoDecodingMode = fields.H264VideoDecodingMode;
                pro = true;
            }
            if (this.MediaFile != fields.MediaFile)
            {
                this.MediaFile = fields.MediaFile;
                pro = true;
            }
            if (this.MediaPassword != fields.MediaPassword)
            {
                this.MediaPassword = fields.MediaPassword;
                pro = true;
            }
            if (this.MediaType != fields.MediaType)
            {
                this.MediaType = fields.MediaType;
                pro = true;
            }
            if (this.MediaUsername != fields.MediaUsername)
            {
                this.MediaUsername = fields.MediaUsername;
                pro = true;
            }
            if (this.MPEG2VideoDecodingMode != fields.MPEG2VideoDecodingMode)
            {
                this.MPEG2VideoDecodingMode = fields.MPEG2VideoDecodingMode;
                pro = true;
            }
            if (this.MPEG4RTPDelay != fields.MPEG4RTPDelay)
            {
                this.MPEG4RTPDelay = fields.MPEG4RTPDelay;
                pro = true;
            }
            if (this.MPEG4RTPDelayAudio != fields.MPEG4RTPDelayAudio)
            {
                this.MPEG4RTPDelayAudio = fields.MPEG4RTPDelayAudio;
                pro = true;
            }
            if (this.MPEG4VideoDecodingMode != fields.MPEG4VideoDecodingMode)
            {
                this.MPEG4VideoDecodingMode = fields.MPEG4VideoDecodingMode;
                pro = true;
            }
            if (this.Mute != fields.Mute)
            {
                this.Mute = fields.Mute;
                pro = true;
            }
            if (this.SynchronizeUsingRTCP != fields.SynchronizeUsingRTCP)
            {
                this.SynchronizeUsingRTCP = fields.SynchronizeUsingRTCP;
                pro = true;
            }
            if (this.Volume != fields.Volume)
            {
                this.Volume = fields.Volume;
                pro = true;
            }

            // If at least one value changed and the timer is stopped, restarting it makes the next
            // tick raise PropertyChanged once. The tick then stops the timer again unless
            // something is playing.
            if (pro && !uiUpdateTimer.Enabled)
            { // Only trigger when there are changes to settings
                uiUpdateTimer.Enabled = true;
                uiUpdateTimer.Start();
            }
        }
        #endregion

        #region public void SetDisplayFields(DisplayFieldsType fields) 
        /// <summary>
        /// Method to set display related fields
        /// </summary>
        /// <param name="fields"></param>
        public void SetDisplayFields(DisplayFieldsType fields)
        {
            string strMethodName = "::SetDisplayFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // ShowToolbar, ShowStatusBar, StretchToFit and MaintainAspectRatio go through setters
            // that recompute the video size and offsets. EnableContextMenu and UIMode are only
            // stored if the control is not yet created.
            bool pro = false;

            if (this.ButtonColor != fields.ButtonColor)
            {
                this.ButtonColor = fields.ButtonColor;
                pro = true;
            }
            if (this.ClientOverlay != fields.ClientOverlay)
            {
                this.ClientOverlay = fields.ClientOverlay;
                pro = true;
            }
            if (this.EnableContextMenu != fields.EnableContextMenu)
            {
                this.EnableContextMenu = fields.EnableContextMenu;
                pro = true;
            }
            if (this.EnableOverlays != fields.EnableOverlays)
            {
                this.EnableOverlays = fields.EnableOverlays;
                pro = true;
            }
            if (this.FullScreen != fields.FullScreen)
            {
                this.FullScreen = fields.FullScreen;
                pro = true;
            }
            if (this.MaintainAspectRatio != fields.MaintainAspectRatio)
            {
                this.MaintainAspectRatio = fields.MaintainAspectRatio;
                pro = true;
            }
            if (this.Popups != fields.Popups)
            {
                this.Popups = fields.Popups;
                pro = true;
            }
            if (this.ShowStatusBar != fields.ShowStatusBar)
            {
                this.ShowStatusBar = fields.ShowStatusBar;
                pro = true;
            }
            if (this.ShowToolbar != fields.ShowToolbar)
            {
                this.ShowToolbar = fields.ShowToolbar;
                pro = true;
            }
            if (this.StretchToFit != fields.StretchToFit)
            {
                this.StretchToFit = fields.StretchToFit;
                pro = true;
            }
            if (this.ToolbarConfiguration != fields.ToolbarConfiguration)
            {
                this.ToolbarConfiguration = fields.ToolbarConfiguration;
                pro = true;
            }
            if (this.UIMode != fields.UIMode)
            {
                this.UIMode = fields.UIMode;
                pro = true;
            }

            if (pro && !uiUpdateTimer.Enabled)
            { // Only trigger when there are changes to settings
                uiUpdateTimer.Enabled = true;
                uiUpdateTimer.Start();
            }
        }
        #endregion

        #region public void SetNetworkFields(NetworkFieldsType fields) 
        /// <summary>
        /// Method to set the network related fields on the objects
        /// </summary>
        /// <param name="fields"></param>
        public void SetNetworkFields(NetworkFieldsType fields)
        {
            string strMethodName = "::SetNetworkFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Only the timeout and the reconnect switch are copied. Play and Stop also write
            // EnableReconnect, so the value set here lasts only until the next Play or Stop.
            bool pro = false;

            if (this.NetworkTimeout != fields.NetworkTimeout)
            {
                this.NetworkTimeout = fields.NetworkTimeout;
                pro = true;
            }
            if (this.EnableReconnect != fields.EnableReconnect)
            {
                this.EnableReconnect = fields.EnableReconnect;
                pro = true;
            }

            if (pro && !uiUpdateTimer.Enabled)
            { // Only trigger when there are changes to settings
                uiUpdateTimer.Enabled = true;
                uiUpdateTimer.Start();
            }
        }
        #endregion

        #region public void SetPtzFields(PtzFieldsType fields) 
        /// <summary>
        /// Method to set the PTZ related fields on the objects
        /// </summary>
        /// <param name="fields"></param>
        public void SetPtzFields(PtzFieldsType fields)
        {
            string strMethodName = "::SetPtzFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Only the four PTZ-related members are compared and copied, each through the
            // pass-through override of the base property.
            bool pro = false;

            if (this.EnableAreaZoom != fields.EnableAreaZoom)
            {
                this.EnableAreaZoom = fields.EnableAreaZoom;
                pro = true;
            }
            if (this.EnableJoystick != fields.EnableJoystick)
            {
                this.EnableJoystick = fields.EnableJoystick;
                pro = true;
            }
            if (this.OneClickZoom != fields.OneClickZoom)
            {
                this.OneClickZoom = fields.OneClickZoom;
                pro = true;
            }
            if (this.PTZControlURL != fields.PTZControlURL)
            {
                this.PTZControlURL = fields.PTZControlURL;
                pro = true;
            }

            if (pro && !uiUpdateTimer.Enabled)
            { // Only trigger when there are changes to settings
                uiUpdateTimer.Enabled = true;
                uiUpdateTimer.Start();
            }
        }
        #endregion

        #region public void SetMotionDetectionFields(MotionDetectionFieldsType fields) 
        /// <summary>
        /// Method to set the motion detection related fields on the objects
        /// </summary>
        /// <param name="fields"></param>
        public void SetMotionDetectionFields(MotionDetectionFieldsType fields)
        {
            string strMethodName = "::SetMotionDetectionFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Both motion detection URLs are forwarded straight to the base control when they
            // differ.
            bool pro = false;

            if (this.MotionConfigURL != fields.MotionConfigURL)
            {
                this.MotionConfigURL = fields.MotionConfigURL;
                pro = true;
            }
            if (this.MotionDataURL != fields.MotionDataURL)
            {
                this.MotionDataURL = fields.MotionDataURL;
                pro = true;
            }

            if (pro && !uiUpdateTimer.Enabled)
            { // Only trigger when there are changes to settings
                uiUpdateTimer.Enabled = true;
                uiUpdateTimer.Start();
            }
        }
        #endregion

        #region public void SetAudioFields(AudioFieldsType fields) 
        /// <summary>
        /// Method to set the audio related fields on the objects
        /// </summary>
        /// <param name="fields"></param>
        public void SetAudioFields(AudioFieldsType fields)
        {
            string strMethodName = "::SetAudioFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Audio URLs set here are replaced by updateAudioUrls the next time AudioEnabled or
            // RemoteIpAddress changes after creation.
            bool pro = false;

            if (this.AudioConfigURL != fields.AudioConfigURL)
            {
                this.AudioConfigURL = fields.AudioConfigURL;
                pro = true;
            }
            if (this.AudioReceiveURL != fields.AudioReceiveURL)
            {
                this.AudioReceiveURL = fields.AudioReceiveURL;
                pro = true;
            }
            if (this.AudioTransmitMute != fields.AudioTransmitMute)
            {
                this.AudioTransmitMute = fields.AudioTransmitMute;
                pro = true;
            }
            if (this.AudioTransmitURL != fields.AudioTransmitURL)
            {
                this.AudioTransmitURL = fields.AudioTransmitURL;
                pro = true;
            }
            if (this.AudioTransmitVolume != fields.AudioTransmitVolume)
            {
                this.AudioTransmitVolume = fields.AudioTransmitVolume;
                pro = true;
            }

            // Besides restarting the timer, this branch traces the three resulting audio URLs at
            // the error level.
            if (pro && !uiUpdateTimer.Enabled)
            { // Only trigger when there are changes to settings
                string msg = className + strMethodName +
                    ": AudioConfigURL: " + AudioConfigURL + ", AudioReceiveURL: " + AudioReceiveURL + ", AudioTransmitURL:" + AudioTransmitURL;
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TTLogs.TERR, msg);
                uiUpdateTimer.Enabled = true;
                uiUpdateTimer.Start();
            }
        }
        #endregion
        #endregion

        #region private event handlers
        #region private eventHandler for the timer tick event
        private void uiUpdateTimer_Tick(object sender, EventArgs e)
        {
            string strMethodName = "::uiUpdateTimer_Tick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // calculate the frames per second
            try
            {
                // Frames drawn since the last tick are divided by the interval in whole seconds,
                // 1000/1000 = 1. For example, FramesDrawn 250 after a previous reading of 220
                // gives 30. If reading FramesDrawn or the division throws, both values are reset
                // to 0.
                this.FramesPerSecond = (FramesDrawn - this.lastFramesDrawn) / (DEFAULT_UI_UPDATE_TIMER_INTERVAL / 1000);
                this.lastFramesDrawn = this.FramesDrawn;
            }
            catch (Exception)
            {
                this.FramesPerSecond = 0;
                this.lastFramesDrawn = 0;
            }

            // Assigns onto the object returned by MediaFields, which is built anew on each access.
            // It then raises PropertyChanged, whose subscribers read the current values from this
            // control.
            this.MediaFields.FramesPerSecond = this.FramesPerSecond;
            signalDevicePropertyChangedEvent();

            // The timer stops when nothing is playing or status updates are off. Play,
            // OnCreateControl, setEnableStatusUpdatesState or a Set*Fields call that changed a
            // value can start it again.
            if (!this.IsPlaying || !enableStatusUpdates)
            {
                uiUpdateTimer.Stop();
            }

            if (!enableStatusUpdates)
            {
                uiUpdateTimer.Enabled = false;
            }
        }
        #endregion
        #region private eventHandler for a left mouse click
        private void base_OnClick(object sender, _IAxisMediaControlEvents_OnClickEvent e)
        {
            string strMethodName = "::base_OnClick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Centre-based offsets are recomputed before the bounds check, and a click is
            // forwarded only when its offset lies within half the picture size. For example, with
            // an 800-wide control and a 704-wide picture, X = 20 gives an offset of -380, beyond
            // 352, so the click is dropped.
            this.MouseCoordinates = new Point(e.x, e.y);
            updateOffsetCoordinates();
            if (Math.Abs(this.OffsetCoordinates.X) > videoSizeHalf.Width ||
                Math.Abs(this.OffsetCoordinates.Y) > videoSizeHalf.Height)
            {
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.TTLogs.TINFO, className + strMethodName + ": (Math.Abs(OffsetCoordinates.X) > videoSizeHalf.Width || Math.Abs(OffsetCoordinates.Y) > videoSizeHalf.Height");
                return;
            }
            // The button comes from the last mouse-down, with one click and no wheel delta.
            MouseButtons buttonPressed = this.lastMouseDownButton;
            int clicks = 1; // by definition
            int xCoordinate = MouseCoordinates.X;
            int yCoordinate = MouseCoordinates.Y;
            int delta = 0; // never use mouse wheel, that event is handled below
            MouseEventArgs eMouse = new MouseEventArgs(buttonPressed, clicks, xCoordinate, yCoordinate, delta);
            if (OnClick != null)
            {
                OnClick(sender, eMouse);
            }
        }
        #endregion

        #region private event handler when a left mouse click happens twice in succession
        private void base_OnDoubleClick(object sender, _IAxisMediaControlEvents_OnDoubleClickEvent e)
        {
            string strMethodName = "::base_OnDoubleClick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Uses the same picture-bounds filter as a single click, but reads fX and fY and
            // reports a click count of 2.
            this.MouseCoordinates = new Point(e.fX, e.fY);
            updateOffsetCoordinates();
            if (Math.Abs(this.OffsetCoordinates.X) > videoSizeHalf.Width ||
                Math.Abs(this.OffsetCoordinates.Y) > videoSizeHalf.Height)
            {
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.TTLogs.TINFO, className + strMethodName + ": (Math.Abs(OffsetCoordinates.X) > videoSizeHalf.Width || Math.Abs(OffsetCoordinates.Y) > videoSizeHalf.Height");
                return;
            }

            MouseButtons buttonPressed = this.lastMouseDownButton;
            int clicks = 2;
            int xCoordinate = MouseCoordinates.X;
            int yCoordinate = MouseCoordinates.Y;
            int delta = 0; // never use mouse wheel, that event is handled below
            MouseEventArgs eMouse = new MouseEventArgs(buttonPressed, clicks, xCoordinate, yCoordinate, delta);
            if (OnDoubleClick != null)
            {
                OnDoubleClick(sender, eMouse);
            }
        }
        #endregion

        #region private event handler AMC on error
        /// <summary>
        /// AMC event handler ocurring when there is an error with the client
        /// </summary>
        private void base_OnError(object sender, _IAxisMediaControlEvents_OnErrorEvent e)
        {
            string strMethodName = "::base_OnError";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // reset error conditions
            this.ErrorCode = ErrorFlagsType.unknown;
            // ErrorInfo is taken from the event first. The cast below then replaces the unknown
            // placeholder with the reported code.
            this.ErrorInfo = e.theErrorInfo;

            try
            {
                ErrorCode = (ErrorFlagsType)e.theErrorCode;
            }
            catch (Exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TTLogs.TWARNING, className + strMethodName + ": (AxisProtocol.AxisErrorType)e.theErrorCode cast failed");
            }

            // Audio network problems are logged as a warning and not passed to OnError
            // subscribers, although ErrorCode and ErrorInfo still hold them.
            if (ErrorCode == ErrorFlagsType.AMC_E_AUDIO_NET_PROBLEMS)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TTLogs.TWARNING, className + strMethodName + ": AxisProtocol.ErrorFlagsType.AMC_E_AUDIO_NET_PROBLEMS");
                return;
            }

            if (OnError != null)
            {
                // Raised with null EventArgs, so subscribers read ErrorCode and ErrorInfo from
                // this control.
                OnError(sender, null);
            }
        }
        #endregion

        #region private eventHandler for a joystick down event
        private void base_OnJoyDown(object sender, _IAxisMediaControlEvents_OnJoyDownEvent e)
        {
            string strMethodName = "::base_OnJoyDown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (OnJoyDown != null)
            {
                // Joystick events are forwarded with the base event arguments unchanged, as are
                // the user object and user window events below.
                OnJoyDown(sender, e);
            }
        }
        #endregion

        #region private eventHandler for a joystick up event
        private void base_OnJoyUp(object sender, _IAxisMediaControlEvents_OnJoyUpEvent e)
        {
            string strMethodName = "::base_OnJoyUp";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (OnJoyUp != null)
            {
                OnJoyUp(sender, e);
            }
        }
        #endregion

        #region private eventHandler for a keyboard key down event
        private void base_OnKeyDown(object sender, _IAxisMediaControlEvents_OnKeyDownEvent e)
        {
            string strMethodName = "::base_OnKeyDown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            Keys keyData = Keys.None;
            try
            {
                // The control's key code is cast to the Windows Forms Keys enum. If the cast
                // fails, Keys.None is sent instead.
                keyData = (Keys)e.keyCode;
            }
            catch (Exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TTLogs.TWARNING, className + strMethodName + ": keyData = (Keys)e.keyCode cast failed");
            }

            KeyEventArgs eKeyDown = new KeyEventArgs(keyData);
            if (OnKeyDown != null)
            {
                OnKeyDown(sender, eKeyDown);
            }
        }
        #endregion

        #region private base event handler for keyboard key up event
        /// <summary>
        /// base event handler for keyboard key up event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void base_OnKeyUp(object sender, _IAxisMediaControlEvents_OnKeyUpEvent e)
        {
            string strMethodName = "::base_OnKeyUp";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            Keys keyData = Keys.None;
            try
            {
                keyData = (Keys)e.keyCode;
            }
            catch (Exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TTLogs.TWARNING, className + strMethodName + ": keyData = (Keys)e.keyCode cast failed");
            }

            KeyEventArgs eKeyUp = new KeyEventArgs(keyData);
            if (OnKeyUp != null)
            {
                OnKeyUp(sender, eKeyUp);
            }
        }
        #endregion

        #region private mouse down eventHandler
        private void base_OnMouseDown(object sender, _IAxisMediaControlEvents_OnMouseDownEvent e)
        {
            string strMethodName = "::base_OnMouseDown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            this.MouseCoordinates = new Point(e.fX, e.fY);
            updateOffsetCoordinates();
            // The button is recorded before the bounds check. A press outside the picture
            // therefore still sets the button that later clicks reuse, even though the press
            // itself is not forwarded.
            MouseEventArgs eMouse = createMouseEvent(e.nButton, this.MouseCoordinates.X, this.MouseCoordinates.Y);
            // store which button is pressed down in case a mouse up event was fired
            // without a mouse down event fired first.
            this.lastMouseDownButton = eMouse.Button;
            if (Math.Abs(this.OffsetCoordinates.X) > videoSizeHalf.Width ||
                Math.Abs(this.OffsetCoordinates.Y) > videoSizeHalf.Height)
            {
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.TTLogs.TINFO, className + strMethodName + ": (Math.Abs(OffsetCoordinates.X) > videoSizeHalf.Width || Math.Abs(OffsetCoordinates.Y) > videoSizeHalf.Height");
                return;
            }

            if (OnMouseDown != null)
            {
                OnMouseDown(sender, eMouse);
            }
        }
        #endregion

        #region private eventHandler for mouse movement event
        private void base_OnMouseMove(object sender, _IAxisMediaControlEvents_OnMouseMoveEvent e)
        {
            string strMethodName = "::base_OnMouseMove";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);
            this.MouseCoordinates = new Point(e.fX, e.fY);
            updateOffsetCoordinates();
            // Move and up events are not filtered by the picture bounds, unlike down, click and
            // double click. The arguments are built only when someone is subscribed.
            if (OnMouseMove != null)
            {
                MouseEventArgs eMouse = createMouseEvent(e.nButton, this.MouseCoordinates.X, this.MouseCoordinates.Y);
                OnMouseMove(sender, eMouse);
            }

        }
        #endregion

        #region private eventHandler for mouse up event
        private void base_OnMouseUp(object sender, _IAxisMediaControlEvents_OnMouseUpEvent e)
        {
            string strMethodName = "::base_OnMouseUp";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);
            this.MouseCoordinates = new Point(e.fX, e.fY);
            updateOffsetCoordinates();

            if (OnMouseUp != null)
            {
                MouseEventArgs eMouse = createMouseEvent(e.nButton, this.MouseCoordinates.X, this.MouseCoordinates.Y);
                OnMouseUp(sender, eMouse);
            }
        }
        #endregion

        #region private eventHandler for mouse wheel event
        private void base_OnMouseWheel(object sender, _IAxisMediaControlEvents_OnMouseWheelEvent e)
        {
            string strMethodName = "::base_OnMouseWheel";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            this.MouseCoordinates = new Point(e.fX, e.fY);
            updateOffsetCoordinates();

            if (OnMouseWheel != null)
            {
                // Wheel events are reported as a middle-button event, since 16 maps to Middle in
                // createMouseEvent, with delta 0. Subscribers learn where the wheel turned but not
                // by how much.
                int button = 16; // middle button
                MouseEventArgs eMouse = createMouseEvent(button, this.MouseCoordinates.X, this.MouseCoordinates.Y);
                OnMouseWheel(sender, eMouse);
            }
        }
        #endregion

        #region private eventHandler for new image event
        private void base_OnNewImage(object sender, EventArgs e)
        {
            string strMethodName = "::base_OnNewImage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (ImageChanged != null)
            {
                // Only raised on systems where initializeProperties subscribed to the base event.
                ImageChanged(sender, e);
            }
        }
        #endregion

        #region private eventHandler for a new video size event
        private void base_OnNewVideoSize(object sender, _IAxisMediaControlEvents_OnNewVideoSizeEvent e)
        {
            string strMethodName = "::base_OnNewVideoSize";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // The resolution is updated first because updateVideoSize reads the aspect ratios that
            // updateVideoResolution has just recomputed. VideoSizeChanged is raised with null
            // args.
            updateVideoResolution(e.theWidth, e.theHeight);
            updateVideoSize();

            if (VideoSizeChanged != null)
            {
                VideoSizeChanged(sender, null);
            }
        }
        #endregion

        #region private eventHandler for an AMC status change event
        private void base_OnStatusChange(object sender, _IAxisMediaControlEvents_OnStatusChangeEvent e)
        {
            string strMethodName = "::base_OnStatusChange";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Status text and IsPlaying are updated before subscribers are told, so handlers see
            // the new values. The event is raised with null args.
            updateStatusInfo(e);

            if (OnStatusChange != null)
            {
                OnStatusChange(sender, null);
            }
        }
        #endregion

        #region private eventHandler for an AMC user object changed event
        private void base_OnUserObjectChanged(object sender, _IAxisMediaControlEvents_OnUserObjectChangedEvent e)
        {
            string strMethodName = "::base_OnUserObjectChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (OnUserObjectChanged != null)
            {
                OnUserObjectChanged(sender, e);
            }
        }
        #endregion

        #region private eventHandler for an AMC user window changed event
        private void base_OnUserWindowChanged(object sender, _IAxisMediaControlEvents_OnUserWindowChangedEvent e)
        {
            string strMethodName = "::base_OnUserWindowChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (OnUserWindowChanged != null)
            {
                OnUserWindowChanged(sender, e);
            }
        }
        #endregion

        #region private eventHandler for Size changed event
        private void base_SizeChanged(object sender, EventArgs e)
        {
            string strMethodName = "::base_SizeChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // The picture size is recomputed for the new control size before SizeChanged
            // subscribers run. Offsets are recomputed at the next mouse event.
            updateVideoSize();

            if (SizeChanged != null)
            {
                SizeChanged(sender, e);
            }
        }
        #endregion
        #endregion

        #region private local private methods
        #region private method to sign video panel device property changed
        private void signalDevicePropertyChangedEvent()
        {
            string strMethodName = "::signalDevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Raises PropertyChanged with this control as sender and null args. The timer tick,
            // the URL updates and the UI mode, context menu and remember-settings setters call it.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, null);
            }
        }
        #endregion

        #region private method to query the installed AMC version
        private void updateVersion()
        {
            string strMethodName = "::updateVersion";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            try
            {
                // Four calls build a dotted version string. If one throws, the parts already
                // appended stay in DeviceVersion and a warning is logged.
                DeviceVersion = base.GetVersionPart(AMC_CLASS_ID, 0).ToString();
                DeviceVersion += "." + base.GetVersionPart(AMC_CLASS_ID, 1).ToString();
                DeviceVersion += "." + base.GetVersionPart(AMC_CLASS_ID, 2).ToString();
                DeviceVersion += "." + base.GetVersionPart(AMC_CLASS_ID, 3).ToString();

                // An all-zero version is logged as the control not being installed.
                if (DeviceVersion == "0.0.0.0")
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TTLogs.TWARNING, className + strMethodName + ": AMC is not installed.");
                }
                else
                {
                    Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TTLogs.TINFORMATION, className + strMethodName + ": AMC version " + DeviceVersion + " is installed.");
                }
            }
            catch (Exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TTLogs.TWARNING, className + strMethodName + ": Version could not be queried.");
            }
        }
        #endregion

        #region private method to generate mouse arguments
        private MouseEventArgs createMouseEvent(int nButton, int x, int y)
        {
            string strMethodName = "::createMouseEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            MouseButtons buttonPressed = MouseButtons.None;
            // Maps the control's button codes: 1 to Left, 2 to Right and 16 to Middle. Anything
            // else, including combined codes, maps to None. The click count is always 1 and the
            // delta 0.
            if (nButton == 1)
            {
                buttonPressed = MouseButtons.Left;
            }
            else if (nButton == 2)
            {
                buttonPressed = MouseButtons.Right;
            }
            else if (nButton == 16)
            {
                buttonPressed = MouseButtons.Middle;
            }
            else
            {
                buttonPressed = MouseButtons.None;
            }
            return new MouseEventArgs(buttonPressed, 1, x, y, 0);
        }
        #endregion

        #region private method to update rtsp url
        private void updateMediaUrl()
        {
            string strMethodName = "::updateMediaUrl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Before creation nothing is built. OnCreateControl calls this method again once
            // created is true.
            if (!created)
            {
                return;
            }

            bool propertyChanged = false;
            string mediaUrl = RemoteIpAddress;
            // A port of 0 leaves the host bare, while the default 8061 gives host:8061.
            if (this.RemotePort != 0)
            {
                mediaUrl += ":" + RemotePort.ToString();
            }
            MediaTypeStringType type = this.MediaType;
            // Each media type selects a scheme and a device path. Any enum value without its own
            // case gets the same URL as mjpeg.
            switch (type)
            {
                case MediaTypeStringType.h264:
                    mediaUrl = "axrtsphttp://" + mediaUrl + "/axis-media/media.amp?videocodec=h264"; // http://www.axis.com/techsup/cam_servers/dev/cam_http_api_28.php#able_to_use_rtsp_h264_parameter
                    break;
                case MediaTypeStringType.mjpeg:
                    mediaUrl = "http://" + mediaUrl + "/axis-cgi/mjpg/video.cgi";
                    break;
                case MediaTypeStringType.mpeg2_multicast:
                    mediaUrl = "axsdp://" + mediaUrl + "/axis-cgi/mpeg2/video.cgi";
                    break;
                case MediaTypeStringType.mpeg2_unicast:
                    mediaUrl = "http://" + mediaUrl + "/axis-cgi/mpeg2/video.cgi";
                    break;
                case MediaTypeStringType.mpeg4:
                    mediaUrl = "axrtsphttp://" + mediaUrl + "/mpeg4/media.amp"; 
                    break;
                default:
                    mediaUrl = "http://" + mediaUrl + "/axis-cgi/mjpg/video.cgi";
                    break;
            };
            // The URL is rewritten when either the base property or the MediaFields object differs
            // from it, and only a change raises PropertyChanged.
            if (this.MediaURL != mediaUrl || this.MediaFields.MediaURL != mediaUrl)
            {
                this.MediaURL = mediaUrl;
                this.MediaFields.MediaURL = this.MediaURL;
                propertyChanged = true;
            }

            if (propertyChanged)
            {
                signalDevicePropertyChangedEvent();
            }
        }
        #endregion

        #region private method to update audio urls
        private void updateAudioUrls()
        {
            string strMethodName = "::updateAudioUrls";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (!created)
            {
                return;
            }

            string audioConfigUrl = string.Empty;
            string audioReceiveUrl = string.Empty;
            string audioTransmitUrl = string.Empty;

            if (audioEnabled && RemoteIpAddress != "0.0.0.0")
            {
                audioConfigUrl = "http://" + this.RemoteIpAddress + "/axis-cgi/view/param.cgi?usergroup=anonymous&action=list&group=Audio,AudioSource.A0";
                audioReceiveUrl = "http://" + this.RemoteIpAddress + "/axis-cgi/audio/receive.cgi";
                audioTransmitUrl = "http://" + this.RemoteIpAddress + "/axis-cgi/audio/transmit.cgi";
            }

            bool propertyChanged = false;

            // Each URL is written to both the base property and the AudioFields object when either
            // differs, and any such write marks a change.
            if (this.AudioFields.AudioConfigURL != audioConfigUrl || AudioConfigURL != audioConfigUrl)
            {
                AudioConfigURL = audioConfigUrl;
                this.AudioFields.AudioConfigURL = audioConfigUrl;
                propertyChanged = true;
            }
            if (this.AudioFields.AudioReceiveURL != audioReceiveUrl || AudioReceiveURL != audioReceiveUrl)
            {
                AudioReceiveURL = audioReceiveUrl;
                this.AudioFields.AudioReceiveURL = audioReceiveUrl;
                propertyChanged = true;
            }
            if (this.AudioFields.AudioTransmitURL != audioTransmitUrl || AudioTransmitURL != audioTransmitUrl)
            {
                AudioTransmitURL = audioTransmitUrl;
                this.AudioFields.AudioTransmitURL = audioTransmitUrl;
                propertyChanged = true;
            }

            // One log line and one PropertyChanged are produced however many of the three URLs
            // changed.
            if (propertyChanged)
            {
                string msg = className + strMethodName + ": AudioReceiveURL: " + AudioReceiveURL + ", audioReceiveURL: " + audioReceiveUrl;
                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TTLogs.TINFORMATION, msg);
                signalDevicePropertyChangedEvent();
            }
        }
        #endregion

        #region private method to update offset coordinates
        private void updateOffsetCoordinates()
        {
            string strMethodName = "::updateOffsetCoordinates";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // The picture is taken as centred in the control: xOffset is the margin to its left
            // and yOffset the margin above it within the panel height. For example, an 800x600
            // control with both bars and a 704x480 picture gives xOffset 48, panel height 543,
            // yOffset (543-480)/2 = 31, and half sizes 352 and 240.
            int xOffset = 0;
            xOffset = (this.Width - videoSize.Width) / 2;
            double xPos = (MouseCoordinates.X - (videoSizeHalf.Width + xOffset));
            int yOffset = 0;
            int videoPanelHeight = getVideoPanelHeight(this.Height);
            yOffset = (videoPanelHeight - videoSize.Height) / 2;
            int h2Int = (videoSizeHalf.Height + yOffset);
            // Y is flipped so that positive values are above the centre. In the example, mouse
            // (400, 271) maps to (0, 0) and mouse (400, 100) maps to (0, 171).
            double yPos = h2Int - MouseCoordinates.Y;
            OffsetCoordinates = new Point((int)xPos, (int)yPos);
        }
        #endregion

        #region private method to update video resolution
        private void updateVideoResolution(int width, int height)
        {
            string strMethodName = "::updateVideoResolution";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // A zero width or height from the control falls back to the defaults, so the
            // aspect-ratio divisions below always have a non-zero divisor. Non-zero values are
            // taken as they are.
            if (width == 0)
            {
                this.videoResolution.Width = DEFAULT_AXIS_RESOLUTION_HORIZONTAL;
            }
            else
            {
                this.videoResolution.Width = width;
            }
            if (height == 0)
            {
                this.videoResolution.Height = DEFAULT_AXIS_RESOLUTION_VERTICAL;
            }
            else
            {
                this.videoResolution.Height = height;
            }
            // For example, 1280x720 gives 1.7778 and 0.5625, and the 704x480 fallback gives 1.4667
            // and 0.6818.
            this.AspectRatio = (double)VideoResolution.Width / VideoResolution.Height;
            this.AspectRatioInverse = (double)VideoResolution.Height / VideoResolution.Width;
            Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TTLogs.TINFORMATION, className + strMethodName + ": AspectRatio=" + AspectRatio.ToString() + ", AspectRatioInverse=" + AspectRatioInverse.ToString());
        }
        #endregion

        #region private method to update video size
        private void updateVideoSize()
        {
            string strMethodName = "::updateVideoSize";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (!created)
            {
                // note this is here to display the known but unknown property videoSize on page decoration
                // the Width and Height will be delta by one.
                this.videoSize.Width = VideoResolution.Width;
                this.videoSize.Height = VideoResolution.Height;

                // Margins are rounded up by adding 1 before halving. An 800-wide control with a
                // 704-wide picture gives (800-704+1)/2 = 48, so the minimum X is 48 and the
                // maximum is 752.
                int xOffset = (this.Width - videoSize.Width + 1) / 2;
                int yOffset = (this.Height - videoSize.Height + 1) / 2;
                this.MouseCoordinatesVideoMaximum = new Point(this.Width - xOffset, videoSize.Height - yOffset);
                this.MouseCoordinatesVideoMinimum = new Point(xOffset, yOffset);
            }
            else if (!StretchToFit && !MaintainAspectRatio)
            {
                // Without stretching, the picture keeps the stream's pixel size whether or not the
                // aspect ratio is maintained. The next branch repeats the same computation.
                videoSize.Width = videoResolution.Width;
                videoSize.Height = videoResolution.Height;

                int xOffset = (this.Width - videoSize.Width + 1) / 2;
                int yOffset = (this.Height - videoSize.Height + 1) / 2;
                this.MouseCoordinatesVideoMaximum = new Point(this.Width - xOffset, videoSize.Height - yOffset);
                this.MouseCoordinatesVideoMinimum = new Point(xOffset, yOffset);
            }
            else if (!StretchToFit && MaintainAspectRatio)
            {
                videoSize.Width = videoResolution.Width;
                videoSize.Height = videoResolution.Height;

                int xOffset = (this.Width - videoSize.Width + 1) / 2;
                int yOffset = (this.Height - videoSize.Height + 1) / 2;
                this.MouseCoordinatesVideoMaximum = new Point(this.Width - xOffset, videoSize.Height - yOffset);
                this.MouseCoordinatesVideoMinimum = new Point(xOffset, yOffset);
            }
            else if (StretchToFit && !MaintainAspectRatio)
            {
                // Stretching without aspect ratio fills the full width and the panel height left
                // after the bars, with the bounds starting at the origin.
                videoSize.Width = this.Width;
                videoSize.Height = getVideoPanelHeight(this.Height);
                this.MouseCoordinatesVideoMaximum = new Point(this.videoSize.Width, videoSize.Height);
                this.MouseCoordinatesVideoMinimum = new Point(0, 0);
            }
            else
            {
                // Stretch with aspect ratio picks the side that limits the fit, as
                // GetPreferredSize does. For example, an 800x600 control with both bars and
                // 704x480 video gives a 543-pixel panel and a width fit of 796. The picture is
                // 796x543 with xOffset (800-796+1)/2 = 2 and bounds (2,0) to (798,543).
                int currentWidth = this.Width;
                int currentHeight = getVideoPanelHeight(this.Height);

                int differenceHeight = currentHeight - (int)(AspectRatioInverse * currentWidth);
                int differenceWidth = currentWidth - (int)(AspectRatio * currentHeight);

                if (differenceWidth > differenceHeight)
                {
                    videoSize.Width = (int)(currentHeight * AspectRatio + .5);
                    videoSize.Height = currentHeight;

                    int xOffset = (this.Width - videoSize.Width + 1) / 2;
                    this.MouseCoordinatesVideoMaximum = new Point(this.Width - xOffset, videoSize.Height);
                    this.MouseCoordinatesVideoMinimum = new Point(xOffset, 0);
                }
                else
                {
                    videoSize.Height = (int)(currentWidth * AspectRatioInverse + .5);
                    videoSize.Width = currentWidth;

                    // Width-bound fit: the picture spans the full width and the vertical margin is
                    // split above and below it.
                    int yOffset = (this.Height - videoSize.Height + 1) / 2;
                    this.MouseCoordinatesVideoMaximum = new Point(this.videoSize.Width, this.Height - yOffset);
                    this.MouseCoordinatesVideoMinimum = new Point(0, yOffset);
                }
            }
            // Half sizes round up, so 543 gives 272 and 796 gives 398. The mouse handlers compare
            // offsets against these limits.
            this.videoSizeHalf.Height = (this.videoSize.Height + 1) / 2;
            this.videoSizeHalf.Width = (this.videoSize.Width + 1) / 2;
            Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TTLogs.TINFORMATION, className + strMethodName + ": videoSize=" + videoSize.ToString() + ", MouseCoordinatesVideoMinimum=" + MouseCoordinatesVideoMinimum.ToString() + ", MouseCoordinatesVideoMaximum=" + MouseCoordinatesVideoMaximum.ToString());
        }
        #endregion

        #region private method to get the height of the video panel
        private int getVideoPanelHeight(int height)
        {
            string strMethodName = "::getVideoPanelHeight";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Before creation the argument is ignored and the stream height is returned.
            if (!this.created)
            {
                return this.videoResolution.Height;
            }

            // After creation each visible bar is subtracted: 600 with both bars gives 543, and
            // with only the toolbar 565.
            if (this.ShowToolbar)
            {
                height -= AMC_TOOL_BAR_HEIGHT;
            }
            if (this.ShowStatusBar)
            {
                height -= AMC_STATUS_BAR_HEIGHT;
            }
            return height;
        }
        #endregion

        #region private method to update status information
        private void updateStatusInfo(_IAxisMediaControlEvents_OnStatusChangeEvent e)
        {
            string strMethodName = "::updateStatusInfo";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // The previous status text moves to StatusInfoOld before the new text is built from
            // the bits in theNewStatus.
            this.StatusOld = e.theOldStatus;
            this.StatusNew = e.theNewStatus;
            this.StatusInfoOld = this.Status;
            this.Status = string.Empty;
            // A zero mask becomes the not_initialized name, and IsPlaying is left unchanged in
            // that case.
            if (StatusNew == 0)
            {
                this.Status = StatusType.not_initialized.ToString();
            }
            else
            {
                // Each flag is tested with a mask comparison and its enum name is appended with a
                // comma and space. A flag spanning several bits matches only when all of them are
                // set.
                if ((this.StatusNew & (int)(StatusType.initialized)) == (int)(StatusType.initialized))
                {
                    Status = StatusType.initialized.ToString() + ", ";
                }
                // The playing bit is the only one that changes state beyond the text: it sets or
                // clears IsPlaying, which the setters check to decide whether to restart the
                // stream.
                if ((this.StatusNew & (int)(StatusType.playing)) == (int)(StatusType.playing))
                {
                    Status += StatusType.playing.ToString() + ", ";
                    IsPlaying = true;
                }
                else
                {
                    IsPlaying = false;
                }
                if ((this.StatusNew & (int)(StatusType.paused)) == (int)(StatusType.paused))
                {
                    Status += StatusType.paused.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.recording)) == (int)(StatusType.recording))
                {
                    Status += StatusType.recording.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.opening)) == (int)(StatusType.opening))
                {
                    Status += StatusType.opening.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.reconnecting)) == (int)(StatusType.reconnecting))
                {
                    Status += StatusType.reconnecting.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.issuing_ptz_command)) == (int)(StatusType.issuing_ptz_command))
                {
                    Status += StatusType.issuing_ptz_command.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.extended_text)) == (int)(StatusType.extended_text))
                {
                    Status += StatusType.extended_text.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.ptz_uimode_abs)) == (int)(StatusType.ptz_uimode_abs))
                {
                    Status += StatusType.ptz_uimode_abs.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.ptz_uimode_rel)) == (int)(StatusType.ptz_uimode_rel))
                {
                    Status += StatusType.ptz_uimode_rel.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.opening_receive_audio)) == (int)(StatusType.opening_receive_audio))
                {
                    Status += StatusType.opening_receive_audio.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.opening_transmit_audio)) == (int)(StatusType.opening_transmit_audio))
                {
                    Status += StatusType.opening_transmit_audio.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.receive_audio)) == (int)(StatusType.receive_audio))
                {
                    Status += StatusType.receive_audio.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.transmit_audio)) == (int)(StatusType.transmit_audio))
                {
                    Status += StatusType.transmit_audio.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.transmit_audio_file)) == (int)(StatusType.transmit_audio_file))
                {
                    Status += StatusType.transmit_audio_file.ToString() + ", ";
                }
                if ((this.StatusNew & (int)(StatusType.recording_audio)) == (int)(StatusType.recording_audio))
                {
                    Status += StatusType.recording_audio.ToString() + ", ";
                }
                // Drops the trailing separator, so initialized and playing produce "initialized,
                // playing". A non-zero mask with no matching flag leaves Status empty and skips
                // this step.
                if (!Status.Equals(""))
                {
                    int lastIndex = Status.LastIndexOf(", ");
                    Status = Status.Remove(lastIndex);
                }
            }
        }
        #endregion
        #endregion

        #region private getters 
        private MediaFieldsType getMediaFields()
        {
            string strMethodName = "::getMediaFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Each getter constructs a fresh field-group object around this control. The media,
            // display, network and audio getters pass the matching interface, while the PTZ,
            // motion and status getters pass the ActiveX base type.
            MediaFieldsType mediaFields = new MediaFieldsType((IMediaFieldsType)this);
            return mediaFields;
        }

        private DisplayFieldsType getDisplayFields()
        {
            string strMethodName = "::getDisplayFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            DisplayFieldsType displayFields = new DisplayFieldsType((IDisplayFieldsType)this);
            return displayFields;
        }

        private NetworkFieldsType getNetworkFields()
        {
            string strMethodName = "::getNetworkFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            NetworkFieldsType networkFields = new NetworkFieldsType((INetworkFieldsType)this);
            return networkFields;
        }

        private PtzFieldsType getPtzFields()
        {
            string strMethodName = "::getPtzFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            PtzFieldsType ptzFields = new PtzFieldsType((AxAxisMediaControl)this);
            return ptzFields;
        }

        private MotionDetectionFieldsType getMotionDetectionFields()
        {
            string strMethodName = "::getMotionDetectionFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            MotionDetectionFieldsType motionDetectionFields = new MotionDetectionFieldsType((AxAxisMediaControl)this);
            return motionDetectionFields;
        }

        private StatusFieldsType getStatusFields()
        {
            string strMethodName = "::getStatusFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            StatusFieldsType statusFields = new StatusFieldsType((AxAxisMediaControl)this);
            return statusFields;
        }

        private AudioFieldsType getAudioFields()
        {
            string strMethodName = "::getAudioFields";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            AudioFieldsType audioFields = new AudioFieldsType((IAudioFieldsType)this);
            return audioFields;
        }
        #endregion

        #region private setters
        private void setRemoteIpAddress(string value)
        {
            string strMethodName = "::setRemoteIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Before creation only the field changes. OnCreateControl later builds the media URL
            // from it.
            if (!created)
            {
                remoteIpAddress = value;
                return;
            }

            remoteIpAddress = value;

            // A playing stream is stopped, re-addressed and started again. Stop clears IsPlaying,
            // and it is set again only when the control reports playing.
            if (IsPlaying)
            {
                Stop();
                updateMediaUrl();
                updateAudioUrls();
                Play();
            }
            else
            {
                updateMediaUrl();
                updateAudioUrls();
            }
        }

        private void setRemotePort(int value)
        {
            string strMethodName = "::setRemotePort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (!created)
            {
                remotePort = value;
                return;
            }

            remotePort = value;

            // The port affects only the media URL, since the audio URLs are built from the address
            // alone.
            if (IsPlaying)
            {
                Stop();
                updateMediaUrl();
                Play();
            }
            else
            {
                updateMediaUrl();
            }
        }

        private void setMediaType(MediaTypeStringType value)
        {
            string strMethodName = "::setMediaType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (!this.created)
            {
                mediaType = value;
                return;
            }

            // The MediaFields object receives the new type as well as the field. The base control
            // gets the hyphenated name, so mpeg2_multicast becomes mpeg2-multicast.
            this.MediaFields.MediaType = value;
            mediaType = value;
            string mediaTypeStr = this.mediaType.ToString().Replace('_', '-');

            // A playing stream is stopped before the base media type changes and started again
            // after the URL is rebuilt.
            if (IsPlaying)
            {
                Stop();
                base.MediaType = mediaTypeStr;
                updateMediaUrl();
                Play();
            }
            else
            {
                base.MediaType = mediaTypeStr;
                updateMediaUrl();
            }
        }

        private void setStretchToFit(bool value)
        {
            string strMethodName = "::setStretchToFit";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // The four display setters have no created check: the base value is written at once,
            // and updateVideoSize takes its pre-creation branch when needed. Recomputing the
            // offsets keeps OffsetCoordinates in step with the new picture geometry.
            base.StretchToFit = value;
            updateVideoSize();
            updateOffsetCoordinates();
        }

        private void setMaintainAspectRatio(bool value)
        {
            string strMethodName = "::setMaintainAspectRatio";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            base.MaintainAspectRatio = value;
            updateVideoSize();
            updateOffsetCoordinates();
        }

        private void setShowStatusBar(bool value)
        {
            string strMethodName = "::setShowStatusBar";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            base.ShowStatusBar = value;
            updateVideoSize();
            updateOffsetCoordinates();
        }

        private void setShowToolbar(bool value)
        {
            string strMethodName = "::setShowToolbar";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            base.ShowToolbar = value;
            updateVideoSize();
            updateOffsetCoordinates();
        }

        private void setUIMode(UiModeStringType value)
        {
            string strMethodName = "::setUIMode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (!created)
            {
                uiMode = value;
                return;
            }

            // After creation, the DisplayFields object and the field are updated, the hyphenated
            // mode is sent to the base, and PropertyChanged is raised.
            this.DisplayFields.UIMode = value;
            uiMode = value;
            base.UIMode = uiMode.ToString().Replace('_', '-');
            signalDevicePropertyChangedEvent();
        }

        private void setEnableContextMenuState(bool value)
        {
            string strMethodName = "::setEnableContextMenuState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (!created)
            {
                enableContextMenu = value;
                return;
            }

            // After creation the value is copied to the base control straight away and announced
            // through PropertyChanged.
            enableContextMenu = value;

            base.EnableContextMenu = this.enableContextMenu;
            signalDevicePropertyChangedEvent();
        }

        private void setRememberEachDeviceSettings(bool value)
        {
            string strMethodName = "::setRememberEachDeviceSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            if (!created)
            {
                rememberEachDeviceSettings = value;
                return;
            }
            // Announced only after creation. Before that the change is stored without
            // notification.
            rememberEachDeviceSettings = value;
            signalDevicePropertyChangedEvent();
        }

        private void setEnableStatusUpdatesState(bool value)
        {
            string strMethodName = "::setEnableStatusUpdatesState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Takes effect immediately with no created check. Enabling restarts a stopped timer,
            // so one tick and one PropertyChanged follow even when nothing is playing.
            this.enableStatusUpdates = value;
            if (enableStatusUpdates)
            {
                if (!uiUpdateTimer.Enabled)
                {
                    uiUpdateTimer.Enabled = true;
                    uiUpdateTimer.Start();
                }
            }
            else
            {
                uiUpdateTimer.Stop();
                uiUpdateTimer.Enabled = false;
            }
        }

        private void setDeviceDescription(string value)
        {
            string strMethodName = "::setDeviceDescription";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            this.deviceDescription = value;
            // AudioReceiveSupported is true only for this one exact, case-sensitive description.
            // Any other value, including null, clears it.
            if (this.deviceDescription == "AXIS 282A")
            {
                this.AudioReceiveSupported = true;
            }
            else
            {
                this.AudioReceiveSupported = false;
            }
        }

        private void setBackgroundColor(int value)
        {
            string strMethodName = "::setBackgroundColor";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TTLogs.TINFO, className + strMethodName);

            // Before creation the colour is only cached, and OnCreateControl applies it.
            // Afterwards it is written to both the field and the base.
            if (!created)
            {
                backgroundColor = value;
                return;
            }

            this.backgroundColor = value;
            base.BackgroundColor = value;
        }
        #endregion
    }
}

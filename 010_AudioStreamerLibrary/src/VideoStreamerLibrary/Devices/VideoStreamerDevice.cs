/*
 * Models a networked Axis video streamer as a device whose state mixes persisted option settings,
 * fields pushed from the remote device, and choices made in a video panel. There are two
 * notification paths. The public properties set PropertyChanged and raise the base
 * SignalDevicePropertyChangedEvent. The Set*Fields and Set*State methods write backing fields
 * directly and raise VideoPanelPropertyChangedEvent instead. Play and Stop raise the panel play
 * and stop events before updating IsPlaying. Connect starts playback only once the base reports a
 * Connected state, and Close stops playback before the base closes the channel.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using CommonLibrary;
using CommonLibrary.Devices;


using VideoStreamerLibrary.AxisProtocol;

namespace VideoStreamerLibrary.Devices
{
    /// <summary>
    /// Hidden from COM. Serves two roles: the IVideoStreamerDevice methods (Play, Stop, Set*Fields)
    /// are driven by the host, and the IVideoPanelDevice methods (SetMediaType and the Set*State
    /// calls) are driven by the panel's context menu.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class VideoStreamerDevice : NetworkDevice, IVideoStreamerDevice, IVideoPanelDevice
    {
        #region Private constants
        /// <summary>
        /// Prefixed, together with a per-method suffix, to each trace message, so log lines read
        /// like "VideoStreamerDevice::Play".
        /// </summary>
        private const string className = "VideoStreamerDevice";
        #endregion

        #region Public constants
        public const string DEFAULT_DEVICE_DESCRIPTION = "Axis Video Streamer";
        /// <summary>
        /// InitializeProperties uses this constant for both RemotePort and WebPagePort, so both
        /// start on the same port.
        /// </summary>
        public const int DEFAULT_VIDEO_WEB_APP_PORT = 8061;
        public const int DEFAULT_VIDEO_RTSP_PORT = 554;
        /// <summary>
        /// InitializeProperties assigns mjpeg as a literal rather than reading this constant, so
        /// changing the constant alone does not change the initial media type.
        /// </summary>
        public const MediaTypeStringType DEFAULT_MEDIA_TYPE = MediaTypeStringType.mjpeg;
        /// <summary>
        /// Like DEFAULT_MEDIA_TYPE, InitializeProperties assigns ptz_relative as a literal, so
        /// editing this constant does not change the initial mode.
        /// </summary>
        public const UiModeStringType DEFAULT_AMC_UIMODE = UiModeStringType.ptz_relative;
        public const string DEFAULT_USERNAME = "root";
        public const string DEFAULT_PASSWORD = "<password>";
        #endregion

        #region Private members
        /// <summary>
        /// These field structures are created in InitializeProperties. The Set*Fields methods
        /// replace them whole, while the panel setters update single members of mediaFields and
        /// displayFields in place.
        /// </summary>
        private MediaFieldsType mediaFields;
        private DisplayFieldsType displayFields;
        private NetworkFieldsType networkFields;
        private PtzFieldsType ptzFields;
        private MotionDetectionFieldsType motionDetectionFields;
        private StatusFieldsType statusFields;
        private AudioFieldsType audioFields;

        /// <summary>
        /// Backing fields for the public properties below. The panel Set*State methods write these
        /// directly so they can raise the panel event instead of the device event.
        /// </summary>
        private int streamPort;
        private bool isPlaying;
        private bool videoPanelIsPlaying;
        private MediaTypeStringType mediaType;
        /// <summary>
        /// Holds the enum names of MediaTypeStringType with every '_' turned into '-', which is the
        /// form the option settings use.
        /// </summary>
        private string[] supportedMediaTypes;
        /// <summary>
        /// Kept equal to displayFields.UIMode by SetUiMode and SetDisplayFields. LoadOptionSettings
        /// and the UiMode property change only this field.
        /// </summary>
        private UiModeStringType uiMode;
        private bool maintainAspectRatio;
        private bool stretchToFit;
        private bool showStatusBar;
        private bool showToolbar;
        private bool showDebugCoordinates;
        private bool enableContextMenu;
        private bool rememberEachDeviceSettings;
        private bool enableStatusUpdates;
        private string status;
        private bool audioEnabled;

        #endregion

        #region IVideoPanelDevice events

        //
        // VideoPanelPropertyChangedEvent will only be set by the VideoDevice when the respective serverMode changes
        // SWITCHER will observe the event to sync the local VideoPanelDevice settings with the remote VideoDevice
        // This can only occurr at the time that the VideoDevice host re-connects or if the user sets a parameter from the VideoDevice host
        //
       
        public event DevicePropertyChangedHandler VideoPanelPropertyChangedEvent;

       
        //
        // VideoPanelPlayEvent and VideoPanelStopEvent will be set by the VideoPanelDevice control
        // VIDEO DEVICE will observe the event to sync the remote VideoDevice play/stop state with the local VideoPanelDevice state
        // This can only occur from user input at the VideoPanelDevice
        //
        public event DevicePropertyChangedHandler VideoPanelPlayEvent;
        public event DevicePropertyChangedHandler VideoPanelStopEvent;

        // Called by the VideoPanel when the user presses the contextMenu checkbox-item RememberEachDeviceSettings
        public event DevicePropertyChangedHandler RememberEachDeviceSettingsChangedEvent;
        #endregion

        #region VideoDevice network properties overriding NetworkDevice properties
        /// <summary>
        /// Only a differing value reaches setRemoteIpAddress. That method writes the base value and
        /// raises VideoPanelPropertyChangedEvent, not the device property event.
        /// </summary>
        public override String RemoteIpAddress { 
            get { return base.RemoteIpAddress;  } 
            set
            {
                if (base.RemoteIpAddress != value)
                {
                    this.setRemoteIpAddress(value);
                }
            }
        }
        /// <summary>
        /// Same pattern as RemoteIpAddress: an unchanged port is ignored, and a new one goes
        /// through setRemotePort, which signals the panel.
        /// </summary>
        public override Int32 RemotePort { 
            get { return base.RemotePort;  }
            set
            {
                if (base.RemotePort != value)
                {
                    this.setRemotePort(value);
                }
            }
        }
        /// <summary>
        /// The getter and the comparison both read the base value, so assigning the current
        /// description raises no event.
        /// </summary>
        public override String DeviceDescription { 
            get { return base.DeviceDescription;  } 
            set
            {
                if (this.DeviceDescription != value)
                {
                    this.setDeviceDescription(value);
                }
            }
        }
        #endregion

        #region VideoDevice public properties
        /// <summary>
        /// Each of these setters follows one rule: an equal value is ignored, otherwise it stores
        /// the value, sets PropertyChanged and raises the base device property event.
        /// </summary>
        public MediaFieldsType MediaFields { get { return mediaFields; } set { if (mediaFields != value) { mediaFields = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public DisplayFieldsType DisplayFields { get { return displayFields; } set { if (displayFields != value) { displayFields = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); }  } }
        public NetworkFieldsType NetworkFields { get { return networkFields; } set { if (networkFields != value) { networkFields = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); }  } }
        public PtzFieldsType PtzFields { get { return ptzFields; } set { if (ptzFields != value) { ptzFields = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public MotionDetectionFieldsType MotionDetectionFields { get { return motionDetectionFields; } set { if (motionDetectionFields != value) { motionDetectionFields = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); }  } }
        public StatusFieldsType StatusFields { get { return statusFields; } set { if (statusFields != value) { statusFields = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public AudioFieldsType AudioFields { get { return audioFields; } set { if (audioFields != value) { audioFields = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public int StreamPort { get { return streamPort; } set { if (streamPort != value) { streamPort = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public bool IsPlaying { get { return isPlaying; } set { if (isPlaying != value) { isPlaying = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        /// <summary>
        /// Unlike its neighbours this setter has no equality check, so every assignment, even of
        /// the current value, sets PropertyChanged and raises the device event.
        /// </summary>
        public bool VideoPanelIsPlaying { get { return videoPanelIsPlaying; } set { videoPanelIsPlaying = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } }
        public MediaTypeStringType MediaType { get { return mediaType; } set { if (mediaType != value) { mediaType = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        /// <summary>
        /// Assignment goes through setSupportedMediaTypes, which compares element by element and
        /// only signals when the contents differ.
        /// </summary>
        public String[] SupportedMediaTypes { get { return supportedMediaTypes;  } set { setSupportedMediaTypes(value); } }
        public UiModeStringType UiMode { get { return uiMode; } set { if (uiMode != value) { uiMode = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public bool MaintainAspectRatio { get { return maintainAspectRatio; } set { if (maintainAspectRatio != value) { maintainAspectRatio = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public bool StretchToFit { get { return stretchToFit; } set { if (stretchToFit != value) { stretchToFit = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public bool ShowStatusBar { get { return showStatusBar; } set { if (showStatusBar != value) { showStatusBar = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public bool ShowToolbar { get { return showToolbar; } set { if (showToolbar != value) { showToolbar = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public bool ShowDebugCoordinates { get { return showDebugCoordinates; } set { if (showDebugCoordinates != value) { showDebugCoordinates = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public bool EnableContextMenu { get { return enableContextMenu; } set { if (enableContextMenu != value) { enableContextMenu = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        /// <summary>
        /// This setter neither sets PropertyChanged nor raises the device event. A change raises
        /// only RememberEachDeviceSettingsChangedEvent, with null event arguments.
        /// </summary>
        public bool RememberEachDeviceSettings { get { return rememberEachDeviceSettings; } set { if (rememberEachDeviceSettings != value) { rememberEachDeviceSettings = value; if (this.RememberEachDeviceSettingsChangedEvent != null) { this.RememberEachDeviceSettingsChangedEvent(this, null); } } } }
        public bool EnableStatusUpdates { get { return enableStatusUpdates; } set { if (enableStatusUpdates != value) { enableStatusUpdates = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public string Status { get { return status; } set { if (status != value) { status = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        public bool AudioEnabled { get { return audioEnabled; } set { if (audioEnabled != value) { audioEnabled = value; PropertyChanged = true; this.SignalDevicePropertyChangedEvent(); } } }
        #endregion

        #region VideoDevice constructors
        /// <summary>
        /// Does nothing beyond tracing. Any initialization comes from the base constructor.
        /// </summary>
        public VideoStreamerDevice() : base()
        {
            String mn = "::VideoStreamerDevice()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);
        }
        //
        // To be called by the remoteControl after receipt of a DiscoveryResponse broadcast message
        //
        public VideoStreamerDevice(AxisDiscoveryResponse discoveryResponse) : base ()
        {
            String mn = "::VideoStreamerDevice(DiscoveryResponse)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // The address, port and description go through the overriding setters, so each value
            // that differs from the current one raises VideoPanelPropertyChangedEvent during
            // construction, while MacAddress and DeviceName use the base properties.
            this.RemoteIpAddress = discoveryResponse.IpAddress;
            this.MacAddress = discoveryResponse.MacAddress;
            this.DeviceName = discoveryResponse.DeviceName;
            this.RemotePort = discoveryResponse.ControlPort;
            this.DeviceDescription = discoveryResponse.DeviceDescription;
            // WebPagePort is set to 0 here, whereas InitializeProperties sets it to the web
            // application port.
            this.WebPagePort = 0;
        }
        #endregion

        #region INetworkDevice Methods
        //----------------------------------------------
        // VideoDevice: INetworkDevice Methods
        // Functions to Load/Save options settings to persistent storage
        // These functions will be called by the host to retrieve/store the options data
        //----------------------------------------------
        public override void LoadOptionSettings()
        {
            String mn = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, (int)TraceID.ID8, className + mn);

            try
            {
                // Only an empty name is replaced by the default, so a name already set, for
                // example from a discovery response, survives. Every other value below is
                // overwritten.
                if (String.IsNullOrEmpty(this.DeviceName))
                {
                    this.DeviceName = Properties.Settings.Default.SettingDefaultDeviceName;
                }
                // These assignments use the public properties, so each value that differs from the
                // current one sets PropertyChanged and raises its event, possibly many times in
                // one load.
                this.DeviceDescription = Properties.Settings.Default.SettingDefaultDeviceDescription;
                this.RemotePort = Properties.Settings.Default.SettingDefaultPort;
                this.WebPagePort = Properties.Settings.Default.SettingDefaultWebPagePort;
                this.MaintainAspectRatio = Properties.Settings.Default.SettingMaintainAspectRatio;
                this.StretchToFit = Properties.Settings.Default.SettingStretchToFit;
                this.ShowStatusBar = Properties.Settings.Default.SettingShowStatusBar;
                this.ShowToolbar = Properties.Settings.Default.SettingShowToolbar;
                this.ShowDebugCoordinates = Properties.Settings.Default.SettingShowDebugCoordinates;
                this.EnableContextMenu = Properties.Settings.Default.SettingEnableContextMenu;
                // A change here raises RememberEachDeviceSettingsChangedEvent rather than the
                // device property event.
                this.RememberEachDeviceSettings = Properties.Settings.Default.SettingRememberEachDeviceSettings;
                this.EnableStatusUpdates = Properties.Settings.Default.SettingEnableStatusUpdates;
                //
                // Convert String to MediaType enumeration type
                // Use MediaTypeStringType enum type with the '_' character
                //
                String str = Properties.Settings.Default.SettingMediaType;
                // Stored settings use '-' where the enum names use '_'. Unlike the UiMode branch
                // below, a null setting makes this call throw, which lands in the catch and skips
                // the UiMode step.
                str = str.Replace('-', '_');
                MediaTypeStringType mediaType;
                // Enum.TryParse is case-sensitive in this overload, so a differently cased name
                // fails and leaves MediaType unchanged.
                bool success = Enum.TryParse<MediaTypeStringType>(str, out mediaType);
                if (success)
                {
                    this.MediaType = mediaType;
                }
                else
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)TraceID.ID2, className + mn + ": unable to parse SettingMediaType.");
                }
                //
                // Convert String to UiMode enumeration type
                // Use UiModeStringType enum type with the '_' character
                //
                str = Properties.Settings.Default.SettingUiMode;
                // A null or empty value skips the replace. TryParse then returns false and the
                // error is traced, keeping the current UiMode.
                if (!String.IsNullOrEmpty(str))
                {
                    // For example "ptz-relative" becomes "ptz_relative", which parses to
                    // UiModeStringType.ptz_relative.
                    str = str.Replace('-', '_');
                }
                UiModeStringType uiMode;
                success = Enum.TryParse<UiModeStringType>(str, out uiMode);
                if (success)
                {
                    this.UiMode = uiMode;
                }
                else
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)TraceID.ID2, className + mn + ": unable to parse SettingUiMode.");
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the load at that point. Values assigned before it stay in
                // place and nothing is rethrown to the host.
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, (int)TraceID.ID2, className + mn + ": Error loading option settings: " + ex.ToString());
            }
        }
        // Called by host when communications channel is established
        //
        public override void Connect()
        {
            String mn = "::Connect";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);
            
            // The base performs the connection first. Playback is started only if the resulting
            // state is Connected, so a failed connect leaves IsPlaying unchanged.
            base.Connect();
            
            if (this.ConnectionState == ConnectionStateType.Connected)
            {
                this.Play();
            }
        }
        //
        // Called by host before closing communications channel
        //
        public override void Close(String reason)
        {
            String mn = "::Close";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // Stop runs before base.Close, so the panel receives its stop event and IsPlaying
            // becomes false while the channel is still open.
            this.Stop();

            base.Close(reason);
        }
        #endregion

        #region IVideoStreamerDevice methods

        /// <summary>
        /// The panel play event is raised before IsPlaying changes, so handlers still see the
        /// previous state. The IsPlaying setter then raises the device event only if the value
        /// actually changed.
        /// </summary>
        public void Play()
        {
            String mn = "::Play";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.VideoPanelPlayEvent != null)
            {
                this.VideoPanelPlayEvent(this, null);
            }

            this.IsPlaying = true;
        }
        /// <summary>
        /// Mirrors Play: the panel is told to stop first, then IsPlaying is cleared, which signals
        /// the device event only when it was true.
        /// </summary>
        public void Stop()
        {
            String mn = "::Stop";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.VideoPanelStopEvent != null)
            {
                this.VideoPanelStopEvent(this, null);
            }

            this.IsPlaying = false;
        }
        /// <summary>
        /// Records nothing. The call only writes a trace entry.
        /// </summary>
        public void Record()
        {
            String mn = "::Record";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);
        }
        /// <summary>
        /// Replaces the whole structure without an equality check or PropertyChanged. The panel is
        /// always signalled, even when the same object or value is passed again.
        /// </summary>
        public void SetMediaFields(MediaFieldsType fields)
        {
            String mn = "::SetMediaFields";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            this.mediaFields = fields;

            this.SignalVideoPanelPropertyChangedEvent();
        }
        public void SetDisplayFields(DisplayFieldsType fields)
        {
            String mn = "::SetDisplayFields";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // Besides storing the structure, its display flags are copied into the individual
            // fields. showDebugCoordinates is not copied because DisplayFieldsType is not read for
            // it.
            this.displayFields = fields;
            this.enableContextMenu = displayFields.EnableContextMenu;
            this.maintainAspectRatio = displayFields.MaintainAspectRatio;
            this.showStatusBar = displayFields.ShowStatusBar;
            this.showToolbar = displayFields.ShowToolbar;
            this.stretchToFit = displayFields.StretchToFit;
            this.uiMode = displayFields.UIMode;

            this.SignalVideoPanelPropertyChangedEvent();
        }
        public void SetNetworkFields(NetworkFieldsType fields)
        {
            String mn = "::SetNetworkFields";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            this.networkFields = fields;

            this.SignalVideoPanelPropertyChangedEvent();
        }
        public void SetPtzFields(PtzFieldsType fields)
        {
            String mn = "::SetPtzFields";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            this.ptzFields = fields;

            this.SignalVideoPanelPropertyChangedEvent();
        }
        public void SetMotionDetectionFields(MotionDetectionFieldsType fields)
        {
            String mn = "::SetMotionDetectionFields";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            this.motionDetectionFields = fields;

            this.SignalVideoPanelPropertyChangedEvent();
        }
        public void SetAudioFields(AudioFieldsType fields)
        {
            String mn = "::SetAudioFields";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            this.audioFields = fields;

            this.SignalVideoPanelPropertyChangedEvent();
        }
        #endregion

        #region IVideoPanelDevice methods
        //
        // VideoPanel calls the following methods to set properties from the ContextMenu
        // After the properties are set, the VideoPanelPropertyChanged event is signalled 
        // so that the Switcher can update the Server via xml messaging
        // 
        public void SetMediaType(MediaTypeStringType type)
        {
            String mn = "::SetMediaType";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // Selecting the current media type does nothing, so no event is raised.
            if (this.mediaType != type)
            {
                // When playing, the order is stop, update, property-changed, play. The panel and
                // device therefore see IsPlaying go false and then true, each step raising its own
                // events.
                if (this.IsPlaying)
                {   // stop the player and restart with new mediaType
                    this.Stop();
                    this.mediaType = type;
                    // mediaFields.MediaType is updated alongside the flat field so both copies
                    // agree when the structure is sent on.
                    this.mediaFields.MediaType = type;
                    this.SignalVideoPanelPropertyChangedEvent();
                    this.Play();
                }
                else
                {
                    this.mediaType = type;
                    this.mediaFields.MediaType = type;
                    this.SignalVideoPanelPropertyChangedEvent();
                }
            }
        }
        public void SetUiMode(UiModeStringType mode)
        {
            String mn = "::SetUiMode";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.uiMode != mode)
            {
                this.uiMode = mode;
                // Keeps displayFields.UIMode in step with uiMode, the same pairing that
                // SetDisplayFields restores in the other direction.
                this.displayFields.UIMode = mode;   

                this.SignalVideoPanelPropertyChangedEvent();
            }
        }
        public void SetMaintainAspectRatioState(bool state)
        {
            String mn = "::SetMaintainAspectRatioState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.maintainAspectRatio != state)
            {
                this.maintainAspectRatio = state;
                // Each display state setter writes both the flat flag and the matching
                // displayFields member, so either source gives the same answer afterwards.
                this.displayFields.MaintainAspectRatio = state;

                this.SignalVideoPanelPropertyChangedEvent();
            }
        }
        public void SetStretchToFitState(bool state)
        {
            String mn = "::SetStretchToFitState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.stretchToFit != state)
            {
                this.stretchToFit = state;
                this.displayFields.StretchToFit = state;

                this.SignalVideoPanelPropertyChangedEvent();
            }
        }
        public void SetShowStatusBarState(bool state)
        {
            String mn = "::SetShowStatusBarState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.showStatusBar != state)
            {
                this.showStatusBar = state;
                this.displayFields.ShowStatusBar = state;

                this.SignalVideoPanelPropertyChangedEvent();
            }
        }
        public void SetShowToolbarState(bool state)
        {
            String mn = "::SetShowToolbarState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.showToolbar != state)
            {
                this.showToolbar = state;
                this.displayFields.ShowToolbar = state;

                this.SignalVideoPanelPropertyChangedEvent();
            }
        }
        public void SetShowDebugCoordinatesState(bool state)
        {
            String mn = "::SetShowDebugCoordinatesState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // There is no displayFields member for this flag, so only the flat field changes
            // before the panel is signalled.
            if (this.showDebugCoordinates != state)
            {
                this.showDebugCoordinates = state;
                this.SignalVideoPanelPropertyChangedEvent();
            }
        }
        public void SetEnableContextMenuState(bool state)
        {
            String mn = "::SetEnableContextMenuState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.enableContextMenu != state)
            {
                this.enableContextMenu = state;
                this.displayFields.EnableContextMenu = state;

                this.SignalVideoPanelPropertyChangedEvent();
            }
        }
        public void SetRememberEachDeviceSettingsState(bool state)
        {
            String mn = "::SetRememberEachDeviceSettingsState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // Delegates to the property, so a change raises RememberEachDeviceSettingsChangedEvent
            // instead of VideoPanelPropertyChangedEvent. An unchanged value raises nothing.
            this.RememberEachDeviceSettings = state;
        }
        public void SetEnableStatusUpdatesState(bool state)
        {
            String mn = "::SetEnableStatusUpdatesState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.enableStatusUpdates != state)
            {
                // Only the flat field changes; no field structure carries this flag here.
                this.enableStatusUpdates = state;
                this.SignalVideoPanelPropertyChangedEvent();
            }
        }
        public void SetAudioEnabledState(Boolean state)
        {
            String mn = "::SetAudioEnabledState";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.audioEnabled != state)
            {
                // Only the flat field changes. audioFields is left as it was.
                this.audioEnabled = state;
                this.SignalVideoPanelPropertyChangedEvent();
            }
        }
        #endregion

        #region VideoDevice Protected Methods
        //
        // Sets the base NetworkDevice remote properties directly
        // rather than the overridden versions that send property-changed events
        //
        protected override void InitializeProperties()
        {
            String mn = "::InitializeProperties";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // Assigned before base.InitializeProperties runs, so the base initialization comes
            // after this value is set.
            base.DeviceDescription = DEFAULT_DEVICE_DESCRIPTION;

            base.InitializeProperties();

            //--------------------------------
            // THE FOLLOWING  MUST COME _AFTER_ THE BASE CLASS initialization
            //--------------------------------
            this.SupportedMediaTypes = Enum.GetNames(typeof(MediaTypeStringType));
            // The setter stored this same array, so editing its elements here changes
            // supportedMediaTypes in place without another setter call or event. For example, a
            // name "a_b" becomes "a-b".
            for (int i = 0; i < this.SupportedMediaTypes.Length; i++)
            {
                if (this.SupportedMediaTypes[i].Contains('_'))
                {
                    this.SupportedMediaTypes[i] = this.SupportedMediaTypes[i].Replace('_', '-');
                }
            }
            //
            // Instantiate structures to contain Axis fields
            //
            this.mediaFields = new MediaFieldsType();
            // Fresh, default instances replace any earlier structures, so fields pushed before a
            // re-initialization are discarded.
            this.displayFields = new DisplayFieldsType();
            this.networkFields = new NetworkFieldsType();
            this.ptzFields = new PtzFieldsType();
            this.motionDetectionFields = new MotionDetectionFieldsType();
            this.statusFields = new StatusFieldsType();
            this.audioFields = new AudioFieldsType();
            //
            // Initialize VideoStreamerDevice parameters
            //
            base.RemotePort = DEFAULT_VIDEO_WEB_APP_PORT;
            // With the base RemotePort written above, the control port and the web page port both
            // start on the same value.
            this.WebPagePort = DEFAULT_VIDEO_WEB_APP_PORT;
            // Backing fields are written directly, so restoring these defaults raises no
            // property-changed events.
            this.isPlaying = false;
            this.videoPanelIsPlaying = false;
            this.mediaType = MediaTypeStringType.mjpeg;
            this.uiMode = UiModeStringType.ptz_relative;
            this.maintainAspectRatio = true;
            this.stretchToFit = true;
            this.showStatusBar = true;
            this.showToolbar = false;
            this.enableContextMenu = false;
            this.rememberEachDeviceSettings = true;
            this.enableStatusUpdates = true;
            this.status = String.Empty;
            this.audioEnabled = false;
            this.showDebugCoordinates = false;
        }
        /// <summary>
        /// Virtual, so a subclass can change how panel changes are announced. The null check lets
        /// it run with no subscribers, and handlers always receive null arguments.
        /// </summary>
        protected virtual void SignalVideoPanelPropertyChangedEvent()
        {
            String mn = "::devicePropertyChangedEvent";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            if (this.VideoPanelPropertyChangedEvent != null)
            {
                this.VideoPanelPropertyChangedEvent(this, null);
            }
        }
        #endregion

        #region VideoDevice Private Methods
        //--------------------------------
        // VideoDevice Private Methods
        //--------------------------------
        private void setRemoteIpAddress(String value)
        {
            String mn = "::setRemoteIpAddress";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // Writes the base property directly. Going through the override here would only repeat
            // the equality check the caller has already made.
            base.RemoteIpAddress = value;
            this.SignalVideoPanelPropertyChangedEvent();
        }
        private void setRemotePort(Int32 value)
        {
            String mn = "::setRemotePort";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // Same base-write-then-signal order as setRemoteIpAddress, so panel handlers reading
            // RemotePort see the new value.
            base.RemotePort = value;
            this.SignalVideoPanelPropertyChangedEvent();
        }
        private void setDeviceDescription(String value)
        {
            String mn = "::setDeviceDescription";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // Handlers of the panel event read the updated description because the base value is
            // stored first.
            base.DeviceDescription = value;
            this.SignalVideoPanelPropertyChangedEvent();
        }
        private void setSupportedMediaTypes(String[] types)
        {
            String mn = "::setSupportedMediaTypes";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)TraceID.ID16, className + mn);

            // Worked example: current {"mjpeg"} against new {"mjpeg"} leaves modified false, while
            // a different length, a null current array or any unequal element sets it.
            Boolean modified = false;
            //
            // If number of entries changed or entries are not the same strings, set member property to "types" array
            //
            if ((this.supportedMediaTypes == null) || this.supportedMediaTypes.Length != types.Length)
            {
                // A null current array counts as a change, so the first assignment after
                // construction always signals.
                modified = true;
            }
            else
            {
                for (int i = 0; i < types.Length; i++)
                {
                    // The comparison is an ordinal string comparison in order, so the same names
                    // in a different order count as a change.
                    if (types[i] != this.supportedMediaTypes[i])
                    {
                        modified = true;
                        break;
                    }
                }
            }

            if (modified)
            {
                // The caller's array is stored by reference, so later edits to it by the caller,
                // as InitializeProperties does, change this list without raising events.
                this.supportedMediaTypes = types;
                this.PropertyChanged = true;

                // Unlike the network setters above, this raises the device property event rather
                // than the panel event.
                this.SignalDevicePropertyChangedEvent();
            }
        }

        #endregion
    }
}

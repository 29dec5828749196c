/*
 * Groups a set of member network devices (router, audio and video streamers, spotlight, pan-tilt
 * controller, camera controller, audio amplifier) behind one INetworkControlDevice. The devices
 * are kept in an ordered list whose first entry acts as the lead device. The constructors and
 * createTelvotecDeviceType build that list for the chosen TelvotecType. Property setters push
 * name, MAC, address and port changes down to the members, and endpoint changes are accepted only
 * while the whole is not connected. Connect runs in the background: startConnect waits for any
 * cancel task, then connectTask starts taskConnect_DoWork, which connects members in list order
 * and finishes in backgroundWorkerConnect_RunWorkerCompleted. Member events return through
 * per-device handlers that update the shared connection state and raise
 * DevicePropertyChangedEvent, while ToStringArray and InitializeProperties write and read one flat
 * string layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using AudioAmplifierLibrary.Devices;
using AudioStreamerLibrary.IxleniaProtocol;
using AudioStreamerLibrary.Devices;
using CameraControllerLibrary.Devices;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using PanTiltLibrary.Devices;
using RouterLibrary.Devices;
using RouterLibrary.MikroTikProtocol;
using SpotlightLibrary.Devices;
using VideoStreamerLibrary.AxisProtocol;
using VideoStreamerLibrary.Devices;

namespace ObneVex.Devices
{
    /// <summary>
    /// Defines an TELVOTEC device as a series of network control and streaming devices
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TelvotecDevice : INetworkControlDevice, ILocationDevice
    {
        #region "Private constants"

        /// <summary>
        /// Prefix for every trace message written by this class, joined with a per-method text such
        /// as "::Connect" so each trace line names the method that produced it.
        /// </summary>
        private const string className = "TelvotecDevice";

        /// <summary>
        /// Descriptions that createTelvotecDeviceType assigns for each TELVOTEC type.
        /// DeviceDescription is written by ToStringArray and compared by equals, so these values
        /// take part in identifying a device.
        /// </summary>
        private const string DEFAULT_TELVOTEC_RX_DEVICE_DESCRIPTION = "TELVOTEC-RX";
        private const string DEFAULT_TELVOTEC_AUDIO_STREAMER_DEVICE_DESCRIPTION = "TELVOTEC Audio Streamer";
        private const string DEFAULT_TELVOTEC_VIDEO_STREAMER_DEVICE_DESCRIPTION = "TELVOTEC Video Streamer";
        private const string DEFAULT_CUSTOM_TELVOTEC_DEVICE_DESCRIPTION = "Custom TELVOTEC";
        /// <summary>
        /// Description given to the Lantronix object that LantronixConnected creates on demand.
        /// That object is kept outside networkDeviceList, so the connection task and the member
        /// loops do not reach it.
        /// </summary>
        public const string DEFAULT_LANTRONIX_DEVICE_DESCRIPTION = "Lantronix";
        /// <summary>
        /// Default for LantronixWebAppPort, set in initializeProperties. LantronixConnected
        /// connects to the TELVOTEC-level IP address on this port.
        /// </summary>
        private const int LANTRONIX_WEB_APP_PORT = 8063;
        /// <summary>
        /// Default control ports that initializeProperties writes through AudioAmplifierControlPort
        /// and SpotlightControlPort.
        /// </summary>
        private const int LANTRONIX_AUDIO_AMPLIFIER_CONTROL_PORT = 10001;
        private const int LANTRONIX_MAXABEAM_CONTROL_PORT = 10002;

        private const int TO_STRING_ARRAY_LENGTH = 7;
        /// <summary>
        /// Delay count that SetPowerState passes to startConnect when router power is switched on.
        /// taskConnect_DoWork sleeps 1000 ms per count, so 20 gives about 20 seconds before the
        /// first connect attempt, with a cancellation check once per second.
        /// </summary>
        private const int DELAY_BEFORE_POWER_ON = 20;

        #endregion

        #region "Private members"

        /// <summary>
        /// Member devices in connection order. Entry 0 is the lead device: taskConnect_DoWork
        /// aborts the whole connection when it fails, and setDeviceName, IsConfigurable and
        /// setConfigureState act on it. The custom-type property handlers copy state only from the
        /// member at entry 0. AddDevice appends to the list and SetDeviceIndex reorders it.
        /// </summary>
        private List<NetworkDevice> networkDeviceList;
        /// <summary>
        /// taskConnect runs taskConnectAction (taskConnect_DoWork) with the delay count as its
        /// state object. connectTask replaces it together with a fresh cancellationTokenSource for
        /// every new connection.
        /// </summary>
        private Task taskConnect;
        private Action<object> taskConnectAction;
        private CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// Copy of the current source's token. taskConnect_DoWork reads it at each cancellation
        /// checkpoint, and cancelTask cancels through the source.
        /// </summary>
        private CancellationToken cancellationToken;

        /// <summary>
        /// taskCancel is the background task from cancelTask that cancels taskConnect and waits for
        /// it to end. startConnect's wrapper task polls it before starting a new connection, and
        /// Dispose waits on it.
        /// </summary>
        private Task taskCancel;
        /// <summary>
        /// taskStart is the wrapper task from startConnect. While it is still running, further
        /// startConnect calls return at once, so overlapping connection requests collapse into one.
        /// </summary>
        private Task taskStart;
        /// <summary>
        /// False while a connection is running; only backgroundWorkerConnect_RunWorkerCompleted
        /// sets it true. It holds back SignalDevicePropertyChangedEvent and a Connected state that
        /// arrives while Connecting. It also stops the custom-type member handlers from copying
        /// member state during startup.
        /// </summary>
        private bool startupComplete = false;
        /// <summary>
        /// Endpoint reported as the TELVOTEC's own. For the default, Ixlenia and Axis types,
        /// createTelvotecDeviceType replaces it with the lead device's RemoteEndPoint object. A
        /// custom TELVOTEC keeps the separate object made in initializeProperties.
        /// </summary>
        private NetworkDeviceEndPoint remoteEndPoint;
        /// <summary>
        /// Backing field for ConnectionState. Several paths write it directly to skip
        /// setConnectionState's filtering and its event. Before a new connection starts it is reset
        /// this way to Not_Connected, because taskConnect_DoWork throws unless NotConnected is
        /// true.
        /// </summary>
        private ConnectionStateType connectionState;
        /// <summary>
        /// True while the TELVOTEC is being configured. It makes setConnectionState store
        /// Not_Connected whatever is assigned, and it lets SignalDevicePropertyChangedEvent fire
        /// before startup completes.
        /// </summary>
        private bool configureState = false;
        /// <summary>
        /// Recorded by setConfigureState when configuration starts. When configuration ends, the
        /// TELVOTEC reconnects if this is true and closes if it is false.
        /// </summary>
        private bool wasConnectedBeforeConfigure = false;
        private string deviceName;
        private string macAddress;
        private string deviceDescription;

        #endregion

        #region "Public event wrappers"

        /// <summary>
        /// Handler delegates created once in initializeProperties. AddDevice attaches them to each
        /// member except the video streamer, and they forward the member's timeout and message
        /// events to the public events below, so subscribers need not subscribe to each member.
        /// </summary>
        private event EventHandler networkControlDeviceCommunicationTimeoutEventHandler;
        private event NetworkDeviceMessageDelegate networkDeviceMessageReceivedHandler;
        private event NetworkDeviceMessageDelegate networkDeviceMessageSentHandler;

        /// <summary>
        /// Raised with null event arguments. SignalDevicePropertyChangedEvent raises it only when
        /// PropertyChanged is set and either startup has completed or configuration is under way.
        /// setConnectionState and setConfigureState raise it directly, without that gate.
        /// </summary>
        public event DevicePropertyChangedHandler DevicePropertyChangedEvent;
        /// <summary>
        /// Public delegate fields rather than events. ProgressChangedEvent receives a percentage
        /// with the current ConnectionState as user state. ProgressCompletedEvent receives a result
        /// list holding the device name (null when empty) and the state text with underscores
        /// replaced by spaces.
        /// </summary>
        public ProgressChangedEventHandler ProgressChangedEvent;
        public RunWorkerCompletedEventHandler ProgressCompletedEvent;

        /// <summary>
        /// Raised by onNetworkControlDeviceCommunicationTimeout. A timeout from the lead device
        /// arrives with this object as sender. A timeout from another member arrives with that
        /// member as sender, and only while NotConnected is false.
        /// </summary>
        public event EventHandler NetworkControlDeviceCommunicationTimeoutEvent;
        public event NetworkDeviceMessageDelegate NetworkDeviceMessageReceived;
        public event NetworkDeviceMessageDelegate NetworkDeviceMessageSent;

        #endregion

        #region "Public properties"

        /// <summary>
        /// Gets and sets the remote endpoint host name or IP address and port. This is legacy interface.
        /// </summary>
        public NetworkDeviceEndPoint RemoteEndPoint
        {
            get { return remoteEndPoint; }
            set
            {
                // The comparison uses NetworkDeviceEndPoint's own equality. Only a differing value
                // reaches setRemoteEndPoint, which still refuses the change while connected or
                // while there are no members.
                if (remoteEndPoint != value)
                    setRemoteEndPoint(value);
            }
        }

        /// <summary>
        /// Gets and sets the remote IP address.
        /// </summary>
        public virtual string RemoteIpAddress
        {
            get
            {
                // With no endpoint, the getter returns an empty string and traces a warning
                // instead of throwing. ToString and equals read this value.
                if (RemoteEndPoint == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + "::RemoteIpAddress.get: RemoteEndPoint == null");
                    return string.Empty;
                }
                return RemoteEndPoint.AddressString;
            }
            set
            {
                if (RemoteEndPoint == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + "::RemoteIpAddress.set: RemoteEndPoint == null");
                    return;
                }
                // Only a changed address reaches setRemoteIpAddress, which also refuses the change
                // unless NotConnected is true.
                if (RemoteEndPoint.AddressString != value)
                    setRemoteIpAddress(value);
            }
        }

        /// <summary>
        /// Gets and sets the remote port number.
        /// </summary>
        public virtual int RemotePort
        {
            get
            {
                if (RemoteEndPoint == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + "::Port.get: RemoteEndPoint == null");
                    // -1 marks a missing endpoint. This differs from the 0 that the member port
                    // pass-through getters report when their member does not exist.
                    return -1;
                }
                return RemoteEndPoint.Port;
            }
            set
            {
                if (RemoteEndPoint == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + "::Port.set: RemoteEndPoint == null");
                    return;
                }
                // Only a changed port reaches setRemotePort, which refuses the change while
                // connected or while the member list is empty.
                if (RemoteEndPoint.Port != value)
                    setRemotePort(value);
            }
        }

        public string DeviceName
        {
            get { return deviceName; }
            set
            {
                // Only a changed name reaches setDeviceName. That method also copies the name to
                // entry 0 of networkDeviceList when the list has one.
                if (deviceName != value)
                    setDeviceName(value);
            }
        }

        public ConnectionStateType ConnectionState
        {
            get { return connectionState; }
            // Private setter: outside code changes the state only through member events and the
            // connection tasks. setConnectionState may replace or drop the value. For example,
            // while configuring, assigning Connected stores Not_Connected.
            private set
            {
                if (connectionState != value)
                    setConnectionState(value);
            }
        }

        public bool NotConnected
        {
            get
            {
                // Connecting also counts as connected here. While a connection is running, the
                // endpoint, address and port setters refuse changes, and Close treats the TELVOTEC
                // as having been connected.
                return ((ConnectionState == ConnectionStateType.Not_Connected) ||
                        (ConnectionState == ConnectionStateType.Cannot_Connect)) ? true : false;
            }
        }

        public string MacAddress
        {
            get { return macAddress; }
            set
            {
                // setMacAddress stores the value and copies it to the member that identifies this
                // TELVOTEC type.
                if (macAddress != value)
                    setMacAddress(value);
            }
        }

        public virtual string DeviceDescription
        {
            get { return deviceDescription; }
            set
            {
                // Stores the description only; member descriptions are not changed.
                if (deviceDescription != value)
                    setDeviceDescription(value);
            }
        }

        /// <summary>
        /// Get and set the remote communication protocol.
        /// </summary>
        public NetworkProtocolType NetworkProtocol
        { get; set; }

        /// <summary>
        /// Get and set the remote socket time out in milliseconds.
        /// </summary>
        public int SocketTimeOut
        { get; set; }

        public int SendBufferSize
        { get; set; }

        /// <summary>
        /// Gets and sets a flag indicating device has changed. Cleared when the property changed event is signalled.
        /// </summary>
        protected bool PropertyChanged
        { get; set; }

        /// <summary>
        /// Set true at the start of Dispose.
        /// </summary>
        protected bool Disposed
        { get; set; }

        #region "Device Reset Properties"

        public bool DeviceResetInProgress
        {
            get
            {
                // A missing or empty list gives false. Otherwise, any member implementing
                // INetworkControlDevice with a reset in progress makes the whole TELVOTEC report
                // one.
                if (networkDeviceList == null || networkDeviceList.Count <= 0)
                    return false;
                foreach (INetworkDevice device in networkDeviceList)
                {
                    if (device is INetworkControlDevice && (device as INetworkControlDevice).DeviceResetInProgress)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets and returns the amount of time for device reset timer interval based on the network devices.
        /// </summary>
        public double DeviceResetTimerInterval
        {
            get
            {
                // Starts at -1 and keeps the largest member interval, so the TELVOTEC follows its
                // slowest member. Example: intervals 5000 and 12000 give 12000, and a list with no
                // INetworkControlDevice members gives -1.
                double resetInterval = -1;
                foreach (INetworkDevice device in networkDeviceList)
                {
                    if (device is INetworkControlDevice)
                        resetInterval = Math.Max(resetInterval, (device as INetworkControlDevice).DeviceResetTimerInterval);
                }
                return resetInterval;
            }
        }

        #endregion

        #region "TELVOTEC properties"

        public bool Selected
        { get; set; }

        /// <summary>
        /// Chosen by createTelvotecDeviceType. It decides which members exist, whether address and
        /// port setters reach the members, which member drives the shared state, and whether
        /// ToStringArray lists the members.
        /// </summary>
        public TelvotecDeviceTypes TelvotecType
        { get; set; }

        /// <summary>
        /// TELVOTEC-level web page port. The Ixlenia and Axis types copy it from their streamer,
        /// after first setting the streamer's port to 0.
        /// </summary>
        public int WebPagePort
        { get; set; }

        /// <summary>
        /// Gets and sets whether the TELVOTEC is being configured right now.
        /// </summary>
        public bool ConfigureState
        {
            get { return configureState; }
            set
            {
                // Locks the same object as Connect, so a Connect call waits until a configure
                // change finishes. setConfigureState can itself wait for a running taskConnect
                // while this lock is held.
                lock (this)
                    if (configureState != value)
                        setConfigureState(value);
            }
        }

        public bool IsConfigurable
        {
            get
            {
                // The default and Ixlenia types are always configurable. A custom TELVOTEC is
                // configurable only when its lead device is an audio streamer, router or pan-tilt
                // controller. GetDevice(0) returns null for an empty list, and null fails every
                // type test. The Axis type returns false.
                if (TelvotecType == TelvotecDeviceTypes.TELVOTEC || TelvotecType == TelvotecDeviceTypes.Ixlenia)
                    return true;
                INetworkDevice device = GetDevice(0);
                if (TelvotecType == TelvotecDeviceTypes.Custom)
                {
                    if (device is IxleniaStreamingDevice || device is MikroTikRouterDevice || device is MoxaDevice)
                        return true;
                }
                return false;
            }
        }

        #endregion

        #region "Location properties"
        /// <summary>
        /// Location values are reset to 0.0 in initializeProperties and compared exactly by equals.
        /// </summary>
        public double Latitude
        { get; set; }

        public double Longitude
        { get; set; }

        public double Heading
        { get; set; }
        #endregion

        public double ResponseTimeoutTimerInterval
        { get; set; }

        public double StatusTimerInterval
        { get; set; }

        #region "Tour properties"

        /// <summary>
        /// Created in initializeProperties with a reference to this object. ToStringArray appends
        /// its strings last, InitializeProperties reads them back last, and the pan-tilt handler
        /// refreshes it on every pan-tilt change.
        /// </summary>
        public TelvotecTourController TourController
        { get; private set; }

        #endregion
        #region "Router properties"

        /// <summary>
        /// Gets a reference to the network control device.
        /// </summary>
        public MikroTikRouterDevice Router
        { get; private set; }

        /// <summary>
        /// Set when AddDevice adds a router, and by createTelvotecDeviceType. When true, most
        /// member Connected properties also require a connected router, taskConnect_DoWork checks
        /// router power first, and the completed handler can apply the default volume.
        /// </summary>
        public bool HasRouter
        { get; set; }

        public AddressConfigurationType DhcpConfiguration
        {
            get
            {
                // The router's value is used when a router exists, the audio streamer's value
                // otherwise, and unknown when neither exists. Example: an Ixlenia TELVOTEC has no
                // router, so the audio streamer's DHCP setting is reported.
                if (Router == null && AudioStreamer == null)
                    return AddressConfigurationType.unknown;
                if (Router != null)
                    return Router.DhcpConfiguration;
                else if (AudioStreamer != null)
                    return AudioStreamer.DhcpConfiguration;
                else
                    return AddressConfigurationType.unknown;
            }
        }

        public string SubnetMask
        {
            // Uses the same preference as DhcpConfiguration, with an empty string when neither
            // device exists. ToString prints this value.
            get
            {
                if (Router == null && AudioStreamer == null)
                    return string.Empty;
                if (Router != null)
                    return Router.SubnetMask;
                else if (AudioStreamer != null)
                    return AudioStreamer.SubnetMask;
                else
                    return string.Empty;
            }
        }

        public bool PowerState
        {
            get
            {
                // Without a router the TELVOTEC reports power on, and SetPowerState has nothing to
                // switch.
                if (Router == null)
                    return true;
                return Router.PowerState;
            }
            set
            {
                // Goes through SetPowerState. Switching off closes every member except the router;
                // switching on starts a delayed connection.
                SetPowerState(value);
            }
        }

        public bool RouterConnected
        {
            get
            {
                // True only when a router exists and is itself Connected. The other members'
                // states play no part.
                if (Router == null || (Router.ConnectionState != ConnectionStateType.Connected))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the primary remote port number.
        /// </summary>
        public int RouterControlPort
        {
            get
            {
                // Router port pass-throughs: the getters report 0 when there is no router, and the
                // setters do nothing without one. The same pattern holds for the FTP, SSH, Telnet,
                // Winbox and web page ports below.
                if (Router == null)
                    return 0;
                return Router.RemotePort;
            }
            set
            {
                if (Router != null)
                    Router.RemotePort = value;
            }
        }

        /// <summary>
        /// Gets and sets the remote FTP port number.
        /// </summary>
        public int RouterFtpPort
        {
            get
            {
                if (Router == null)
                    return 0;
                return Router.FtpPort;
            }
            set
            {
                if (Router != null)
                    Router.FtpPort = value;
            }
        }

        public int RouterSshPort
        {
            get
            {
                if (Router == null)
                    return 0;
                return Router.SshPort;
            }
            set
            {
                if (Router != null)
                    Router.SshPort = value;
            }
        }

        public int RouterTelnetPort
        {
            get
            {
                if (Router == null)
                    return 0;
                return Router.TelnetPort;
            }
            set
            {
                if (Router != null)
                    Router.TelnetPort = value;
            }
        }

        public int RouterWinboxPort
        {
            get
            {
                if (Router == null)
                    return 0;
                return Router.WinboxPort;
            }
            set
            {
                if (Router != null)
                    Router.WinboxPort = value;
            }
        }

        /// <summary>
        /// Gets and sets the web page port.
        /// </summary>
        public int RouterWebPagePort
        {
            get
            {
                if (Router == null)
                    return 0;
                return Router.WebPagePort;
            }
            set
            {
                if (Router != null)
                    Router.WebPagePort = value;
            }
        }
        #endregion

        #region "Pan Tilt properties"

        /// <summary>
        /// Gets a reference to the pan & tilt control device.
        /// </summary>
        public MoxaDevice PanTiltController
        { get; private set; }

        /// <summary>
        /// Set when AddDevice adds a pan-tilt controller and cleared in initializeProperties.
        /// </summary>
        public bool HasPanTilt
        { get; set; }

        public bool PanTiltControllerConnected
        {
            get
            {
                // Needs the pan-tilt controller to be Connected and, when HasRouter is set, the
                // router to be Connected too. HasRouter set with no router object also gives
                // false.
                if (PanTiltController == null || (PanTiltController.ConnectionState != ConnectionStateType.Connected))
                    return false;
                if (HasRouter)
                {
                    if (Router == null || (Router.ConnectionState != ConnectionStateType.Connected))
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the web page port.
        /// </summary>
        public int PanTiltControllerWebPagePort
        {
            get
            {
                // Pan-tilt port pass-throughs follow the router pattern: 0 with no controller, and
                // setters ignored without one. The command port maps to the controller's
                // RemotePort.
                if (PanTiltController == null)
                    return 0;
                return PanTiltController.WebPagePort;
            }
            set
            {
                if (PanTiltController != null)
                    PanTiltController.WebPagePort = value;
            }
        }

        /// <summary>
        /// Gets or sets the remote FTP port number.
        /// </summary>
        public int PanTiltControllerFtpPort
        {
            get
            {
                if (PanTiltController == null)
                    return 0;
                return PanTiltController.FtpPort;
            }
            set
            {
                if (PanTiltController != null)
                    PanTiltController.FtpPort = value;
            }
        }

        public int PanTiltControllerTelnetPort
        {
            get
            {
                if (PanTiltController == null)
                    return 0;
                return PanTiltController.TelnetPort;
            }
            set
            {
                if (PanTiltController != null)
                    PanTiltController.TelnetPort = value;
            }
        }

        public int PanTiltControllerCommandPort
        {
            get
            {
                if (PanTiltController == null)
                    return 0;
                return PanTiltController.RemotePort;
            }
            set
            {
                if (PanTiltController != null)
                    PanTiltController.RemotePort = value;
            }
        }

        #endregion

        #region "Camera Controller properties"

        /// <summary>
        /// Gets a reference to the camera control device.
        /// </summary>
        public ViscaCameraDevice CameraController
        { get; private set; }

        public bool HasCameraController
        { get; set; }

        /// <summary>
        /// Uses the same rule as the other member Connected properties: the camera controller must
        /// be Connected, and so must the router when HasRouter is set.
        /// </summary>
        public bool CameraControllerConnected
        {
            get
            {
                if (CameraController == null)
                    return false;
                if (CameraController.ConnectionState != ConnectionStateType.Connected)
                    return false;
                if (HasRouter)
                {
                    if (Router == null || (Router.ConnectionState != ConnectionStateType.Connected))
                        return false;
                }
                return true;
            }
        }

        public int CameraControlPort
        {
            get
            {
                if (CameraController == null)
                    return 0;
                // The camera controller's RemotePort. The Axis constructor fills it from the
                // discovery response's control port, replacing the 4000 set by
                // createTelvotecDeviceType.
                return CameraController.RemotePort;
            }
            set
            {
                if (CameraController != null)
                    CameraController.RemotePort = value;
            }
        }

        #endregion

        #region "Audio Streamer properties"

        /// <summary>
        /// Gets a reference to the audio streamer.
        /// </summary>
        public IxleniaStreamingDevice AudioStreamer
        { get; private set; }

        public bool HasAudioStreamer
        { get; set; }

        public bool AudioStreamerConnected
        {
            get
            {
                // Needs a connected audio streamer, and also a connected router when HasRouter is
                // set.
                if (AudioStreamer == null || (AudioStreamer.ConnectionState != ConnectionStateType.Connected))
                    return false;
                if (HasRouter)
                {
                    if (Router == null || (Router.ConnectionState != ConnectionStateType.Connected))
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets and sets the remote RTP stream port number.
        /// </summary>
        public int AudioStreamerStreamPort
        {
            get
            {
                // The stream port maps to the streamer's RemotePort, while the control port is a
                // separate property on the streamer. The Ixlenia constructor sets both from the
                // discovery response, and equals compares both against an Ixlenia response.
                if (AudioStreamer == null)
                    return 0;
                return AudioStreamer.RemotePort;
            }
            set
            {
                if (AudioStreamer != null)
                    AudioStreamer.RemotePort = value;
            }
        }

        /// <summary>
        /// Gets and sets the remote control port number.
        /// </summary>
        public int AudioStreamerControlPort
        {
            get
            {
                if (AudioStreamer == null)
                    return 0;
                return AudioStreamer.ControlPort;
            }
            set
            {
                if (AudioStreamer != null)
                    AudioStreamer.ControlPort = value;
            }
        }

        /// <summary>
        /// Gets and sets the web page port.
        /// </summary>
        public int AudioStreamerWebPagePort
        {
            get
            {
                if (AudioStreamer == null)
                    return 0;
                // Web page port pass-through. The Ixlenia setup forces it to 0, and
                // LoadOptionSettings then keeps it at 0.
                return AudioStreamer.WebPagePort;
            }
            set
            {
                if (AudioStreamer != null)
                    AudioStreamer.WebPagePort = value;
            }
        }
        #endregion

        #region "Audio Amplifier properties"

        /// <summary>
        /// Gets a reference to the amplifier device.
        /// </summary>
        public AudioAmplifierDevice AudioAmplifier
        { get; private set; }

        public bool HasAudioAmplifier
        { get; set; }

        public bool AudioAmplifierConnected
        {
            get
            {
                // Unlike the other member Connected properties, this one also requires
                // HasAudioAmplifier and does not look at the router.
                if (!HasAudioAmplifier || AudioAmplifier == null || (AudioAmplifier.ConnectionState != ConnectionStateType.Connected))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the device command port.
        /// </summary>
        public int AudioAmplifierControlPort
        {
            get
            {
                if (AudioAmplifier == null)
                    return 0;
                // The amplifier's RemotePort serves as its command port. It reports 0 when there
                // is no amplifier.
                return AudioAmplifier.RemotePort;
            }
            set
            {
                if (AudioAmplifier != null)
                    AudioAmplifier.RemotePort = value;
            }
        }

        #endregion

        #region "Spotlight properties"

        /// <summary>
        /// Gets a reference to the spotlight device.
        /// </summary>
        public MaxaBeamDevice Spotlight
        { get; private set; }

        public bool HasSpotlight
        { get; set; }

        public bool SpotlightConnected
        {
            get
            {
                // Needs a connected spotlight, and also a connected router when HasRouter is set.
                if (Spotlight == null || (Spotlight.ConnectionState != ConnectionStateType.Connected))
                    return false;
                if (HasRouter)
                {
                    if (Router == null || (Router.ConnectionState != ConnectionStateType.Connected))
                        return false;
                }
                return true;
            }
        }

        public int SpotlightControlPort
        {
            get
            {
                if (Spotlight == null)
                    return 0;
                // The spotlight's RemotePort serves as its control port. It reports 0 when there
                // is no spotlight.
                return Spotlight.RemotePort;
            }
            set
            {
                if (Spotlight != null)
                    Spotlight.RemotePort = value;
            }
        }

        #endregion

        #region "Lantronix properties"

        /// <summary>
        /// A separate NetworkDevice kept outside networkDeviceList, so the connection task,
        /// Contains and the Close and Dispose member loops do not include it. Close disposes it and
        /// resets it to null.
        /// </summary>
        public NetworkDevice Lantronix
        { get; private set; }

        /// <summary>
        /// Lantronix is not in the controlled network devices. It is created and connected on the first query
        /// once all network devices have left the connecting and not connected states.
        /// True when connected.
        /// </summary>
        public bool LantronixConnected
        {
            get
            {
                // A powered-off router answers false at once, without creating or connecting the
                // Lantronix object.
                if (HasRouter && Router != null && !Router.PowerState)
                    return false;
                bool connected = false;
                // If a lantronix device has not been defined, then attempt to connect it first..
                if (Lantronix == null)
                {
                    // The Lantronix is created lazily, and only once no listed device is still
                    // connecting or not connected. It then gets a single blocking connect attempt
                    // at the TELVOTEC address on the web app port. A failed attempt still leaves
                    // the object in place, so later reads only check its state and do not retry.
                    foreach (NetworkDevice device in networkDeviceList)
                    {
                        // Only members in Connecting or Not_Connected hold creation back. A member
                        // that ended in Cannot_Connect does not, so creation can follow a partly
                        // failed connection.
                        if (device.ConnectionState == ConnectionStateType.Connecting || device.ConnectionState == ConnectionStateType.Not_Connected)
                            return false;
                    }
                    Lantronix = new NetworkDevice();
                    Lantronix.DeviceDescription = DEFAULT_LANTRONIX_DEVICE_DESCRIPTION;
                    // Uses the TELVOTEC-level address. For non-custom types this is the same
                    // address that is pushed to every member.
                    Lantronix.RemoteIpAddress = RemoteIpAddress;
                    Lantronix.RemotePort = LantronixWebAppPort;
                    try
                    {
                        // The connect runs on the thread reading the property. The first read
                        // after the members settle can therefore take as long as one connect
                        // attempt.
                        Lantronix.Connect();
                        if (Lantronix.ConnectionState == ConnectionStateType.Connected)
                            connected = true;
                    }
                    catch (Exception)
                    {
                        // Any exception from Connect is traced and swallowed, and this read
                        // answers false.
                        Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + "::IsLantronixConnected.get: Lantronix not responding on port " + LantronixWebAppPort);
                    }
                }
                else if (Lantronix.ConnectionState == ConnectionStateType.Connected)
                    connected = true;
                return connected;
            }
        }

        /// <summary>
        /// Port used by LantronixConnected; initializeProperties sets it to LANTRONIX_WEB_APP_PORT.
        /// </summary>
        public int LantronixWebAppPort
        { get; set; }

        #endregion

        #region "Video Streamer properties"

        public VideoStreamerDevice VideoStreamer
        { get; private set; }

        /// <summary>
        /// Set when AddDevice adds a video streamer. equals against an Axis discovery response
        /// requires it.
        /// </summary>
        public bool HasVideoStreamer
        { get; set; }

        public bool VideoStreamerConnected
        {
            get
            {
                // Needs a connected video streamer, and also a connected router when HasRouter is
                // set.
                if (VideoStreamer == null || (VideoStreamer.ConnectionState != ConnectionStateType.Connected))
                    return false;
                if (HasRouter)
                {
                    if (Router == null || (Router.ConnectionState != ConnectionStateType.Connected))
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the video stream port number.
        /// </summary>
        public int VideoStreamerStreamPort
        {
            get
            {
                if (VideoStreamer == null)
                    return 0;
                // The stream port and the remote port are separate properties on the video
                // streamer. The Axis constructor fills RemotePort from the response's stream port.
                return VideoStreamer.StreamPort;
            }
            set
            {
                if (VideoStreamer != null)
                    VideoStreamer.StreamPort = value;
            }
        }

        /// <summary>
        /// Gets or sets the remote port number
        /// </summary>
        public int VideoStreamerRemotePort
        {
            get
            {
                if (VideoStreamer == null)
                    return 0;
                return VideoStreamer.RemotePort;
            }
            set
            {
                if (VideoStreamer != null)
                    VideoStreamer.RemotePort = value;
            }
        }
        #endregion

        #endregion

        #region "Constructors"

        public TelvotecDevice()
        {
            string method = "::TelvotecDevice()";
            // initializeProperties must run before createTelvotecDeviceType: it creates the
            // forwarding handlers that AddDevice attaches and the endpoint object that the setters
            // use. The default type then gets one member per NetworkDeviceTypes value.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Initialize properties.
            initializeProperties();
            // Initialize the TELVOTEC type and create the network devices.
            createTelvotecDeviceType(TelvotecDeviceTypes.TELVOTEC);
        }

        public TelvotecDevice(TelvotecDeviceTypes telvotecDeviceType)
        {
            string method = "::TelvotecDevice(TelvotecDeviceTypes)";
            // Same as the default constructor with a caller-chosen type. An unrecognised type
            // traces an error, takes the description "unknown device" and leaves networkDeviceList
            // null until AddDevice creates it.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Initialize properties.
            initializeProperties();
            // Initialize the TELVOTEC type and create the network devices.
            createTelvotecDeviceType(telvotecDeviceType);
        }

        public TelvotecDevice(MikroTikDiscoveryResponse mikroTikDiscoveryResponse)
        {
            string method = "::TelvotecDevice(MikroTikDiscoveryResponse)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Initialize properties.
            initializeProperties();
            // Initialize the TELVOTEC type and create the network devices.

            createTelvotecDeviceType(TelvotecDeviceTypes.TELVOTEC);

            // Assigned after createTelvotecDeviceType so the setters can pass the values on to
            // members. A fresh object is Not_Connected, so the setters' connection checks let the
            // values through. The TELVOTEC-level port is the response's control port.
            RemoteIpAddress = mikroTikDiscoveryResponse.IpAddress;
            MacAddress = mikroTikDiscoveryResponse.MacAddress;
            DeviceName = mikroTikDiscoveryResponse.DeviceName;
            RemotePort = mikroTikDiscoveryResponse.ControlPort;

        }

        public TelvotecDevice(IxleniaDiscoveryResponse ixleniaDiscoveryResponse)
        {
            string method = "::TelvotecDevice(IxleniaDiscoveryResponse)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Initialize properties.
            initializeProperties();
            // Initialize the TELVOTEC type and create the network devices.
            createTelvotecDeviceType(TelvotecDeviceTypes.Ixlenia);
            // The audio streamer is filled from the response first, then the TELVOTEC-level
            // values. The TELVOTEC's RemotePort is the stream port, not the control port, and the
            // web page port ends up 0 at both levels.
            AudioStreamer.RemoteIpAddress = ixleniaDiscoveryResponse.IpAddress;
            AudioStreamer.MacAddress = ixleniaDiscoveryResponse.MacAddress;
            AudioStreamer.DeviceName = ixleniaDiscoveryResponse.DeviceName;
            AudioStreamer.RemotePort = ixleniaDiscoveryResponse.StreamPort;
            AudioStreamer.ControlPort = ixleniaDiscoveryResponse.ControlPort;
            AudioStreamer.DeviceDescription = ixleniaDiscoveryResponse.DeviceDescription;
            AudioStreamer.RtpStreamPort = ixleniaDiscoveryResponse.StreamPort;
            AudioStreamer.WebPagePort = 0;
            RemoteIpAddress = ixleniaDiscoveryResponse.IpAddress;
            MacAddress = ixleniaDiscoveryResponse.MacAddress;
            DeviceName = ixleniaDiscoveryResponse.DeviceName;
            RemotePort = ixleniaDiscoveryResponse.StreamPort;
            WebPagePort = AudioStreamer.WebPagePort;
        }

        public TelvotecDevice(AxisDiscoveryResponse axisDiscoveryResponse)
        {
            string method = "::TelvotecDevice(AxisDiscoveryResponse)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Initialize properties.
            initializeProperties();
            // Initialize the TELVOTEC type and create the network devices.
            createTelvotecDeviceType(TelvotecDeviceTypes.Axis);
            // The video streamer and camera controller share the response's address and name. The
            // streamer's RemotePort gets the stream port and the controller's RemotePort gets the
            // control port, replacing the 80 and 4000 set by createTelvotecDeviceType.
            VideoStreamer.RemoteIpAddress = axisDiscoveryResponse.IpAddress;
            VideoStreamer.MacAddress = axisDiscoveryResponse.MacAddress;
            VideoStreamer.DeviceName = axisDiscoveryResponse.DeviceName;
            VideoStreamer.RemotePort = axisDiscoveryResponse.StreamPort;
            VideoStreamer.DeviceDescription = axisDiscoveryResponse.DeviceDescription;
            VideoStreamer.WebPagePort = 0;

            CameraController.RemoteIpAddress = axisDiscoveryResponse.IpAddress;
            CameraController.DeviceName = axisDiscoveryResponse.DeviceName;
            CameraController.RemotePort = axisDiscoveryResponse.ControlPort;
            CameraController.DeviceDescription = axisDiscoveryResponse.DeviceDescription;
            CameraController.WebPagePort = 0;

            // The TELVOTEC-level port is the stream port, matching the video streamer's RemotePort
            // above.
            RemoteIpAddress = axisDiscoveryResponse.IpAddress;
            MacAddress = axisDiscoveryResponse.MacAddress;
            DeviceName = axisDiscoveryResponse.DeviceName;
            RemotePort = axisDiscoveryResponse.StreamPort;
            WebPagePort = VideoStreamer.WebPagePort;
        }

        public TelvotecDevice(DiscoveryResponse discoveryResponse)
        {
            string method = "::TelvotecDevice(DiscoveryResponse)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Initialize properties..
            initializeProperties();
            // Initialize the TELVOTEC type and create the network devices. 
            createTelvotecDeviceType(TelvotecDeviceTypes.Custom);
            // A generic response builds a custom TELVOTEC with no members yet; they come later
            // from AddDevice or InitializeProperties. Because the type is custom, the address is
            // kept only at TELVOTEC level.
            RemoteIpAddress = discoveryResponse.IpAddress;
            MacAddress = discoveryResponse.MacAddress;
            DeviceName = discoveryResponse.DeviceName;
            RemotePort = discoveryResponse.ControlPort;
        }

        #endregion

        #region "Public methods"

        /// <summary>
        /// Gets a string representation of this object.
        /// </summary>
        /// <returns>A string representation of this object.</returns>
        public override string ToString()
        {
            string method = "::ToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Five labelled lines joined with Environment.NewLine. The address type and subnet
            // mask come from the router, or from the audio streamer when there is no router.
            return "Name: " + DeviceName + Environment.NewLine +
                   "IP: " + RemoteIpAddress + Environment.NewLine +
                   "MAC: " + MacAddress + Environment.NewLine +
                   "Address Type: " + DhcpConfiguration.ToString() + Environment.NewLine +
                   "Subnet Mask: " + SubnetMask;
        }

        public override bool Equals(object obj)
        {
            string method = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Null and objects of other types are unequal. Two TELVOTECs go through equals, which
            // compares identity fields and the member count but not member settings.
            if (obj == null)
                return false;
            TelvotecDevice telvotecDevice = obj as TelvotecDevice;
            if (telvotecDevice == null)
                return false;
            return equals(this, telvotecDevice);
        }

        public virtual bool Equals(INetworkDevice value)
        {
            string method = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            if (value == null)
                return false;
            // Only another TelvotecDevice can match, even though the parameter accepts any
            // INetworkDevice.
            TelvotecDevice telvotecDevice = value as TelvotecDevice;
            if (telvotecDevice == null)
                return false;
            return equals(this, telvotecDevice);
        }

        public virtual bool Equals(IDiscoveryResponse value)
        {
            string method = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            if (value == null)
                return false;
            // A discovery response is compared by the second equals overload, which picks the
            // fields to compare from the response's concrete class.
            return equals(this, value);
        }

        public override int GetHashCode()
        {
            string method = "::GetHashCode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
            // equals requires the same TelvotecType, so equal objects always share this hash.
            // Every TELVOTEC of one type lands in the same hash bucket.
            return (int)TelvotecType;
        }

        public string[] ToStringArray()
        {
            string method = "::ToStringArray";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Layout: type, name, IP, port, a fixed "0", MAC and description. A custom TELVOTEC
            // adds the member count and, for each member, its type name followed by its own
            // strings. The tour controller's strings come last. InitializeProperties reads this
            // layout from the name onward, so the caller reads the leading type entry itself.
            List<string> stringList = new List<string>();
            stringList.Add(TelvotecType.ToString());
            stringList.Add(DeviceName);
            stringList.Add(RemoteIpAddress);
            stringList.Add(RemotePort.ToString());
            // Fills the slot that InitializeProperties parses as the address type. It is written
            // as "0" whatever DhcpConfiguration holds.
            stringList.Add("0");
            stringList.Add(MacAddress);
            // A MAC containing "00000" is only traced as critical; the value is still written.
            if (MacAddress.Contains("00000"))
                Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Critical, className + method);
            stringList.Add(DeviceDescription);
            if (TelvotecType == TelvotecDeviceTypes.Custom)
            {
                // Members are written in list order, so InitializeProperties recreates them in
                // that order with the same lead device. Example: a router then a spotlight give
                // "2", "MikroTik_Router", the router's strings, "Maxa_Beam_Spotlight", the
                // spotlight's strings.
                stringList.Add(networkDeviceList.Count.ToString());
                foreach (NetworkDevice device in networkDeviceList)
                {
                    NetworkDeviceTypes networkDeviceType = networkDeviceToNetworkDeviceTypes(device);
                    stringList.Add(networkDeviceType.ToString());
                    string[] deviceStrings = device.ToStringArray();
                    stringList.AddRange(deviceStrings);
                }
            }
            stringList.AddRange(TourController.ToStringArray());

            return stringList.ToArray();
        }

        public bool Contains(INetworkDevice value)
        {
            string method = "::Contains";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Null throws ArgumentNullException. Otherwise each member's Equals is asked in list
            // order, and the first match returns true.
            if (value == null)
                throw new ArgumentNullException(className + method);
            foreach (INetworkDevice device in networkDeviceList)
                if (device.Equals(value))
                    return true;
            return false;
        }

        /// <summary>
        /// Sets device properties using the provided string collection list and start index. Returns the number of entries read.
        /// </summary>
        /// <param name="propertiesList"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        public int InitializeProperties(StringCollection propertiesList, int startIndex)
        {
            string method = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
            // index advances by one for every entry read, and the method returns how far it moved
            // from startIndex, so a caller can keep reading after this object.
            int index = startIndex;

            // These assignments go through the property setters. Address and port are refused
            // unless NotConnected is true, and for non-custom types they are passed on to the
            // members.
            DeviceName = propertiesList[index++];
            RemoteIpAddress = propertiesList[index++];
            int tmpRemotePort;
            // An unparsable port is traced and replaced with 0, and reading goes on so the
            // following entries stay aligned.
            bool result = int.TryParse(propertiesList[index++], out tmpRemotePort);
            if (!result)
            {
                tmpRemotePort = 0;
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)EventIDs.Error, className + method + ": failed to parse int");
            }
            RemotePort = tmpRemotePort;
            int tmpAddressType;
            // Reads the slot that ToStringArray fills with "0". Parsing it keeps the index aligned
            // with that layout.
            result = int.TryParse(propertiesList[index++], out tmpAddressType);
            if (!result)
            {
                tmpAddressType = 0;
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)EventIDs.Error, className + method + ": failed to parse int");
            }
            MacAddress = propertiesList[index++];
            DeviceDescription = propertiesList[index++];
            // Only a custom TELVOTEC lists its devices.
            if (TelvotecType == TelvotecDeviceTypes.Custom)
            {
                int numberOfDevices = 0;
                // An unparsable member count is traced and treated as 0, so no members are read.
                result = int.TryParse(propertiesList[index++], out numberOfDevices);
                if (!result)
                {
                    numberOfDevices = 0;
                    Debugging.TRACE_EVENT(TraceEventType.Error, (int)EventIDs.Error, className + method + ": failed to parse int");
                }
                while (numberOfDevices > 0)
                {
                    // Enum.Parse throws ArgumentException for a name that is not a
                    // NetworkDeviceTypes member, which ends the whole read.
                    NetworkDeviceTypes deviceType = (NetworkDeviceTypes)NetworkDeviceTypes.Parse(typeof(NetworkDeviceTypes), propertiesList[index++]);
                    // AddDevice returns how many entries the new member consumed, so the index
                    // moves past them. Example: a member whose own strings take 6 entries moves
                    // the index by 1 for its type name plus 6.
                    index += AddDevice(deviceType, propertiesList, index);
                    numberOfDevices--;
                }
            }
            index += TourController.InitializeProperties(propertiesList, index);
            // Example: a default TELVOTEC read from index 10 consumes 6 own entries and T tour
            // entries, so the index ends at 16 + T and the method returns 6 + T.
            return index - startIndex;
        }

        /// <summary>
        /// Connects to TELVOTEC.
        /// </summary>
        public void Connect()
        {
            string method = "::Connect";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
            // startConnect only schedules background tasks, so Connect returns before any member
            // is contacted. Progress and results arrive through ProgressChangedEvent,
            // ProgressCompletedEvent and DevicePropertyChangedEvent.
            lock (this)
                startConnect((int)0);
        }

        /// <summary>
        /// Not supported for an TELVOTEC.
        /// </summary>
        public void Connect(string ipAddress, int port, NetworkProtocolType networkProtocolType)
        {
            string method = "::Connect";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Connecting to a given address is refused with NotImplementedException; the TELVOTEC
            // takes its addresses from its own properties.
            throw new NotImplementedException(className + method);
        }

        public void Reconnect()
        {
            string method = "::Reconnect";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
            throw new NotImplementedException(className + method);
        }

        public void Close(string reason)
        {
            string method = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // The state is captured before anything is closed, because closing members can change
            // it through their handlers.
            bool wasConnected = false;
            if (!NotConnected)
                wasConnected = true;

            // A running tour is stopped before the members close.
            if (TourController != null && TourController.TourIsRunning)
                TourController.StopTour();

            // Each member is closed with the caller's reason. Their property-changed handlers can
            // update the TELVOTEC state during this loop.
            foreach (INetworkDevice device in networkDeviceList)
                device.Close(reason);

            // Finish by closing Lantronix device, if defined.
            if (Lantronix != null)
            {
                // Disposing and clearing the Lantronix object makes the next LantronixConnected
                // read create and connect a new one.
                Lantronix.Dispose();
                Lantronix = null;
            }

            // Starts a background cancellation of a running connection, if any. Close does not
            // wait for it.
            cancelTask();
            // A change is only flagged if the TELVOTEC was connected. Closing a device that was
            // already disconnected raises no event.
            if (wasConnected)
                PropertyChanged = wasConnected;
            // The signal still fires only when PropertyChanged is set and startup has completed or
            // configuration is under way.
            SignalDevicePropertyChangedEvent();
        }

        /// <summary>
        /// Releases system resources used by this object.
        /// </summary>
        public void Dispose()
        {
            string method = "::Dispose";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            Disposed = true;

            // The tour controller is stopped and disposed here only when a tour is running.
            if (TourController != null && TourController.TourIsRunning)
            {
                TourController.StopTour();
                TourController.Dispose();
            }

            // Stop and dispose of all network devices.
            if (networkDeviceList == null)
                return;
            // Each member is disposed and its list slot set to null; the list keeps its length.
            for (int i = 0; i < networkDeviceList.Count; i++)
            {
                if (networkDeviceList[i] != null)
                    networkDeviceList[i].Dispose();
                networkDeviceList[i] = null;
            }

            // Cancellation starts only when a connection task is running. The waits below then
            // block without a timeout until the connect, cancel and start tasks end, tracing each
            // exception those tasks ended with.
            cancelTask();

            if (taskConnect != null)
            {
                if (!taskConnect.IsCompleted)
                    try
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Information, className + method + ": taskConnect.IsCompleted == false, waiting indefinitely...");
                        taskConnect.Wait();
                    }
                    catch (AggregateException ae)
                    {
                        foreach (Exception e in ae.InnerExceptions)
                        {
                            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": Caught exception: " + e.Message);
                        }
                    }
                taskConnect.Dispose();
            }
            if (cancellationTokenSource != null)
                cancellationTokenSource.Dispose();
            if (taskCancel != null)
            {
                if (!taskCancel.IsCompleted)
                    try
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Information, className + method + ": taskCancel.IsCompleted == false, waiting indefinitely...");
                        taskCancel.Wait();
                    }
                    catch (AggregateException ae)
                    {
                        foreach (Exception e in ae.InnerExceptions)
                        {
                            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": Caught exception: " + e.Message);
                        }
                    }
                taskCancel.Dispose();
            }
            if (taskStart != null)
            {
                if (!taskStart.IsCompleted)
                    try
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Information, className + method + ": taskStart.IsCompleted == false, waiting indefinitely...");
                        taskStart.Wait();
                    }
                    catch (AggregateException ae)
                    {
                        foreach (Exception e in ae.InnerExceptions)
                        {
                            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": Caught exception: " + e.Message);
                        }
                    }
                taskStart.Dispose();
            }
        }

        /// <summary>
        /// Sets the routers' power state.
        /// </summary>
        /// <param name="value">The network device's power state. True equals power ON.</param>
        public void SetPowerState(bool value)
        {
            string method = "::SetPowerState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Nothing happens without a router, or when the router is already in the requested
            // power state.
            if (Router == null || Router.PowerState == value)
                return;

            // Stop all devices when deactivating router power.
            if (!value)
            {
                // Power off: every member other than the router is closed with the power-off
                // reason before the router itself is switched.
                foreach (NetworkDevice device in networkDeviceList)
                {
                    if (device != Router)
                        device.Close("TELVOTEC power is off.");
                }
                Router.PowerState = value;
            }
            else
            {
                // Power on: the router is switched first, and the state is reset to Not_Connected
                // so taskConnect_DoWork's NotConnected check passes. The connection then starts
                // after DELAY_BEFORE_POWER_ON seconds, unless a start is already pending.
                Router.PowerState = value;
                connectionState = ConnectionStateType.Not_Connected;
                startConnect(DELAY_BEFORE_POWER_ON);
            }
        }

        public void RestoreFactoryDefaults()
        {
            string method = "::RestoreFactoryDefaults";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Throws InvalidOperationException when there is no router; otherwise the request goes
            // straight to the router.
            if (Router == null)
                throw new InvalidOperationException(className + method + ": Router is null.");
            Router.RestoreFactoryDefaults();
        }

        /// <summary>
        /// Adds the specified device.
        /// </summary>
        /// <param name="deviceType">The device to add.</param>
        public void AddDevice(NetworkDeviceTypes deviceType)
        {
            string method = "::AddDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Creates the list on first use, which covers an unrecognised TelvotecType where
            // createTelvotecDeviceType left it null.
            if (networkDeviceList == null)
                networkDeviceList = new List<NetworkDevice>();

            // Each case refuses a second device of the same class and disposes any leftover
            // instance held by the typed property. It then creates the device, attaches its
            // handlers, appends it to the list and sets its Has flag. Because devices are
            // appended, the first one added becomes the lead device. An unlisted type is only
            // traced.
            switch (deviceType)
            {
                case NetworkDeviceTypes.Axis_Video_Streamer:
                    // The video streamer gets only the property-changed handler; the timeout and
                    // message handlers are not attached to it.
                    foreach (INetworkDevice device in networkDeviceList)
                    {
                        if (device is VideoStreamerDevice)
                            throw new InvalidOperationException("Cannot add two video streamer devices to an TELVOTEC");
                    }
                    if (VideoStreamer != null)
                    {
                        VideoStreamer.Dispose();
                        VideoStreamer = null;
                    }
                    VideoStreamer = new VideoStreamerDevice();
                    VideoStreamer.DevicePropertyChangedEvent += new DevicePropertyChangedHandler(videoStreamer_DevicePropertyChangedEvent);
                    networkDeviceList.Add(VideoStreamer);
                    HasVideoStreamer = true;
                    break;
                case NetworkDeviceTypes.Ixlenia_Exstreamer_Audio_Streamer:
                    foreach (INetworkDevice device in networkDeviceList)
                    {
                        if (device is IxleniaStreamingDevice)
                            throw new InvalidOperationException("Cannot add two audio streamer devices to an TELVOTEC");
                    }
                    if (AudioStreamer != null)
                    {
                        AudioStreamer.Dispose();
                        AudioStreamer = null;
                    }
                    AudioStreamer = new IxleniaStreamingDevice();
                    AudioStreamer.DevicePropertyChangedEvent += new DevicePropertyChangedHandler(audioStreamer_DevicePropertyChangedEvent);
                    // The shared handlers from initializeProperties forward this member's timeout
                    // and message events through the TELVOTEC's public events.
                    AudioStreamer.NetworkControlDeviceCommunicationTimeoutEvent += networkControlDeviceCommunicationTimeoutEventHandler;
                    AudioStreamer.NetworkDeviceMessageReceived += networkDeviceMessageReceivedHandler;
                    AudioStreamer.NetworkDeviceMessageSent += networkDeviceMessageSentHandler;
                    networkDeviceList.Add(AudioStreamer);
                    HasAudioStreamer = true;
                    break;
                case NetworkDeviceTypes.Maxa_Beam_Spotlight:
                    foreach (INetworkDevice device in networkDeviceList)
                    {
                        if (device is MaxaBeamDevice)
                            throw new InvalidOperationException("Cannot add two spotlight devices to an TELVOTEC");
                    }
                    if (Spotlight != null)
                    {
                        Spotlight.Dispose();
                        Spotlight = null;
                    }
                    Spotlight = new MaxaBeamDevice();
                    Spotlight.DevicePropertyChangedEvent += new DevicePropertyChangedHandler(spotlight_DevicePropertyChangedEvent);
                    Spotlight.NetworkControlDeviceCommunicationTimeoutEvent += networkControlDeviceCommunicationTimeoutEventHandler;
                    Spotlight.NetworkDeviceMessageReceived += networkDeviceMessageReceivedHandler;
                    Spotlight.NetworkDeviceMessageSent += networkDeviceMessageSentHandler;
                    networkDeviceList.Add(Spotlight);
                    HasSpotlight = true;
                    break;
                case NetworkDeviceTypes.MikroTik_Router:
                    foreach (INetworkDevice device in networkDeviceList)
                    {
                        if (device is MikroTikRouterDevice)
                            throw new InvalidOperationException("Cannot add two MikroTik router devices to an TELVOTEC");
                    }
                    if (Router != null)
                    {
                        Router.Dispose();
                        Router = null;
                    }
                    Router = new MikroTikRouterDevice();
                    Router.DevicePropertyChangedEvent += new DevicePropertyChangedHandler(router_DevicePropertyChangedEvent);
                    Router.NetworkControlDeviceCommunicationTimeoutEvent += networkControlDeviceCommunicationTimeoutEventHandler;
                    Router.NetworkDeviceMessageReceived += networkDeviceMessageReceivedHandler;
                    Router.NetworkDeviceMessageSent += networkDeviceMessageSentHandler;
                    networkDeviceList.Add(Router);
                    // With HasRouter now true, setMacAddress also sends MAC changes to this router
                    // for every type other than Axis and Ixlenia.
                    HasRouter = true;
                    break;
                case NetworkDeviceTypes.Moxa_Pan_and_Tilt:
                    foreach (INetworkDevice device in networkDeviceList)
                    {
                        if (device is MoxaDevice)
                            throw new InvalidOperationException("Cannot add two pan & tilt devices to an TELVOTEC");
                    }
                    if (PanTiltController != null)
                    {
                        PanTiltController.Dispose();
                        PanTiltController = null;
                    }
                    PanTiltController = new MoxaDevice();
                    PanTiltController.DevicePropertyChangedEvent += new DevicePropertyChangedHandler(panTilt_DevicePropertyChangedEvent);
                    PanTiltController.NetworkControlDeviceCommunicationTimeoutEvent += networkControlDeviceCommunicationTimeoutEventHandler;
                    PanTiltController.NetworkDeviceMessageReceived += networkDeviceMessageReceivedHandler;
                    PanTiltController.NetworkDeviceMessageSent += networkDeviceMessageSentHandler;
                    networkDeviceList.Add(PanTiltController);
                    HasPanTilt = true;
                    break;
                case NetworkDeviceTypes.SAM_Audio_Amplifier:
                    foreach (INetworkDevice device in networkDeviceList)
                    {
                        if (device is AudioAmplifierDevice)
                            throw new InvalidOperationException("Cannot add two audio amplifier devices to an TELVOTEC");
                    }
                    if (AudioAmplifier != null)
                    {
                        AudioAmplifier.Dispose();
                        AudioAmplifier = null;
                    }
                    AudioAmplifier = new AudioAmplifierDevice();
                    AudioAmplifier.DevicePropertyChangedEvent += new DevicePropertyChangedHandler(audioAmplifier_DevicePropertyChangedEvent);
                    AudioAmplifier.NetworkControlDeviceCommunicationTimeoutEvent += networkControlDeviceCommunicationTimeoutEventHandler;
                    AudioAmplifier.NetworkDeviceMessageReceived += networkDeviceMessageReceivedHandler;
                    AudioAmplifier.NetworkDeviceMessageSent += networkDeviceMessageSentHandler;
                    networkDeviceList.Add(AudioAmplifier);
                    HasAudioAmplifier = true;
                    break;
                case NetworkDeviceTypes.Sony_Visca_Camera_Controller:
                    foreach (INetworkDevice device in networkDeviceList)
                    {
                        if (device is ViscaCameraDevice)
                            throw new InvalidOperationException("Cannot add two camera controller devices to an TELVOTEC");
                    }
                    if (CameraController != null)
                    {
                        CameraController.Dispose();
                        CameraController = null;
                    }
                    CameraController = new ViscaCameraDevice();
                    CameraController.DevicePropertyChangedEvent += new DevicePropertyChangedHandler(cameraController_DevicePropertyChangedEvent);
                    CameraController.NetworkControlDeviceCommunicationTimeoutEvent += networkControlDeviceCommunicationTimeoutEventHandler;
                    CameraController.NetworkDeviceMessageReceived += networkDeviceMessageReceivedHandler;
                    CameraController.NetworkDeviceMessageSent += networkDeviceMessageSentHandler;
                    networkDeviceList.Add(CameraController);
                    HasCameraController = true;
                    break;
                default:
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method);
                    break;
            }
        }

        public int AddDevice(NetworkDeviceTypes deviceType, StringCollection propertiesList, int startIndex)
        {
            string method = "::AddDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // The new device is the last list entry, so it reads its own properties from the
            // collection. The count it returns is what the caller adds to its index.
            AddDevice(deviceType);
            return networkDeviceList[networkDeviceList.Count - 1].InitializeProperties(propertiesList, startIndex);
        }

        /// <summary>
        /// Removes the specified device.
        /// </summary>
        /// <param name="deviceType">The device to remove.</param>
        public void RemoveDevice(NetworkDeviceTypes deviceType)
        {
            string method = "::RemoveDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            if (networkDeviceList == null)
            {
                // A missing list is only traced; nothing is removed.
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method);
                return;
            }

            // Each case removes the typed device from the list, then disposes it and clears the
            // typed property. List.Remove with a null reference removes nothing.
            switch (deviceType)
            {
                case NetworkDeviceTypes.Axis_Video_Streamer:
                    networkDeviceList.Remove(VideoStreamer);
                    if (VideoStreamer != null)
                    {
                        VideoStreamer.Dispose();
                        VideoStreamer = null;
                    }
                    break;
                case NetworkDeviceTypes.Ixlenia_Exstreamer_Audio_Streamer:
                    networkDeviceList.Remove(AudioStreamer);
                    if (AudioStreamer != null)
                    {
                        AudioStreamer.Dispose();
                        AudioStreamer = null;
                    }
                    break;
                case NetworkDeviceTypes.Maxa_Beam_Spotlight:
                    networkDeviceList.Remove(Spotlight);
                    if (Spotlight != null)
                    {
                        Spotlight.Dispose();
                        Spotlight = null;
                    }
                    break;
                case NetworkDeviceTypes.MikroTik_Router:
                    networkDeviceList.Remove(Router);
                    if (Router != null)
                    {
                        Router.Dispose();
                        Router = null;
                    }
                    break;
                case NetworkDeviceTypes.Moxa_Pan_and_Tilt:
                    networkDeviceList.Remove(PanTiltController);
                    if (PanTiltController != null)
                    {
                        PanTiltController.Dispose();
                        PanTiltController = null;
                    }
                    break;
                case NetworkDeviceTypes.SAM_Audio_Amplifier:
                    networkDeviceList.Remove(AudioAmplifier);
                    if (AudioAmplifier != null)
                    {
                        AudioAmplifier.Dispose();
                        AudioAmplifier = null;
                    }
                    break;
                case NetworkDeviceTypes.Sony_Visca_Camera_Controller:
                    networkDeviceList.Remove(CameraController);
                    if (CameraController != null)
                    {
                        CameraController.Dispose();
                        CameraController = null;
                    }
                    break;
                default:
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method);
                    break;
            }
        }

        public NetworkDevice GetDevice(int index)
        {
            string method = "::SetDeviceIndex";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Returns null for a missing or empty list. An index outside a non-empty list throws
            // ArgumentOutOfRangeException from the list indexer.
            if (networkDeviceList == null || networkDeviceList.Count <= 0)
                return null;
            return networkDeviceList[index];
        }

        public void SetDeviceIndex(NetworkDeviceTypes deviceType, int index)
        {
            string method = "::SetDeviceIndex";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            if (networkDeviceList == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method);
                return;
            }

            // Looks up the typed member property for the requested type. An unknown type, or a
            // member that does not exist, is traced and the method returns without changes.
            NetworkDevice item = null;
            switch (deviceType)
            {
                case NetworkDeviceTypes.Axis_Video_Streamer:
                    item = VideoStreamer;
                    break;
                case NetworkDeviceTypes.Ixlenia_Exstreamer_Audio_Streamer:
                    item = AudioStreamer;
                    break;
                case NetworkDeviceTypes.Maxa_Beam_Spotlight:
                    item = Spotlight;
                    break;
                case NetworkDeviceTypes.MikroTik_Router:
                    item = Router;
                    break;
                case NetworkDeviceTypes.Moxa_Pan_and_Tilt:
                    item = PanTiltController;
                    break;
                case NetworkDeviceTypes.SAM_Audio_Amplifier:
                    item = AudioAmplifier;
                    break;
                case NetworkDeviceTypes.Sony_Visca_Camera_Controller:
                    item = CameraController;
                    break;
                default:
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method);
                    return;
            }

            if (item == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method);
                return;
            }

            // Remove comes before Insert, so index counts positions after the removal. Example:
            // [router, audio streamer, spotlight] with the spotlight moved to 0 becomes
            // [spotlight, router, audio streamer], and the spotlight is then the lead device.
            networkDeviceList.Remove(item);
            networkDeviceList.Insert(index, item);
        }

        public void SendCustomCommand(string text)
        {
            string method = "::SendCustomCommand";
            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method);
            // Always throws NotImplementedException after a warning trace.
            throw new NotImplementedException(className + method);
        }

        /// <summary>
        /// Reload the default start up configuration.
        /// </summary>
        public void LoadOptionSettings()
        {
            string method = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Custom members hold their own addresses. Each member's IP address and port are saved
            // before its defaults are reloaded and written back afterwards.
            if (TelvotecType == TelvotecDeviceTypes.Custom)
            {
                Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
                foreach (NetworkDevice device in networkDeviceList)
                {
                    int webPagePort = device.WebPagePort;
                    string remoteIpAddress = device.RemoteIpAddress;
                    int remotePort = device.RemotePort;
                    device.LoadOptionSettings();
                    device.RemoteIpAddress = remoteIpAddress;
                    device.RemotePort = remotePort;
                    // A web page port of 0 stays 0 after the reload; any other value is replaced
                    // by the loaded one. Example: 0 before with 80 loaded gives 0, and 8080 before
                    // with 80 loaded gives 80.
                    if (webPagePort == 0) device.WebPagePort = webPagePort;
                }
            }
            else
            {
                // Other types take their addresses from the TELVOTEC-level setters, so only a zero
                // web page port is preserved here.
                foreach (NetworkDevice device in networkDeviceList)
                {
                    int webPagePort = device.WebPagePort;
                    device.LoadOptionSettings();
                    if (webPagePort == 0) device.WebPagePort = webPagePort;
                }
            }
        }

        #endregion

        #region "Protected methods"

        protected void SignalDevicePropertyChangedEvent()
        {
            string method = "::SignalDevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
            // Do not signal if not startup completed (which prevent connected events during start up).
            if (!startupComplete && !configureState)
                return;

            if (DevicePropertyChangedEvent != null)
            {
                // PropertyChanged is cleared before raising, so a handler that makes further
                // changes sets it again for the next signal. With no subscriber the flag stays
                // set.
                if (PropertyChanged == true)
                {
                    PropertyChanged = false;
                    DevicePropertyChangedEvent(this, null);
                }
            }
        }
        #endregion

        #region "Private methods"

        private void initializeProperties()
        {
            string method = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
            // Resets every flag and value before createTelvotecDeviceType runs; each constructor
            // calls the two in this order.
            HasAudioAmplifier = false;
            HasAudioStreamer = false;
            HasCameraController = false;
            HasPanTilt = false;
            HasRouter = false;
            HasSpotlight = false;
            HasVideoStreamer = false;
            Latitude = 0.0;
            Longitude = 0.0;
            Heading = 0.0;
            Selected = false;
            Disposed = false;
            TelvotecType = TelvotecDeviceTypes.TELVOTEC;
            deviceName = string.Empty;
            WebPagePort = 0;
            PropertyChanged = false;
            SendBufferSize = 0;
            SocketTimeOut = 0;
            NetworkProtocol = NetworkProtocolType.unknown;
            RemotePort = 0;
            deviceDescription = "Unknown TELVOTEC type";
            connectionState = ConnectionStateType.Not_Connected;
            // Fresh endpoint object. The non-custom types replace it with their lead device's
            // endpoint in createTelvotecDeviceType.
            remoteEndPoint = new NetworkDeviceEndPoint();
            macAddress = string.Empty;
            LantronixWebAppPort = LANTRONIX_WEB_APP_PORT;
            // These setters do nothing until the amplifier and spotlight exist.
            // createTelvotecDeviceType runs afterwards, so these values are not applied.
            AudioAmplifierControlPort = LANTRONIX_AUDIO_AMPLIFIER_CONTROL_PORT;
            SpotlightControlPort = LANTRONIX_MAXABEAM_CONTROL_PORT;
            // Delegate reused for every new taskConnect created in connectTask.
            taskConnectAction = new Action<object>(taskConnect_DoWork);
            startupComplete = false;
            configureState = false;
            wasConnectedBeforeConfigure = false;
            // The tour controller receives this object, so it can reach the member devices through
            // the public properties.
            TourController = new TelvotecTourController(this);
            // The forwarding handlers are created here, before createTelvotecDeviceType runs, so
            // that AddDevice can attach them to each member.
            networkControlDeviceCommunicationTimeoutEventHandler = new EventHandler(onNetworkControlDeviceCommunicationTimeout);
            networkDeviceMessageReceivedHandler = new NetworkDeviceMessageDelegate(onNetworkDeviceMessageReceived);
            networkDeviceMessageSentHandler = new NetworkDeviceMessageDelegate(onNetworkDeviceMessageSent);
        }

        private void onNetworkControlDeviceCommunicationTimeout(object sender, EventArgs e)
        {
            string method = "::onNetworkControlDeviceCommunicationTimeout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // NOTE: When any of the network streaming devices fail to connect, report the failure for the
            // entire telvotec because they should all be connected.
            if (networkDeviceList[0].Equals(sender))
            {
                // Example: when the lead router times out, subscribers see the TELVOTEC as sender.
                // When a spotlight times out while the TELVOTEC is Not_Connected, nothing is
                // raised.
                sender = this;
            }
            else if (NotConnected)
                return;
            if (NetworkControlDeviceCommunicationTimeoutEvent != null)
                NetworkControlDeviceCommunicationTimeoutEvent(sender, e);
        }

        private void onNetworkDeviceMessageReceived(object sender, NetworkDeviceMessageEventArgs args)
        {
            string method = "::onNetworkDeviceMessageReceived";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
            // Passes sender and arguments through unchanged, so subscribers see the member device
            // as sender.
            if (NetworkDeviceMessageReceived != null)
                NetworkDeviceMessageReceived(sender, args);
        }

        private void onNetworkDeviceMessageSent(object sender, NetworkDeviceMessageEventArgs args)
        {
            string method = "::onNetworkDeviceMessageSent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
            if (NetworkDeviceMessageSent != null)
                NetworkDeviceMessageSent(sender, args);
        }

        private void setDeviceName(string value)
        {
            string method = "::setDeviceName";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // The name is stored first and then copied only to the lead device; with an empty list
            // only the TELVOTEC keeps it.
            deviceName = value;
            INetworkDevice device = GetDevice(0);
            if (device == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method + ": device == null");
                return;
            }
            device.DeviceName = deviceName;
        }

        private void setConfigureState(bool value)
        {
            string method = "::SetConfigureState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // A device that is not configurable is only traced; configuration proceeds anyway.
            if (!IsConfigurable)
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": Configuring a device that is not configurable!");
            // Wait to block connecting.
            if (taskConnect != null)
                while (!taskConnect.IsCompleted)
                {
                    try
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Information, className + method + ": taskConnect.IsCompleted == false, waiting...");
                        // Polls every 500 ms until a running connect task ends, so configuration
                        // does not overlap a connection. This loop runs inside the ConfigureState
                        // lock.
                        taskConnect.Wait(500);
                    }
                    catch (AggregateException ae)
                    {
                        foreach (Exception e in ae.InnerExceptions)
                        {
                            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": Caught exception: " + e.Message);
                        }
                    }
                }
            // Stored before any member is touched, so member state changes during configuration
            // reach setConnectionState while it already forces Not_Connected.
            configureState = value;
            if (!value)
            {
                // When configuration ends, the TELVOTEC returns to the state it had before
                // configuration started. It is closed if it was disconnected, or reconnected from
                // scratch if it was connected.
                if (!wasConnectedBeforeConfigure)
                {
                    Close("TELVOTEC was not connected before it was configured.");
                }
                else
                {
                    // Must set the status at the TELVOTEC level before connecting to ensure the TELVOTEC gets connected.
                    connectionState = ConnectionStateType.Not_Connected;
                    startConnect(0);
                }
            }
            else
            {
                // Connecting or Connected both count as connected, and either makes the end of
                // configuration reconnect.
                wasConnectedBeforeConfigure = !NotConnected;
                // Connect to target device
                if (wasConnectedBeforeConfigure == false)
                {
                    // From a disconnected TELVOTEC only the lead device is connected. Without a
                    // lead device, configuration is abandoned, listeners are told and a plain
                    // Exception is thrown.
                    INetworkDevice device = GetDevice(0);
                    if (device == null)
                    {
                        configureState = false;
                        if (DevicePropertyChangedEvent != null)
                        {
                            PropertyChanged = false;
                            DevicePropertyChangedEvent(this, null);
                        }
                        throw new Exception(className + method + ": device == null");
                    }
                    try
                    {
                        if (device.NotConnected)
                            device.Connect();
                        else
                            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": device was connected: " + device.DeviceDescription);
                    }
                    catch (Exception ex)
                    {
                        // A failed lead device is closed. If it is a router, a connected pan-tilt
                        // controller is closed too, configuration is abandoned and the error is
                        // rethrown. Any other failed lead device leaves configuration active.
                        device.Close("Failed to connect");
                        if (device is IRouterDevice)
                        {
                            if (PanTiltController != null && !PanTiltController.NotConnected)
                                PanTiltController.Close("Failed to configure");
                            configureState = false;
                            if (DevicePropertyChangedEvent != null)
                            {
                                PropertyChanged = false;
                                DevicePropertyChangedEvent(this, null);
                            }
                            throw new Exception(className + method + ": " + ex.Message);
                        }
                    }
                }
                else
                {
                    // Connect to router only.
                    int index = 0;
                    try
                    {
                        // From a connected TELVOTEC the lead device is connected again only if
                        // needed. A failure abandons configuration and throws; success is followed
                        // by closing every other member.
                        if (networkDeviceList[index].NotConnected)
                        {
                            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": device was not connected: " + networkDeviceList[index].DeviceDescription);
                            networkDeviceList[index].Connect();
                        }
                    }
                    catch (Exception ex)
                    {
                        networkDeviceList[index].Close("Failed to connect");
                        configureState = false;
                        if (DevicePropertyChangedEvent != null)
                        {
                            PropertyChanged = false;
                            DevicePropertyChangedEvent(this, null);
                        }
                        throw new Exception(className + method + ": " + ex.Message);
                    }
                    // Close all other devices.
                    index++;
                    for (; index < networkDeviceList.Count; index++)
                    {
                        networkDeviceList[index].Close("Configuring the TELVOTEC and " + networkDeviceList[index].DeviceDescription + " does not need to be connected.");
                    }
                }
            }
            // Raised directly with PropertyChanged cleared, outside the gate in
            // SignalDevicePropertyChangedEvent, so listeners see both the start and the end of
            // configuration.
            if (DevicePropertyChangedEvent != null)
            {
                PropertyChanged = false;
                DevicePropertyChangedEvent(this, null);
            }
        }

        private void setConnectionState(ConnectionStateType value)
        {
            string method = "::setConnectionState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method + ": " + value.ToString());

            // Make sure telvotec display does not connect when TELVOTEC is being configured.
            if (configureState)
                value = ConnectionStateType.Not_Connected;
            // Connected is dropped while a connection is starting and startupComplete is still
            // false. Not_Connected is dropped while Cannot_Connect is held, so a failed connection
            // stays visible. Example: in Cannot_Connect, a member's Not_Connected changes nothing,
            // but a later Connecting is stored.
            switch (value)
            {
                case ConnectionStateType.Connected:
                    // Suppress changes until background worker callback is called.
                    if (connectionState == ConnectionStateType.Connecting && startupComplete == false)
                        return;
                    break;
                case ConnectionStateType.Connecting:
                    Debugging.TRACE_EVENT(TraceEventType.Information, (int)EventIDs.Information, className + method + ": " + value.ToString());
                    break;
                case ConnectionStateType.Not_Connected:
                    if (connectionState == ConnectionStateType.Cannot_Connect)
                        return;
                    break;
                default:
                    break;
            }
            // Every accepted value sets PropertyChanged and raises the event directly, even during
            // startup.
            connectionState = value;
            PropertyChanged = true;
            if (DevicePropertyChangedEvent != null)
                DevicePropertyChangedEvent(this, null);
        }

        private void setRemoteEndPoint(NetworkDeviceEndPoint value)
        {
            string method = "::setRemoteEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Endpoint changes are refused unless NotConnected is true, and also when there are no
            // members.
            if (!NotConnected)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": cannot modify remote end points while connected");
                return;
            }
            if (networkDeviceList == null || networkDeviceList.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": networkDeviceList == null || networkDeviceList.Count <= 0");
                return;
            }
            // For non-custom types the lead device takes the whole endpoint and every other member
            // takes only the address, so the other members keep their own ports.
            if (TelvotecType != TelvotecDeviceTypes.Custom)
            {
                INetworkDevice device = GetDevice(0);
                if (device == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method + ": device == null");
                    return;
                }
                device.RemoteEndPoint = value;
                for (int i = 1; i < networkDeviceList.Count; i++)
                    networkDeviceList[i].RemoteIpAddress = value.AddressString;
            }
            // The new endpoint object is stored for every type, including custom.
            remoteEndPoint = value;
        }

        private void setRemoteIpAddress(string value)
        {
            string method = "::setRemoteIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            if (!NotConnected)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": cannot modify remote IP addresses while connected");
                return;
            }
            if (RemoteEndPoint == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": RemoteEndPoint == null");
                return;
            }
            // Non-custom types push the address to every member; a custom TELVOTEC's members keep
            // their own addresses.
            if (TelvotecType != TelvotecDeviceTypes.Custom)
            {
                foreach (INetworkDevice device in networkDeviceList)
                    device.RemoteIpAddress = value;
            }
            RemoteEndPoint.AddressString = value;
        }

        private void setRemotePort(int value)
        {
            string method = "::setRemotePort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            if (!NotConnected)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": cannot modify remote ports while connected.");
                return;
            }
            if (networkDeviceList == null || networkDeviceList.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": networkDeviceList == null || networkDeviceList.Count <= 0");
                return;
            }
            // Non-custom types write the port to the lead device only.
            if (TelvotecType != TelvotecDeviceTypes.Custom)
            {
                INetworkDevice device = GetDevice(0);
                if (device == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method + ": device == null");
                    return;
                }
                device.RemotePort = value;
            }
            // Custom types only update the TELVOTEC's own endpoint. The member devices keep their
            // ports.
            RemoteEndPoint.Port = value;
        }

        private void setMacAddress(string value)
        {
            string method = "::setMacAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            macAddress = value;

            // A MAC containing "00000" is traced as critical but still stored and passed on.
            if (macAddress.Contains("00000"))
                Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Critical, className + "::MacAddress");
            // The MAC address is pushed to the device that identifies this type: the video
            // streamer for Axis, the audio streamer for Ixlenia, and otherwise the router when one
            // exists.
            switch (TelvotecType)
            {
                case TelvotecDeviceTypes.Axis:
                    if (VideoStreamer != null)
                        VideoStreamer.MacAddress = macAddress;
                    break;
                case TelvotecDeviceTypes.Ixlenia:
                    if (AudioStreamer != null)
                        AudioStreamer.MacAddress = macAddress;
                    break;
                default:
                    if (HasRouter && Router != null)
                        Router.MacAddress = macAddress;
                    break;
            }
        }

        private void setDeviceDescription(string value)
        {
            string method = "::setDeviceDescription";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);
            // Stores the description only; members keep their own descriptions.
            deviceDescription = value;
        }

        private void createTelvotecDeviceType(TelvotecDeviceTypes telvotecDeviceType)
        {
            string method = "::createTelvotecDeviceType";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            TelvotecType = telvotecDeviceType;
            switch (TelvotecType)
            {
                case TelvotecDeviceTypes.TELVOTEC:
                    // Adds one device per NetworkDeviceTypes name by casting each index 0, 1, 2
                    // and so on to the enum, so list order follows those values and the first
                    // becomes the lead device. A router must exist afterwards, because its
                    // endpoint is taken below.
                    string[] names = NetworkDeviceTypes.GetNames(typeof(NetworkDeviceTypes));
                    for (int i = 0; i < names.Length; i++)
                        AddDevice((NetworkDeviceTypes)i);
                    HasRouter = true;
                    HasAudioAmplifier = true;
                    // The TELVOTEC's endpoint is the router's own endpoint object, so endpoint
                    // changes made through either of them are shared.
                    remoteEndPoint = Router.RemoteEndPoint;
                    DeviceDescription = DEFAULT_TELVOTEC_RX_DEVICE_DESCRIPTION;
                    break;
                case TelvotecDeviceTypes.Ixlenia:
                    AddDevice(NetworkDeviceTypes.Ixlenia_Exstreamer_Audio_Streamer);
                    // The streamer's web page port is set to 0 and copied up, so
                    // LoadOptionSettings later keeps it at 0.
                    AudioStreamer.WebPagePort = 0;
                    WebPagePort = AudioStreamer.WebPagePort;
                    // The Ixlenia and Axis types likewise share their main streamer's endpoint
                    // object.
                    remoteEndPoint = AudioStreamer.RemoteEndPoint;
                    DeviceDescription = DEFAULT_TELVOTEC_AUDIO_STREAMER_DEVICE_DESCRIPTION;
                    HasRouter = false;
                    HasAudioAmplifier = false;
                    break;
                case TelvotecDeviceTypes.Axis:
                    AddDevice(NetworkDeviceTypes.Axis_Video_Streamer);
                    AddDevice(NetworkDeviceTypes.Sony_Visca_Camera_Controller);
                    // Default ports are 80 for the video streamer and 4000 for the camera
                    // controller; the Axis discovery constructor overwrites both.
                    VideoStreamer.RemotePort = 80;
                    VideoStreamer.WebPagePort = 0;
                    WebPagePort = VideoStreamer.WebPagePort;
                    CameraController.RemotePort = 4000;
                    CameraController.WebPagePort = 0;
                    remoteEndPoint = VideoStreamer.RemoteEndPoint;
                    DeviceDescription = DEFAULT_TELVOTEC_VIDEO_STREAMER_DEVICE_DESCRIPTION;
                    HasRouter = false;
                    HasAudioAmplifier = false;
                    break;
                case TelvotecDeviceTypes.Custom:
                    HasRouter = false;
                    HasAudioAmplifier = false;
                    DeviceDescription = DEFAULT_CUSTOM_TELVOTEC_DEVICE_DESCRIPTION;
                    // A custom TELVOTEC starts with an empty list; its members come from AddDevice
                    // or InitializeProperties.
                    networkDeviceList = new List<NetworkDevice>();
                    break;
                default:
                    // An unrecognised type keeps networkDeviceList null until AddDevice creates
                    // it.
                    Debugging.TRACE_EVENT(TraceEventType.Error, (int)EventIDs.Error, className + method);
                    DeviceDescription = "unknown device";
                    break;
            }
        }

        private NetworkDeviceTypes networkDeviceToNetworkDeviceTypes(INetworkDevice device)
        {
            string method = "::networkDeviceToNetworkDeviceTypes";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            NetworkDeviceTypes networkDeviceType;
            // The class checks run in this order and the first match wins. ToStringArray writes
            // the resulting name so that InitializeProperties can parse it back.
            if (device is VideoStreamerDevice)
                networkDeviceType = NetworkDeviceTypes.Axis_Video_Streamer;
            else if (device is IxleniaStreamingDevice)
                networkDeviceType = NetworkDeviceTypes.Ixlenia_Exstreamer_Audio_Streamer;
            else if (device is MikroTikRouterDevice)
                networkDeviceType = NetworkDeviceTypes.MikroTik_Router;
            else if (device is MaxaBeamDevice)
                networkDeviceType = NetworkDeviceTypes.Maxa_Beam_Spotlight;
            else if (device is MoxaDevice)
                networkDeviceType = NetworkDeviceTypes.Moxa_Pan_and_Tilt;
            else if (device is AudioAmplifierDevice)
                networkDeviceType = NetworkDeviceTypes.SAM_Audio_Amplifier;
            else if (device is ViscaCameraDevice)
                networkDeviceType = NetworkDeviceTypes.Sony_Visca_Camera_Controller;
            else
            {
                // A device of any other class is traced with its ToString text and reported as a
                // router type.
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": unknown device type: " + device.ToString());
                // Use Router in place of unknown device.
                networkDeviceType = NetworkDeviceTypes.MikroTik_Router;
            }
            return networkDeviceType;
        }

        private bool equals(TelvotecDevice first, TelvotecDevice second)
        {
            string method = "::equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Address, MAC, type, description, name, heading, latitude and longitude must all
            // match exactly. The member lists only need the same length; member settings are not
            // compared.
            if (first.RemoteIpAddress != second.RemoteIpAddress)
                return false;
            if (first.MacAddress != second.MacAddress)
                return false;
            if (first.TelvotecType != second.TelvotecType)
                return false;
            if (first.DeviceDescription != second.DeviceDescription)
                return false;
            if (first.DeviceName != second.DeviceName)
                return false;
            if (first.Heading != second.Heading)
                return false;
            if (first.Latitude != second.Latitude)
                return false;
            if (first.Longitude != second.Longitude)
                return false;
            if (first.networkDeviceList.Count != second.networkDeviceList.Count)
                return false;
            return true;
        }

        private bool equals(TelvotecDevice telvotecDevice, IDiscoveryResponse discoveryResponse)
        {
            string method = "::equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            if (discoveryResponse is MikroTikDiscoveryResponse)
            {
                // A discovery response matches only the TELVOTEC type it would create. The fields
                // compared follow the fields each constructor copies.
                if (TelvotecType != TelvotecDeviceTypes.TELVOTEC || !HasRouter)
                    return false;

                MikroTikDiscoveryResponse mtDiscoveryResponse = discoveryResponse as MikroTikDiscoveryResponse;
                // Matched on the TELVOTEC address, port and MAC, plus the router's own description
                // and name.
                if (telvotecDevice.RemoteIpAddress != mtDiscoveryResponse.IpAddress)
                    return false;
                if (telvotecDevice.RemotePort != mtDiscoveryResponse.ControlPort)
                    return false;
                if (telvotecDevice.MacAddress != mtDiscoveryResponse.MacAddress)
                    return false;
                if (telvotecDevice.Router.DeviceDescription != mtDiscoveryResponse.DeviceDescription)
                    return false;
                if (telvotecDevice.Router.DeviceName != mtDiscoveryResponse.DeviceName)
                    return false;
            }
            else if (discoveryResponse is IxleniaDiscoveryResponse)
            {
                if (TelvotecType != TelvotecDeviceTypes.Ixlenia || !HasAudioStreamer)
                    return false;

                IxleniaDiscoveryResponse ixleniaDiscoveryResponse = discoveryResponse as IxleniaDiscoveryResponse;
                // An Ixlenia response must match both the streamer's control port and its stream
                // port, as well as the address, MAC, streamer description and TELVOTEC name.
                if (telvotecDevice.RemoteIpAddress != ixleniaDiscoveryResponse.IpAddress)
                    return false;
                if (telvotecDevice.AudioStreamerControlPort != ixleniaDiscoveryResponse.ControlPort)
                    return false;
                if (telvotecDevice.AudioStreamerStreamPort != ixleniaDiscoveryResponse.StreamPort)
                    return false;
                if (telvotecDevice.MacAddress != ixleniaDiscoveryResponse.MacAddress)
                    return false;
                if (telvotecDevice.AudioStreamer.DeviceDescription != ixleniaDiscoveryResponse.DeviceDescription)
                    return false;
                if (telvotecDevice.DeviceName != ixleniaDiscoveryResponse.DeviceName)
                    return false;
            }
            else if (discoveryResponse is AxisDiscoveryResponse)
            {
                if (TelvotecType != TelvotecDeviceTypes.Axis || !HasVideoStreamer)
                    return false;

                AxisDiscoveryResponse axisDiscoveryResponse = discoveryResponse as AxisDiscoveryResponse;
                // An Axis response is matched on address, MAC and name only; ports are not
                // compared.
                if (telvotecDevice.RemoteIpAddress != axisDiscoveryResponse.IpAddress)
                    return false;
                if (telvotecDevice.MacAddress != axisDiscoveryResponse.MacAddress)
                    return false;
                if (telvotecDevice.DeviceName != axisDiscoveryResponse.DeviceName)
                    return false;
            }
            else
            {
                // Any other response matches when the TELVOTEC's port equals either the response's
                // control port or its stream port, so both discovery constructors' port choices
                // are accepted.
                if (telvotecDevice.RemoteIpAddress != discoveryResponse.IpAddress)
                    return false;
                if (telvotecDevice.RemotePort != discoveryResponse.ControlPort && telvotecDevice.RemotePort != discoveryResponse.StreamPort)
                    return false;
                if (telvotecDevice.MacAddress != discoveryResponse.MacAddress)
                    return false;
                if (telvotecDevice.DeviceDescription != discoveryResponse.DeviceDescription)
                    return false;
                if (telvotecDevice.DeviceName != discoveryResponse.DeviceName)
                    return false;
            }
            return true;
        }

        private void connectTask(int delayBeforeConnect)
        {
            string method = "::connectTask";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Releases the previous task objects before replacing them; a task that has not
            // finished is traced as an error first.
            if (taskConnect != null)
            {
                if (!taskConnect.IsCompleted)
                    Debugging.TRACE_EVENT(TraceEventType.Error, (int)EventIDs.Error, className + method + ": taskConnect.IsCompleted == false");
                taskConnect.Dispose();
            }
            if (cancellationTokenSource != null)
                cancellationTokenSource.Dispose();
            if (taskCancel != null)
            {
                if (!taskCancel.IsCompleted)
                    Debugging.TRACE_EVENT(TraceEventType.Error, (int)EventIDs.Error, className + method + ": taskCancel.IsCompleted == false");
                taskCancel.Dispose();
            }

            // A fresh token source for each connection, so a cancellation aimed at an earlier run
            // does not stop the new one.
            cancellationTokenSource = new CancellationTokenSource();
            cancellationToken = cancellationTokenSource.Token;
            // The delay count is boxed as the task state and unboxed by taskConnect_DoWork. Start
            // queues the task on the default scheduler.
            taskConnect = new Task(taskConnectAction, delayBeforeConnect, cancellationToken);
            taskConnect.Start();
            return;
        }

        private void startConnect(int delayBeforeConnect)
        {
            string method = "::startConnect";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // A start that is still waiting makes this call return without effect, so two quick
            // Connect calls start only one connection.
            if (taskStart != null && !taskStart.IsCompleted)
            {
                Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Information, className + method + ": taskStart.IsCompleted == false, return...");
                return;
            }
            // Asks any running connection to cancel. The new start task then polls taskCancel
            // every 500 ms until it has ended, and only then creates the new connect task.
            cancelTask();
            taskStart = Task.Factory.StartNew(() =>
            {
                while (taskCancel != null && !taskCancel.IsCompleted && !taskCancel.IsCanceled && !taskCancel.IsFaulted)
                {
                    try
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Information, className + method + ": taskCancel.IsCompleted == false, waiting indefinitely...");
                        taskCancel.Wait(500);
                    }
                    catch (AggregateException ae)
                    {
                        foreach (Exception e in ae.InnerExceptions)
                        {
                            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": Caught exception: " + e.Message);
                        }
                    }
                }
                connectTask(delayBeforeConnect);
            });
        }

        private void cancelTask()
        {
            string method = "::cancelTask";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Does nothing while a cancel task is still running, or when there is no running
            // connect task to cancel.
            if (taskCancel != null && !taskCancel.IsCompleted)
                return;
            if (cancellationTokenSource == null || taskConnect == null || taskConnect.IsCompleted)
                return;
            taskCancel = Task.Factory.StartNew(() =>
            {
                // Cancels the token and waits for the connect task. The wait throws
                // AggregateException when the task ends canceled or faulted, and that is traced.
                // The finally block calls the completed handler, so startupComplete is set and
                // listeners are told even when taskConnect_DoWork stopped early.
                while (!taskConnect.IsCompleted && !taskConnect.IsCanceled && !taskConnect.IsFaulted)
                {
                    cancellationTokenSource.Cancel();
                    try
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Information, className + method + ": taskConnect.IsCompleted == false, waiting indefinitely...");
                        taskConnect.Wait();
                    }
                    catch (AggregateException ae)
                    {
                        foreach (Exception e in ae.InnerExceptions)
                        {
                            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + ": Caught exception: " + e.Message);
                        }
                    }
                    finally
                    {
                        backgroundWorkerConnect_RunWorkerCompleted(null, null);
                    }
                }
            });
        }

        private void taskConnect_DoWork(object e)
        {
            string method = "::taskConnect_DoWork";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            string message = string.Empty;
            bool success = true;

            // Preconditions: the TELVOTEC must be NotConnected and must have members. Either
            // failure throws inside the task and ends it faulted before any state changes.
            if (!NotConnected)
            {
                message = "Connect cannot be called when socket is connected. Call Reconnect().";
                throw new InvalidOperationException(message);
            }
            if (networkDeviceList == null || networkDeviceList.Count <= 0)
            {
                message = "networkDeviceList == null || networkDeviceList.Count <= 0";
                throw new Exception(message);
            }
            // Clearing startupComplete closes the signal gate. The Connecting assignment goes
            // through setConnectionState, which raises DevicePropertyChangedEvent directly.
            startupComplete = false;
            ConnectionState = ConnectionStateType.Connecting;

            // Divide the devices by 100 > to get the rate to report progress (use +1 to be sure sure not to exceed 100)
            int progressStep = (100 / networkDeviceList.Count) + 1;

            int delay;
            // Wait a little to ensure the router has stabalized after REPOWER OR power UP.
            if (e != null)
            {
                // Sleeps one second per count and checks for cancellation each second.
                // ThrowIfCancellationRequested ends the task as canceled, and the completed
                // handler then runs from cancelTask instead of from here.
                for (delay = (int)e; delay > 0; delay--)
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        message = ": TELVOTEC connection error: User cancelled connection.";
                        Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + message);
                        cancellationToken.ThrowIfCancellationRequested();
                    }
                    Thread.Sleep(1000);
                }
            }

            // If router is present, determine it's power state and if 'on', then connect the router first.
            //       connect to other devices. 
            int index = 0;
            if (HasRouter)
            {
                // This loop only looks for the router and stops at it. If the router's power is
                // on, the loop breaks and normal connection follows. If it is off, every other
                // device is closed and marked powered off, the TELVOTEC takes the router's state,
                // progress jumps to 100 and the method returns through the completed handler.
                while (index < networkDeviceList.Count)
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        message = ": TELVOTEC connection error: User cancelled connection.";
                        Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + message);
                        cancellationToken.ThrowIfCancellationRequested();
                    }
                    NetworkDevice device = networkDeviceList[index++];
                    if (device is MikroTikRouterDevice)
                    {
                        MikroTikRouterDevice mikroTikRouterDevice = device as MikroTikRouterDevice;
                        if (mikroTikRouterDevice.PowerState)
                            break;
                        // power state is OFF
                        foreach (NetworkDevice dev in networkDeviceList)
                        {
                            if (!(dev is MikroTikRouterDevice))
                            {
                                dev.Close("MikroTik power state is off, so " + dev.DeviceDescription + " should be off and should not connect.");
                                dev.PowerState = false;
                            }
                        }
                        success = true;
                        message = ": Router power state is off. Skipping connection to remaining network devices.";
                        Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + message);
                        // The field is written directly, as a Connected state is held back until
                        // startup completes; the completed handler below signals the change.
                        connectionState = mikroTikRouterDevice.ConnectionState;
                        reportProgress(100, ConnectionState);
                        backgroundWorkerConnect_RunWorkerCompleted(null, null);
                        return;
                    }
                }
            }
            // Progress example: 7 members give a step of 100 / 7 + 1 = 15, so the first member is
            // reported at 15 and the second at 30. A final 100 follows after the loop.
            index = 0;
            // Perform sequential connection to devices.
            for (int progress = progressStep; index < networkDeviceList.Count; progress += progressStep)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    message = ": TELVOTEC connection error: User cancelled connection.";
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + message);
                    cancellationToken.ThrowIfCancellationRequested();
                }
                NetworkDevice device = networkDeviceList[index];
                try
                {
                    // Users can also connect devices individually. If device is already connected, skip ahead to the next device.
                    if (TelvotecType != TelvotecDeviceTypes.Custom)
                    {
                        // Non-custom members get the TELVOTEC address just before they connect;
                        // custom members keep their own addresses.
                        device.RemoteIpAddress = RemoteIpAddress;
                    }
                    if (!device.NotConnected)
                    {
                        message = ": Already " + device.ConnectionState.ToString().ToLower() + " to: " + device.ToString() + ". Skip Connect().";
                        Debugging.TRACE_EVENT(TraceEventType.Information, (int)EventIDs.Information, className + method + message);
                    }
                    else
                    {
                        // The backing field is written directly so the TELVOTEC-level state stays
                        // Connecting without raising a property-changed event for every device.
                        connectionState = ConnectionStateType.Connecting;
                        reportProgress(progress, connectionState);
                        // Connect runs on this task's thread. Any exception it throws is treated
                        // as a failed member by the catch below.
                        device.Connect();
                        message = ": Connection succeeded: " + device.ToString();
                        Debugging.TRACE_EVENT(TraceEventType.Information, (int)EventIDs.Information, className + method + message);
                    }
                }
                catch (Exception ex)
                {
                    success = false;
                    message = ": " + device.DeviceDescription + " connection error: " + ex.Message;
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + message);
                    // Abort after the first occurence of failure.
                    if (index == 0)
                    {
                        // Only a failure of the lead device stops the loop, setting Cannot_Connect
                        // through the filtering setter. A later member's failure only clears
                        // success, and the loop moves on. Example: if the lead router fails,
                        // nothing else is tried; if the third member fails, the remaining members
                        // are still connected.
                        ConnectionState = ConnectionStateType.Cannot_Connect;
                        reportProgress(100, ConnectionState);
                        message = ": " + device.DeviceDescription + " is the first device in the DeviceList. Aborting connection.";
                        Debugging.TRACE_EVENT(TraceEventType.Error, (int)EventIDs.Error, className + method + message);
                        break;
                    }
                }
                index++;
            }
            // The final 100 carries whatever state the TELVOTEC holds, which can still be
            // Connecting because Connected is held back until startup completes.
            reportProgress(100, ConnectionState);

            if (!success)
            {
                // Collects every member not in the Connected state, joined with ", ", and trims
                // the last separator before tracing.
                message = ": TELVOTEC connection error: Failed to connect to the following devices: ";
                foreach (NetworkDevice device2 in networkDeviceList)
                {
                    if (device2.ConnectionState != ConnectionStateType.Connected)
                        message += device2.DeviceDescription + ", ";
                }
                message = message.Remove(message.LastIndexOf(", "));
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + message);
            }

            // A cancellation that arrives after the loop still ends the task as canceled here,
            // leaving the completed handler to cancelTask.
            if (cancellationToken.IsCancellationRequested)
            {
                message = ": TELVOTEC connection error: User cancelled connection.";
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventIDs.Warning, className + method + message);
                cancellationToken.ThrowIfCancellationRequested();
            }
            else
            {
                Debugging.TRACE_EVENT(TraceEventType.Critical, (int)EventIDs.Information, className + method + ": task complete.");
            }
            // fire the complete event and perform automatic (on connect) actions
            backgroundWorkerConnect_RunWorkerCompleted(null, null);
        }

        private void reportProgress(int progressPercentage, ConnectionStateType state)
        {
            string method = "::reportProgress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // The state travels as the ProgressChangedEventArgs user state; nothing is raised when
            // there is no subscriber.
            if (ProgressChangedEvent != null)
            {
                ProgressChangedEvent(this, new ProgressChangedEventArgs(progressPercentage, state));
            }
        }

        private void backgroundWorkerConnect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string method = "::backgroundWorkerConnect_RunWorkerCompleted";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Reached from the end of taskConnect_DoWork, from its router-power-off branch and
            // from cancelTask's finally block. startupComplete is set first to open the signal
            // gate, so the forced PropertyChanged is raised at once.
            startupComplete = true;
            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
            if (ProgressCompletedEvent != null)
            {
                List<string> args = new List<string>();
                // Result list: the name, or null when it is empty, then the state name with
                // underscores replaced by spaces. For example, Cannot_Connect becomes "Cannot
                // Connect".
                if (DeviceName == string.Empty)
                    args.Add(null);
                else
                    args.Add(DeviceName);
                args.Add(ConnectionState.ToString().Replace('_', ' '));
                RunWorkerCompletedEventArgs eventArgs = new RunWorkerCompletedEventArgs(args, null, false);
                ProgressCompletedEvent(this, eventArgs);
            }

            // Force volume levels upon connection
            if (HasRouter && HasAudioStreamer && AudioStreamer != null)
                AudioStreamer.SetDefaultVolume();
        }

        private void spotlight_DevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string method = "::spotlight_DevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // A part copies its state, MAC address and name to the TELVOTEC only when it leads a
            // custom TELVOTEC and startup is complete.
            if (GetDevice(0) is MaxaBeamDevice)
            {
                if (TelvotecType == TelvotecDeviceTypes.Custom && startupComplete)
                {
                    // Assigning ConnectionState runs setConnectionState, so configuration still
                    // forces Not_Connected and a held Cannot_Connect still blocks Not_Connected.
                    ConnectionState = Spotlight.ConnectionState;
                    MacAddress = Spotlight.MacAddress;
                    DeviceName = Spotlight.DeviceName;
                }
            }
            // The change flag is set for every spotlight change, whichever device leads, and is
            // signalled only if the gate is open.
            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        private void router_DevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string method = "::router_DevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Router state always drives the TELVOTEC state. Its MAC address and name are copied
            // for the default type, or when the router leads a custom TELVOTEC after startup.
            ConnectionState = Router.ConnectionState;
            if (TelvotecType == TelvotecDeviceTypes.TELVOTEC || ((GetDevice(0) is MikroTikRouterDevice) && TelvotecType == TelvotecDeviceTypes.Custom && startupComplete))
            {
                // For the default type, assigning MacAddress runs setMacAddress, which writes the
                // same MAC back to the router only when the value changed.
                MacAddress = Router.MacAddress;
                DeviceName = Router.DeviceName;
            }
            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        private void panTilt_DevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string method = "::panTilt_DevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Same rule as the spotlight handler, for a custom TELVOTEC led by the pan-tilt
            // controller after startup.
            if (GetDevice(0) is MoxaDevice)
            {
                if (TelvotecType == TelvotecDeviceTypes.Custom && startupComplete)
                {
                    ConnectionState = PanTiltController.ConnectionState;
                    MacAddress = PanTiltController.MacAddress;
                    DeviceName = PanTiltController.DeviceName;
                }
            }
            // Every pan-tilt change refreshes the tour controller before the TELVOTEC change is
            // signalled.
            TourController.UpdateTourProperties();

            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        private void cameraController_DevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string method = "::cameraController_DevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Same rule as the spotlight handler, for a custom TELVOTEC led by the camera
            // controller after startup.
            if (GetDevice(0) is ViscaCameraDevice)
            {
                if (TelvotecType == TelvotecDeviceTypes.Custom && startupComplete)
                {
                    ConnectionState = CameraController.ConnectionState;
                    MacAddress = CameraController.MacAddress;
                    DeviceName = CameraController.DeviceName;
                }
            }

            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        private void audioStreamer_DevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string method = "::audioStreamer_DevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // The audio streamer always drives a Ixlenia TELVOTEC, even during startup.
            if (TelvotecType == TelvotecDeviceTypes.Ixlenia || ((GetDevice(0) is IxleniaStreamingDevice) && TelvotecType == TelvotecDeviceTypes.Custom && startupComplete))
            {
                // Unlike the custom case, the Ixlenia type copies the streamer's state even before
                // startup completes. setConnectionState still holds back Connected while a
                // connection is starting.
                ConnectionState = AudioStreamer.ConnectionState;
                MacAddress = AudioStreamer.MacAddress;
                DeviceName = AudioStreamer.DeviceName;
            }
            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        private void audioAmplifier_DevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string method = "::audioAmplifier_DevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // Same rule as the spotlight handler, for a custom TELVOTEC led by the audio amplifier
            // after startup.
            if (GetDevice(0) is AudioAmplifierDevice)
            {
                if (TelvotecType == TelvotecDeviceTypes.Custom && startupComplete)
                {
                    ConnectionState = AudioAmplifier.ConnectionState;
                    MacAddress = AudioAmplifier.MacAddress;
                    DeviceName = AudioAmplifier.DeviceName;
                }
            }
            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        private void videoStreamer_DevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string method = "::videoStreamer_DevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventIDs.Verbose, className + method);

            // The video streamer always drives an Axis TELVOTEC.
            if (TelvotecType == TelvotecDeviceTypes.Axis || ((GetDevice(0) is VideoStreamerDevice) && TelvotecType == TelvotecDeviceTypes.Custom && startupComplete))
            {
                // For Axis, the name copy goes through setDeviceName, which writes it back to the
                // lead device, here the video streamer itself.
                ConnectionState = VideoStreamer.ConnectionState;
                MacAddress = VideoStreamer.MacAddress;
                DeviceName = VideoStreamer.DeviceName;
            }
            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        #endregion
    }
}

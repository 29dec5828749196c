/*
 * Mirrors an audio streaming unit's state and drives it with queued protocol commands. Setters and
 * query methods pass command objects to AddCommandToTransmitQueue, and ProcessReceivedMessage
 * writes fields from each reply, so most state changes only when the unit answers. While
 * ExstreamerFirmware is Unknown, StartupQuery sends Discover; the reply's FirmwareVersion picks a
 * type, the queue is cleared and StartupQuery reruns with that type's query list, one of whose
 * replies sets StartupComplete. ExstreamerFirmware then decides which commands are sent, which
 * volume command variant is built and how unsolicited data is parsed. Network and stream settings
 * live in ixleniaHttpClient, which several setters keep in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Net.Sockets;
using System.Timers;

using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Protocol;
using CommonLibrary.Devices;
using AudioStreamerLibrary;
using AudioStreamerLibrary.IxleniaProtocol;
using AudioStreamerLibrary.IxleniaProtocol.Commands;
using AudioStreamerLibrary.IxleniaProtocol.Responses;

namespace AudioStreamerLibrary.Devices
{
    /// <summary>
    /// Controls a Ixlenia audio unit over its control protocol. Discovery decides the firmware type,
    /// and most commands are gated on that type. Network and stream settings are written through
    /// IxleniaHttpClientDevice.
    /// </summary>
    internal class IxleniaControlDevice : NetworkControlDevice,
                                        IIxleniaStandardFirmwareController,
                                        IIxleniaStreamingClientController,
                                        IAudioControllerDevice
    {
        /// <summary>
        /// Prefix joined with each method's methodName to build trace messages such as
        /// "IxleniaControlDevice::Play".
        /// </summary>
        private const string className = "IxleniaControlDevice";

        #region Constants
        public const string    DEFAULT_DEVICE_DESCRIPTION = "Ixlenia Audio Control Device";

        public const int   IXLENIA_DEFAULT_UDP_CONTROL_PORT = 12301;
		/// <summary>
		/// Default for RemotePort in InitializeProperties, and the value setFeedback compares
		/// RemotePort against: only an exact match selects the TCP feedback commands, and every
		/// other port gets the UDP variants.
		/// </summary>
		public const int   IXLENIA_DEFAULT_TCP_CONTROL_PORT = 12302;
        public const int       IXLENIA_DEFAULT_WEB_APP_PORT = 8062;

        /// <summary>
        /// Ixlenia level 15 equals 75%, since percentage = level * 5 and levels run from 0 to 20.
        /// </summary>
        const int DEFAULT_IXLENIA_VOLUME = 15;
        /// <summary>
        /// Published bounds for VolumePercentage; setVolumePercentage enforces the same 0 to 100
        /// range with literal values and throws outside it.
        /// </summary>
        public const int     VOLUME_PERCENTAGE_MAXIMUM = 100;
        public const int     VOLUME_PERCENTAGE_MINIMUM = 0;
        public const string   VOLUME_PERCENTAGE_UNITS = " %";
        public const string IXLENIA_DEFAULT_WEB_CONFIGURATION_PAGE = "/uifbasic.html";
        /// <summary>
        /// Starting value of VolumePercentageLimit; at 100 the cap in the VolumePercentage setter
        /// never lowers a request that is otherwise in range.
        /// </summary>
        const int DEFAULT_VOLUME_LIMIT = 100;

        /// <summary>
        /// Copied into MaximumStreamSourceCount; it matches the three stream URLs, Url1 to Url3,
        /// that setConfig and the UpdateConfiguration overloads handle.
        /// </summary>
        const int MAXIMUM_STREAM_SOURCES = 3;
        const int IXLENIA_BOOT_TIME = 10000;

        /// <summary>
        /// Initial StatusTimerInterval; LoadOptionSettings later replaces it with the stored
        /// setting. StatusTimer_Elapsed queues a volume query on each tick of that timer.
        /// </summary>
        protected const double DEFAULT_STATUS_TIMER_INTERVAL = 5000.0;

        const int BALANCE_DEFAULT = 0;
        /// <summary>
        /// Published range for Balance. setBalance passes the value to the Balance command
        /// unchanged, so the caller must keep it between -10 and 10; bass, loudness level, pitch
        /// and treble below work the same way.
        /// </summary>
        public const int BALANCE_MAXIMUM =  10;
        public const int BALANCE_MINIMUM = -10;

        const string BALANCE_UNITS = "";

        const int BASS_DEFAULT = 0;
        public const int BASS_MAXIMUM =  10;
        public const int BASS_MINIMUM = -10;

        const string BASS_UNITS = "";

        const int LOUDNESS_DEFAULT = 0;
        public const int LOUDNESS_MAXIMUM = 20;
        public const int LOUDNESS_MINIMUM =  0;

        const string LOUDNESS_UNITS = "";

        const int PITCH_DEFAULT = 0;
        /// <summary>
        /// Pitch has the one asymmetric range, -70 to 100, and InitializeProperties sets it to 0.
        /// </summary>
        public const int PITCH_MAXIMUM =  100;
        public const int PITCH_MINIMUM = -70;

        const string PITCH_UNITS = "";

        const int TREBLE_DEFAULT = 0;
        public const int TREBLE_MAXIMUM =  10;
        public const int TREBLE_MINIMUM = -10;

        const string TREBLE_UNITS = "";
        #endregion

        #region Attributes

        /// <summary>
        /// Volume level on the unit's own scale, 0 to 20. Every path that writes it also writes
        /// volumePercentage as volume * 5, so the pair stays consistent; for example, level 12 is
        /// stored with 60.
        /// </summary>
        int volume;
        int volumePercentage;
        /// <summary>
        /// Upper cap that the VolumePercentage setter applies before any change is sent; the cap
        /// itself has no range check.
        /// </summary>
        int volumePercentageLimit;
        /// <summary>
        /// Local mute flag. While it is true, volume replies leave volume and volumePercentage
        /// alone, so the level held before muting survives and is what setMute(false) sends back on
        /// non-Standard firmware.
        /// </summary>
        bool mute;
        /// <summary>
        /// Backing field for Discovery; every write goes through setDiscovery, which copies the
        /// name, MAC address, firmware version and web port decision from it.
        /// </summary>
        DiscoverType discovery;

        /// <summary>
        /// Holds network and stream settings and performs the configuration requests. The
        /// RemoteIpAddress, WebPagePort and DeviceName setters and setConfig dereference it, so it
        /// must be assigned before any of them run; InitializeProperties creates it before anything
        /// else.
        /// </summary>
        IxleniaHttpClientDevice ixleniaHttpClient;
        ConfigType config;
        /// <summary>
        /// Latch set by SetDefaultVolume. Only InitializeProperties clears it, so once it is set,
        /// every later false-to-true change of StartupComplete reapplies the 75% default.
        /// </summary>
        bool setDefaultVolume;
        int balance;
        int bass;
        /// <summary>
        /// Latest cumulative byte count, taken from BYTE notifications or fbbyte.ack replies.
        /// </summary>
        int feedbackInBytes;
        /// <summary>
        /// Baseline byte count: FeedbackInBytesDelta reports FeedbackInBytes minus this value. Zero
        /// means no baseline yet, and the next BYTE notification fills it in.
        /// </summary>
        int feedbackInBytesDelta;
        int feedbackInSeconds;
        /// <summary>
        /// Whether progress feedback is on. It starts true in InitializeProperties and is rewritten
        /// by setFeedback and by the PrgFeedback reply handlers.
        /// </summary>
        bool feedback;
        bool loudness;
        int loudnessLevel;
        int pitch;
        bool random;
        RepeatState repeat;
        int treble;

        #endregion

        #region Events
        /// <summary>
        /// When any handler is attached, ResetTimer_Elapsed raises this event instead of calling
        /// the base handler, so a subscriber takes over reset-timer handling completely.
        /// </summary>
        public event ElapsedEventHandler ResetTimerEvent;
        #endregion

        #region Properties
        /// <summary>
        /// Also updates the HTTP client's remote address, so configuration requests go to the same
        /// host as control commands. setDiscovery compares this value with the discovered address
        /// to decide WebPagePort.
        /// </summary>
        public override String RemoteIpAddress {
            get { return base.RemoteIpAddress; }
            set {
                base.RemoteIpAddress = value;
                ixleniaHttpClient.RemoteEndPoint.AddressString = value;
            }
        }

        /// <summary>
        /// Mirrored into the HTTP client's port. setDiscovery sets it to the stored default or to
        /// 0, and LoadOptionSettings writes it too, so the last of those calls decides the port
        /// used for HTTP.
        /// </summary>
        public override int WebPagePort {
            get { return base.WebPagePort; }
            set {
                base.WebPagePort = value;
                ixleniaHttpClient.RemoteEndPoint.Port = value;
            }
        }

        /// <summary>
        /// Read from the HTTP client; only setConfig writes it, from the unit's reported network
        /// configuration.
        /// </summary>
        public string InternalIpAddress {
            get { return ixleniaHttpClient.OwnIpAddress; }
            private set { ixleniaHttpClient.OwnIpAddress = value; }
        }

        public string SubnetMask {
            get { return ixleniaHttpClient.Netmask; }
            private set { ixleniaHttpClient.Netmask = value; }
        }

        /// <summary>
        /// Also becomes the HTTP client's DHCP host name. LoadOptionSettings (only when the name is
        /// empty), setDiscovery and setConfig all write it, so the most recent of those wins.
        /// </summary>
        public override String DeviceName {
            get { return base.DeviceName; }
            set {
                base.DeviceName = value;
                ixleniaHttpClient.DhcpHostName = value;
            }
        }

        public int DeviceNameMaxLength {
            get { return DEFAULT_IXLENIA_VOLUME; }
        }

        public string IpGatewayAddress {
            get { return ixleniaHttpClient.IpGatewayAddress; }
            private set { ixleniaHttpClient.IpGatewayAddress = value; }
        }

        /// <summary>
        /// Read-only view of the HTTP client's address mode; this class has no setter for it.
        /// </summary>
        public AddressConfigurationType DhcpConfiguration {
            get { return ixleniaHttpClient.DhcpConfiguration; }
        }

        /// <summary>
        /// Set to true when discovery classifies the unit as either streaming client firmware type.
        /// It is false for Standard_Firmware and after InitializeProperties.
        /// </summary>
        public bool DetailsSupported { get; private set; }

        /// <summary>
        /// Writes go through setConfig, which dereferences value.Network and value.Streaming and
        /// copies them into the HTTP client and StreamSourceList, so a value missing either part
        /// throws there.
        /// </summary>
        public ConfigType Config {
            get { return config; }
            private set { setConfig( value); }
        }
        #endregion

        /**
         * Returns the extensions managed by this Ixlenia audio controller device when it
         * is running TELVOTEC Streaming Client firmware. Otherwise, this value may not be
         * valid.
         */
        public TelvotecExtensionsType Extensions { get; private set; }

        /// <summary>
        /// Replaced whenever a DeviceInfoResponse reply to a GetDynFile query arrives.
        /// </summary>
        public DeviceInfoType DeviceInfo { get; private set; }


        /// <summary>
        /// Writes go through setDiscovery; a null value is stored and nothing else changes.
        /// </summary>
        public DiscoverType Discovery {
            get { return discovery; }
            private set { setDiscovery( value); }
        }
        #region Firmware Details
        /// <summary>
        /// Starts as Unknown and is set by the Discover reply handler. Nearly every command method
        /// compares against it: most tone, playback and feedback commands need Standard_Firmware,
        /// the buffer, config, device info and extension queries need
        /// TELVOTEC_Streaming_Client_Firmware, and UpdateConfiguration compares by enum order.
        /// </summary>
        public ExstreamerFirmwareType ExstreamerFirmware { get; set; }
        #endregion

        #region Volume Properties
        /** 
         * Volume is an integer setting for the audio output level.
         */
        internal int Volume {
            // The setter queues a level command through setVolume but does not write the field, so
            // reading Volume right after a set still returns the old level until the reply is
            // processed.
            get { return volume; }
            set {
                if( volume != value)  {
                    setVolume( value);
                }
            }
        }

        /** 
         * VolumePercentage is an integer setting for the audio output level.
         * Volume percentage is calculated linearly, increasing in 5% steps.
         */
        public int VolumePercentage {
            // A request above VolumePercentageLimit is cut down to the limit before the equality
            // check. For example, with the limit at 60, setting 80 becomes 60, which
            // setVolumePercentage turns into level 12. Values below 0 are not clamped; they reach
            // setVolumePercentage, which throws.
            get { return volumePercentage; }
            set {
                if( value > VolumePercentageLimit) {
                    value = VolumePercentageLimit;
                }
                if( volumePercentage != value) {
                    setVolumePercentage( value);
                }
            }
        }

        /// <summary>
        /// Lowering the limit below the current percentage pushes VolumePercentage down through its
        /// setter, which sends a new level, or only stores it while muted. For example, at 75% a
        /// new limit of 50 queues level 10. The field is written first, so that setter already
        /// clamps to the new limit.
        /// </summary>
        public int VolumePercentageLimit {
            get { return volumePercentageLimit; }
            set {
                if( volumePercentageLimit != value) {
                    volumePercentageLimit = value;
                    if( VolumePercentage > volumePercentageLimit) {
                        VolumePercentage = volumePercentageLimit;
                    }                        
                    PropertyChanged = true;
                    SignalDevicePropertyChangedEvent();
                }
            }
        }

        /// <summary>
        /// Unlike volume, the mute field changes at once inside setMute, before any reply arrives.
        /// </summary>
        public bool Mute {
            get { return mute; }
            set { 
                if( mute != value) {
                    setMute( value);
                }
            }
        }
        #endregion

        /**
         * Main stream source list
         */
        public List<String> StreamSourceList { get; private set; }

        /// <summary>
        /// Set to MAXIMUM_STREAM_SOURCES, which is 3, in InitializeProperties.
        /// </summary>
        public int MaximumStreamSourceCount { get; private set; }

        /// <summary>
        /// Acts only on a real change. When the value changes to true while SetDefaultVolume has
        /// latched a request, the default volume is applied immediately.
        /// </summary>
        public override bool StartupComplete {
            get { return base.StartupComplete; }
            protected set {
                if (base.StartupComplete != value)  {
                    base.StartupComplete = value;
                    if (base.StartupComplete  &&  setDefaultVolume)  {
                        Debugging.TRACE_EVENT(
                            TraceEventType.Critical,
                            NetworkDeviceConstants.MESSAGES,
                            "IxleniaControlDevice::StartupComplete: set default volume");
                        SetDefaultVolume();
                    }
                }
            }
        }

        #region Balance Properties
        public int Balance {
            get { return balance; }
            set {
                if( balance != value) {
                    setBalance( value);
                }
            }
        }
        #endregion

        #region Bass Properties
        public int Bass {
            get { return bass; }
            set {
                if( bass != value) {
                    setBass( value);
                }
            }
        }
        #endregion

        #region Feedback Properties
        /// <summary>
        /// Private setter; it calls SignalDevicePropertyChangedEvent only when the count actually
        /// changes.
        /// </summary>
        public int FeedbackInBytes {
            get { return feedbackInBytes; }
            private set { 
                if( feedbackInBytes != value) {
                    feedbackInBytes = value;
                    PropertyChanged = true;
                    SignalDevicePropertyChangedEvent();
                }
            }
        }

        /// <summary>
        /// Getter and setter are not symmetric: the setter stores a baseline, and the getter
        /// returns the distance from it. For example, a baseline of 4000 and a FeedbackInBytes of
        /// 10000 read back as 6000.
        /// </summary>
        public int FeedbackInBytesDelta {
            get {
                return FeedbackInBytes - feedbackInBytesDelta;
            }
            private set {
                feedbackInBytesDelta = value;
            }
        }

        /// <summary>
        /// Same change-only signalling as FeedbackInBytes; the value comes from SEC notifications
        /// or fbsec.ack replies.
        /// </summary>
        public int FeedbackInSeconds {
            get { return feedbackInSeconds; }
            private set {
                if (feedbackInSeconds != value) {
                    feedbackInSeconds = value;
                    PropertyChanged = true;
                    SignalDevicePropertyChangedEvent();
                }
            }
        }

        /// <summary>
        /// The setter acts only on Standard_Firmware; on other types setFeedback logs a warning and
        /// returns without changing the field.
        /// </summary>
        public bool Feedback {
            get { return feedback; }
            set {
                if( feedback != value) {
                    setFeedback( value);
                }
            }
        }
        #endregion

        #region Loudness Properties
        /// <summary>
        /// There is no equality check here, so every assignment queues LoudnessOn or LoudnessOff;
        /// the loudness field changes when that reply is processed.
        /// </summary>
        public bool Loudness {
            get { return loudness; }
            set { 
                setLoudness( value);
            }
        }

        /// <summary>
        /// The level is sent as given; loudnessLevel is updated from the Loudness reply or a
        /// loudness GetDynFile reply.
        /// </summary>
        public int LoudnessLevel {
            get { return loudnessLevel; }
            set {
                if( loudnessLevel != value) {
                    setLoudnessLevel( value);
                }
            }
        }
        #endregion

        #region Pitch Properties
        /// <summary>
        /// Same pattern as Bass: the command is Standard-only, and the field follows the reply.
        /// </summary>
        public int Pitch {
            get { return pitch; }
            set {
                if( pitch != value) {
                    setPitch( value);
                }
            }
        }
        #endregion

        #region Random Properties
        /// <summary>
        /// The random field read here is written only by the random.ack reply handler.
        /// </summary>
        public bool Random {
            get { return random; }
            set {
            }
        }
        #endregion

        #region Repeat Properties
        /// <summary>
        /// setRepeat maps off, song and playlist to their own commands; the repeat field follows
        /// the reply.
        /// </summary>
        public RepeatState Repeat {
            get { return repeat; }
            set {
                if( repeat  != value) {
                    setRepeat( value);
                }
            }
        }
        #endregion

        #region Treble Properties
        /// <summary>
        /// Standard-only like the other tone settings; treble follows the Treble reply.
        /// </summary>
        public int Treble {
            get { return treble; }
            set {
                if( treble != value) {
                    setTreble( value);
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only traces; field setup lives in InitializeProperties.
        /// </summary>
        public IxleniaControlDevice()   {
            string methodName = "::IxleniaControlDevice()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
        }
        #endregion


        #region General Methods

        /// <summary>
        /// Clears queued commands first. Then, on Standard_Firmware with a connected socket, it
        /// writes PrgFeedbackOff straight to DeviceSocket, because the queue was just emptied and
        /// base.Close follows at once; the feedback-off command therefore goes out before the
        /// connection is closed.
        /// </summary>
        public override void Close( String reason) {
            string methodName = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);

            ClearTransmitBuffer();

            IxleniaCommand deviceCommand = new PrgFeedbackOff();
            if (DeviceSocket != null && DeviceSocket.Connected) {
                if (ExstreamerFirmware == ExstreamerFirmwareType.Standard_Firmware) {
                    DeviceSocket.Send(deviceCommand.Data, deviceCommand.DataLength, SocketFlags.None);
                }
            }

            base.Close(reason);
        }

        /// <summary>
        /// Overwrites the defaults from InitializeProperties with the stored application settings.
        /// DeviceName is filled only when empty, so a name already learned is kept. Any exception
        /// is traced and swallowed: assignments made before the failure stay, and the rest keep
        /// their previous values. Because WebPagePort is set here, the HTTP client must already
        /// exist.
        /// </summary>
        public override void LoadOptionSettings(){
            string methodName = "::LoadOptionSettings";

            Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT, className + methodName);
            try {
                if (String.IsNullOrEmpty(DeviceName)) {
                    DeviceName = Properties.Settings.Default.SettingDefaultDeviceName;
                }
                DeviceDescription = Properties.Settings.Default.SettingDefaultDeviceDescription;
                RemotePort = Properties.Settings.Default.SettingDefaultControlPort;
                ResponseTimeoutTimerInterval = Properties.Settings.Default.SettingDefaultResponseTimeout;
                ResponseTimeoutRetries = Properties.Settings.Default.SettingDefaultRetryAttempts;
                SendBufferSize = Properties.Settings.Default.SettingDefaultSendBufferSize;
                SocketTimeOut = Properties.Settings.Default.SettingDefaultSocketTimeout;
                StatusTimerInterval = Properties.Settings.Default.SettingDefaultStatusTimerInterval;
                WebPagePort = Properties.Settings.Default.SettingDefaultWebPagePort;
            } catch (Exception ex) {
                Debugging.TRACE_EVENT(TraceEventType.Error, NetworkDeviceConstants.UNPROCESSED_EXCEPTIONS, className + methodName + ": Error loading option settings: " + ex.ToString());
            }
        }

        /// <summary>
        /// Standard-only. The reply must contain ACK or OK; otherwise ProcessReceivedMessage only
        /// traces a warning and does not retry.
        /// </summary>
        public void Play() {
            string methodName = "::Play";
            Debugging.TRACE_EVENT(TraceEventType.Start, NetworkDeviceConstants.START_EXECUTE, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new IxleniaProtocol.Commands.Play();
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// Standard-only like Play; beyond the generic error path, the reply is not checked.
        /// </summary>
        public void Stop() {
            string methodName = "::Stop";
            Debugging.TRACE_EVENT(TraceEventType.Stop, NetworkDeviceConstants.STOP_EXECUTE, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " +
                    ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new IxleniaProtocol.Commands.Stop();
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// Has no firmware check, so Pause is queued for every firmware type, Unknown included.
        /// </summary>
        public void Pause() {
            string methodName = "::Pause";
            Debugging.TRACE_EVENT(TraceEventType.Suspend, NetworkDeviceConstants.SUSPEND_EXECUTE, className + methodName);
            IxleniaCommand deviceCommand = new Pause();
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// Has no firmware check. DeviceResetInProgress stays true until ProcessReceivedMessage
        /// sees any non-custom reply and clears it.
        /// </summary>
        public void DeviceReset() {
            string methodName = "::DeviceReset";
            Debugging.TRACE_EVENT(TraceEventType.Suspend, NetworkDeviceConstants.SUSPEND_EXECUTE, className + methodName);
            IxleniaCommand deviceCommand = new DeviceReset();
            AddCommandToTransmitQueue(deviceCommand);
            // The flag is set after queuing so that the reset is tracked until a reply arrives.
            // IXLENIA_BOOT_TIME sets the reset timer interval used while the unit reboots.
            DeviceResetInProgress = true;
        }

        /// <summary>
        /// Standard-only; the FlushBuf reply is only traced.
        /// </summary>
        public void FlushStreamingBuffer() {
            string methodName = "::FlushStreamingBuffer";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new FlushBuf();
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// Has no firmware check; all three startup sequences and every status-timer tick call it.
        /// The reply goes to the VolumeElementType branch of the GetDynFile handling, which can
        /// also complete startup.
        /// </summary>
        public void QueryVolume() {
            string methodName = "::QueryVolume";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            IxleniaCommand deviceCommand = new GetDynFile("volume.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        public void QueryBuffer() {
            string methodName = "::QueryBuffer";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            // The buffer, config, device info and extensions queries exist only on TELVOTEC
            // firmware.
            if (ExstreamerFirmware != ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("buffer.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// The ConfigResponse reply runs the Config setter and then signals a property change.
        /// </summary>
        public void QueryConfig() {
            string methodName = "::QueryConfig";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("config.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// The reply replaces DeviceInfo and completes startup if it is still pending.
        /// </summary>
        public void QueryDeviceInfo() {
            string methodName = "::QueryDeviceInfo";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("deviceinfo.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// Unlike both UpdateConfiguration overloads, this performs no firmware check before
        /// calling the HTTP client.
        /// </summary>
        public void UpdateStreamSourceList(string url1, string url2, string url3) {
            string methodName = "::UpdateStreamSourceList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            DeviceResetInProgress = ixleniaHttpClient.UpdateConfiguration(url1, url2, url3);
        }

        /// <summary>
        /// The NotSupportedException message shows the firmware name with underscores turned into
        /// spaces; for example, Standard_Firmware becomes "Standard Firmware".
        /// </summary>
        public void UpdateConfiguration(
            string remoteIpAddress,
            string subnetMask,
            string deviceName,
            string ipGatewayAddress,
            AddressConfigurationType dhcpConfiguration) {
            string methodName = "::UpdateConfiguration";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            // This relies on the enum order: any firmware ordered before TELVOTEC streaming client
            // firmware is refused. Configuration goes over HTTP, and the reply tells whether the
            // unit restarts, which is stored in DeviceResetInProgress.
            if (ExstreamerFirmware < ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware) {
                throw new NotSupportedException(className + methodName +
                    ": not supported by " + ExstreamerFirmware.ToString().Replace('_', ' '));
            }
            DeviceResetInProgress =
                ixleniaHttpClient.UpdateConfiguration(
                    remoteIpAddress,
                    subnetMask,
                    deviceName,
                    ipGatewayAddress,
                    dhcpConfiguration);
        }

        /// <summary>
        /// Same gate and result handling as the first overload, with the web server port and the
        /// three stream URLs added in one request.
        /// </summary>
        public void UpdateConfiguration(
            string remoteIpAddress,
            string subnetMask,
            string deviceName,
            string ipGatewayAddress,
            AddressConfigurationType dhcpConfiguration,
            int webServerPort,
            string url1,
            string url2,
            string url3) {
            string methodName = "::UpdateConfiguration";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware < ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware) {
                throw new NotSupportedException(className + methodName +
                    ": not supported by " + ExstreamerFirmware.ToString().Replace('_', ' '));
            }
            DeviceResetInProgress =
                ixleniaHttpClient.UpdateConfiguration(
                    remoteIpAddress,
                    subnetMask,
                    deviceName,
                    ipGatewayAddress,
                    dhcpConfiguration,
                    webServerPort,
                    url1,
                    url2,
                    url3);
        }

        /// <summary>
        /// Before startup completes, this only latches the request, and the StartupComplete setter
        /// calls back in later. After startup, the value goes through VolumePercentage, so the
        /// limit still applies (a limit of 50 gives level 10), and nothing is sent if the stored
        /// level is already 15.
        /// </summary>
        public void SetDefaultVolume() {
            string methodName = "::SetDefaultVolume";
            Debugging.TRACE_EVENT(TraceEventType.Critical, NetworkDeviceConstants.MESSAGES, className + methodName);
            setDefaultVolume = true;
            if (StartupComplete) {
                // 75% maps to Ixlenia level 15, which is DEFAULT_IXLENIA_VOLUME.
                VolumePercentage = 75;
            }
        }
        #endregion

        #region Naked Interface overrides

        /// <summary>
        /// Order matters here. The HTTP client is created first because the Discovery and Config
        /// setters below write into it. Fields after base.InitializeProperties are written
        /// directly, not through their properties, so no commands are queued and no events are
        /// raised. LoadOptionSettings runs last so stored settings override RemotePort, the timer
        /// intervals and WebPagePort.
        /// </summary>
        protected override void InitializeProperties() {
            string methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);

            ixleniaHttpClient = new IxleniaHttpClientDevice();

            DeviceDescription = DEFAULT_DEVICE_DESCRIPTION;
            ExstreamerFirmware = ExstreamerFirmwareType.Unknown;
            // Runs setDiscovery on a new discovery object; its web-port rule may set WebPagePort
            // to 0 until LoadOptionSettings sets it again.
            Discovery = new DiscoverType();
            Extensions = new TelvotecExtensionsType();
            DeviceInfo = new DeviceInfoType();

            // Must stay before the Config assignment below, because setConfig clears and refills
            // this list.
            StreamSourceList = new List<String>( MaximumStreamSourceCount);

            Config = new ConfigType();
            DetailsSupported = false;
            ResponseTimeoutTimerInterval = DEFAULT_RESPONSE_TIMEOUT_TIMER_INTERVAL;
            StatusTimerInterval = DEFAULT_STATUS_TIMER_INTERVAL;
            base.InitializeProperties();

            balance = BALANCE_DEFAULT;
            bass = BASS_DEFAULT;
            feedbackInBytes = 0;
            feedbackInBytesDelta = 0;
            feedbackInSeconds = 0;
            feedback = true;
            loudnessLevel = LOUDNESS_DEFAULT;
            pitch = PITCH_DEFAULT;
            random = false;
            repeat = RepeatState.off;
            treble = TREBLE_DEFAULT;
            // Level 15 is paired with 75%, the same volume * 5 mapping used everywhere else.
            volume = DEFAULT_IXLENIA_VOLUME;
            volumePercentage = volume * 5;
            mute = false;
            // Default control port; LoadOptionSettings below replaces it with the stored setting.
            RemotePort = IXLENIA_DEFAULT_TCP_CONTROL_PORT;
            volumePercentageLimit = DEFAULT_VOLUME_LIMIT;
            MaximumStreamSourceCount = MAXIMUM_STREAM_SOURCES;
            DeviceResetTimerInterval = IXLENIA_BOOT_TIME;
            setDefaultVolume = false;
            LoadOptionSettings();
        }

        ///<summary>
        ///Queries the host over the network interface to know its current status.
        ///</summary>
        protected override void StartupQuery() {
            // The Unknown case and the default case both send Discover. The Discover reply handler
            // sets ExstreamerFirmware, clears the queue and calls this method again, so the second
            // pass runs the matching per-firmware query list. A Discover reply with no firmware
            // version sets the type back to Unknown and clears the queue, and no second pass
            // follows.
            string methodName = "::StartupQuery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            String startupStatus = ": Initiating startup for the " +
                        DeviceDescription + " at " + RemoteIpAddress + ":" + RemotePort +
                        ", Firmware: " + ExstreamerFirmware.ToString();
            Debugging.TRACE_EVENT(TraceEventType.Start, NetworkDeviceConstants.START_EXECUTE, className + methodName + startupStatus);

            switch (ExstreamerFirmware) {
                case ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware:
                    StartupTelvotecStreamingClientFirmwareQuery();
                    break;

                case ExstreamerFirmwareType.Standard_Firmware:
                    StartupStandardFirmwareQuery();
                    break;

                case ExstreamerFirmwareType.Streaming_Client_Firmware:
                    StartupStreamingClientFirmwareQuery();
                    break;

                case ExstreamerFirmwareType.Unknown:
                    Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.COMMAND_ERROR,
                        className + methodName + ": unknown exstreamer firmware type: " + ExstreamerFirmware.ToString());
                    QueryDiscover();
                    break;

                default:
                    Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.COMMAND_ERROR,
                        className + methodName + ": unknown exstreamer firmware type: " + ExstreamerFirmware.ToString());
                    QueryDiscover();
                    break;
            }
        }

        ///<summary>
        ///Called after a complete message is received from the Ixlenia Exstreamer
        ///</summary>
        protected override void SignalNetworkDeviceMessageReceived(INetworkDeviceMessage message) {
            // Adds a trace and defers to the base; no state changes here.
            string methodName = "::SignalNetworkDeviceMessageReceived";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            base.SignalNetworkDeviceMessageReceived(message);
            return;
        }

        ///<summary>
        ///Called after a message is sent
        ///</summary>
        protected override void SignalNetworkDeviceMessageSent(INetworkDeviceMessage message) {
            string methodName = "::SignalNetworkDeviceMessageSent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            base.SignalNetworkDeviceMessageSent(message);
            return;
        }

        /// <summary>
        /// For the two streaming client types, the base class parses unsolicited data. Otherwise
        /// one message is cut from the buffer here. The return value is the buffer index where the
        /// next message starts, or 0 when nothing was consumed. For text that is neither a BYTE nor
        /// a SEC notification, the base result is returned instead.
        /// </summary>
        protected override int ProcessUnsolicitedResponse(byte[] dataBuffer, int startIndex, int stopIndex) {
            string methodName = "::ProcessUnsolicitedResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware == ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware ||
                ExstreamerFirmware == ExstreamerFirmwareType.Streaming_Client_Firmware) {
                return base.ProcessUnsolicitedResponse(dataBuffer, startIndex, stopIndex);
            }
            // The first loop walks over message bytes (value 31 or higher), and the second over
            // the separator bytes that follow (31 or lower). For example, starting at index 10
            // with twelve message bytes and two separator bytes, index ends at 24 and count is 14,
            // separators included.
            int index = startIndex;
            // find the end of this unsolicited message
            while (dataBuffer[index] >= 31  &&  index < stopIndex) {
                ++index;
            }
            // find the start of the next unsolicited message
            while (dataBuffer[index] <= 31  &&  index < stopIndex) {
                ++index;
            }

            int count = index - startIndex;
            if (count <= 0) {
                return 0;
            }

            // A message containing "BYTE" is treated as a byte-count notification even if it also
            // contains "SEC", because that test comes first. int.Parse throws FormatException if
            // the element value is not an integer.
            IxleniaResponse response = new IxleniaResponse( dataBuffer, startIndex, count);
            // Determine whether the incoming data is a feedback notification
            if (response.Message.Contains("BYTE")) {
                var feedbackInBytes = new SingleXmlElementResponse(response, "BYTE");
                var byteCount = int.Parse( feedbackInBytes.Value);
                // Captures the baseline from the first notification while the baseline is zero.
                // For example, after InitializeProperties a notification of 5000 sets the baseline
                // to 5000, so FeedbackInBytesDelta reads 0, and a later 8000 reads 3000. A first
                // count of 0 leaves the baseline for the next notification.
                if (feedbackInBytesDelta == 0) {
                    feedbackInBytesDelta = byteCount;
                }
                FeedbackInBytes = byteCount;
            }
            else if ( response.Message.Contains("SEC")) {
                var feedbackInSeconds = new SingleXmlElementResponse(response, "SEC");
                FeedbackInSeconds = int.Parse(feedbackInSeconds.Value);
            }
            else {
                // Anything else is traced and handed to the base parser, whose return value
                // replaces the index computed above.
                String status = ": " + response.Message;
                Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName + status);
                index = base.ProcessUnsolicitedResponse(dataBuffer, startIndex, stopIndex);
            }
            return index;
        }

        /// <summary>
        /// Runs once per command whose reply is complete. Custom commands only get the received
        /// signal. For the rest, the command type, and for GetDynFile the response type or file
        /// name, picks which field the reply updates. Reply values go into fields directly, not
        /// through setters, so most replies queue nothing; the exceptions are the Discover restart
        /// and the default-volume step when StartupComplete turns true.
        /// </summary>
        protected override void ProcessReceivedMessage(INetworkDeviceCommand command) {
            string methodName = "::ProcessReceivedMessage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);

            IxleniaCommand ixleniaCommand = command as IxleniaCommand ;
            SignalNetworkDeviceMessageReceived(ixleniaCommand);

            if (command.IsCustomCommand) {
                Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                    className + methodName +
                    ": custom command response received.");
                return;
            }

            // Any non-custom reply, including an error, ends a pending reset. Branches that leave
            // state untouched set PropertyChanged back to false.
            DeviceResetInProgress = false;
            PropertyChanged = true;
            String status;
            // An error reply leads to Reconnect, and no field is updated from it.
            if (ixleniaCommand.Error) {
                status = ": Error received in response to " + ixleniaCommand.Message + " command... Reconnecting.";
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.RESPONSE_ERROR,
                    className + methodName + status);
                Reconnect();
            } else {
                NetworkDeviceMessage deviceResponse = command.Response as NetworkDeviceMessage;
                status = ": Response = " + deviceResponse.Message;
                Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                    className + methodName + status);

                if( command is IxleniaProtocol.Commands.Discover) {
                    IxleniaProtocol.Responses.Discover discoverResponse = deviceResponse as IxleniaProtocol.Responses.Discover;
                    if( discoverResponse != null) {
                        Discovery = discoverResponse.Discovery;
                    } else {
                        status = ": discover == null";
                        Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.RESPONSE_ERROR,
                            className + methodName + status);
                    }
                    // With no usable version, the type reverts to Unknown and the queue is
                    // cleared, so this reply queues no further startup queries.
                    if (Discovery == null || String.IsNullOrEmpty( Discovery.FirmwareVersion)) {
                        status = ": Discovery == null || String.IsNullOrEmpty(Discovery.FirmwareVersion) == true: response = " + deviceResponse.Message;
                        Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.RESPONSE_ERROR,
                            className + methodName + status);
                        ExstreamerFirmware = ExstreamerFirmwareType.Unknown;
                        ClearTransmitBuffer();
                        return;
                    } else if (Discovery.FirmwareVersion.Contains('A')) {
                        if (ExstreamerFirmware == ExstreamerFirmwareType.Unknown) {
                            ExstreamerFirmware = ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware;
                            DetailsSupported = true;
                            // start the query again
                            ClearTransmitBuffer();
                            StartupQuery();
                            return;
                        }
                    } else if (Discovery.FirmwareVersion.Contains('B')) {
                        // A 'B' switches to Streaming_Client_Firmware from any other type, not
                        // only from Unknown.
                        if (ExstreamerFirmware != ExstreamerFirmwareType.Streaming_Client_Firmware) {
                            ExstreamerFirmware = ExstreamerFirmwareType.Streaming_Client_Firmware;
                            DetailsSupported = true;
                            // start the query again
                            ClearTransmitBuffer();
                            StartupQuery();
                            return;
                        }
                    } else if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                        ExstreamerFirmware = ExstreamerFirmwareType.Standard_Firmware;
                        DetailsSupported = false;
                        // start the query again
                        ClearTransmitBuffer();
                        StartupQuery();
                        return;
                    }
                }
                else if( command is Play) {
                    // Success is judged by text alone: a reply containing ACK or OK passes, and
                    // anything else only logs a warning.
                    if ( !deviceResponse.Message.Contains("ACK") && !deviceResponse.Message.Contains("OK") ) {
                        status = ": Play command failed: " + deviceResponse.Message;
                        Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.RESPONSE_ERROR,
                            className + methodName + status);
                    }
                }
                else if( command is Balance) {
                    // Tone replies write the backing fields directly; PropertyChanged is already
                    // set above, and no separate event is raised here.
                    BalanceElementType balanceResponse = deviceResponse as BalanceElementType;
                    balance = balanceResponse.Balance;
                }
                else if( command is Bass) {
                    BassElementType bassResponse = deviceResponse as BassElementType;
                    bass = bassResponse.Bass;
                }
                else if( command is Loudness) {
                    LoudnessElementType loudnessResponse = deviceResponse as LoudnessElementType;
                    loudnessLevel = loudnessResponse.Loudness;
                }
                else if( command is LoudnessOff) {
                    loudness = false;
                }
                else if( command is LoudnessOn) {
                    loudness = true;
                }
                else if( command is Pitch) {
                    PitchElementType pitchResponse = deviceResponse as PitchElementType;
                    pitch = pitchResponse.Pitch;
                }
                else if( command is Repeat) {
                    RepeatElementType repeatResponse = deviceResponse as RepeatElementType;
                    repeat = repeatResponse.Repeat;
                }
                else if( command is Treble) {
                    TrebleElementType trebleResponse = deviceResponse as TrebleElementType;
                    treble = trebleResponse.Treble;
                }
                else if (command is StreamingClientFirmwareVolume) {
                    // While muted, the reported level is ignored. On non-Standard firmware
                    // setMute(true) itself sends level 0, so without this check the muted reply
                    // would overwrite the level to restore.
                    StreamingClientFirmwareVolumeElementType volumeResponse = deviceResponse as StreamingClientFirmwareVolumeElementType;
                    if (!mute) {
                        volume = volumeResponse.Volume;
                        volumePercentage = volume * 5;
                    }
                }
                else if( command is Volume) {
                    VolumeElementType volumeResponse = deviceResponse as VolumeElementType;
                    if (!mute) {
                        volume = volumeResponse.Volume;
                        volumePercentage = volume * 5;
                    }
                }
                else if( command is PrgFeedbackOff) {
                    // The PrgFeedback replies only record whether feedback is on: the off reply
                    // clears the flag, and each of the four on variants sets it.
                    status = " - PrgFeedbackOff";
                    Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                        className + methodName + status);
                    feedback = false;
                }
                else if( command is PrgFeedbackTcpCommandInBytes) {
                    status = " - PrgFeedbackOn";
                    Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                        className + methodName + status);
                    feedback = true;
                }
                else if( command is PrgFeedbackTcpCommandInSeconds) {
                    status = " - PrgFeedbackTcpCommandInSeconds";
                    Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                        className + methodName + status);
                    feedback = true;
                }
                else if( command is PrgFeedbackUdpInBytes) {
                    status = " - PrgFeedbackUdpInBytes";
                    Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                        className + methodName + status);
                    feedback = true;
                }
                else if( command is PrgFeedbackUdpInSeconds) {
                    status = " - PrgFeedbackUdpInSeconds";
                    Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                        className + methodName + status);
                    feedback = true;
                }
                else if( command is FlushBuf) {
                    status = " - FlushBuf";
                    Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                        className + methodName + status);
                }
                else if( command is GetDynFile) {
                    // On non-Standard firmware, the volume reply is re-read as
                    // StreamingClientFirmwareVolumeElementType before its level is used, and the
                    // same mute rule applies as for command replies.
                    if (deviceResponse is VolumeElementType) {
                        if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                            var volumeResponse = new StreamingClientFirmwareVolumeElementType(deviceResponse);
                            if (!mute) {
                                volume = volumeResponse.Volume;
                                volumePercentage = volume * 5;
                            }
                            // For plain streaming client firmware the first volume reply ends
                            // startup. TELVOTEC firmware instead waits for the device info reply
                            // further down, because it also queries extensions, buffer and device
                            // info during startup.
                            if (ExstreamerFirmware != ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware) {
                                if (!StartupComplete) {
                                    StartupComplete = true;
                                    status = ": Startup complete.";
                                    Debugging.TRACE_EVENT(TraceEventType.Stop, NetworkDeviceConstants.STOP_EXECUTE,
                                        className + methodName + status);
                                }
                            }
                        } else {
                            // On Standard_Firmware, the first volume reply completes startup
                            // before the level is stored, and a bare <ACK/> reply is not taken as
                            // a level.
                            if (!StartupComplete) {
                                StartupComplete = true;
                                status = ": Startup complete.";
                                Debugging.TRACE_EVENT(TraceEventType.Stop, NetworkDeviceConstants.STOP_EXECUTE,
                                    className + methodName + status);
                            }
                            VolumeElementType volumeResponse = deviceResponse as VolumeElementType;
                            if (!mute && deviceResponse.Message != "<ACK/>") {
                                volume = volumeResponse.Volume;
                                volumePercentage = volume * 5;
                            }
                        }
                    }
                    else if (deviceResponse is TelvotecExtensions) {
                        // Replaces Extensions wholesale with the unit's reply.
                        TelvotecExtensions extensionsResponse = deviceResponse as TelvotecExtensions;
                        Extensions = extensionsResponse.Extensions;
                    }
                    else if (deviceResponse is BufferResponse) {
                        BufferResponse bufferResponse = deviceResponse as BufferResponse;
                        int buffer = bufferResponse.Buffer.ByteCount;
                    }
                    else if (deviceResponse is DeviceInfoResponse) {
                        DeviceInfoResponse deviceInfoResponse = deviceResponse as DeviceInfoResponse;
                        DeviceInfo = deviceInfoResponse.DeviceInfo;
                        // For TELVOTEC firmware, device info is the reply that ends startup.
                        // StartupTelvotecStreamingClientFirmwareQuery queues it after volume,
                        // extensions and buffer.
                        if (!StartupComplete) {
                            StartupComplete = true;
                            status = ": Startup complete.";
                            Debugging.TRACE_EVENT(TraceEventType.Stop, NetworkDeviceConstants.STOP_EXECUTE,
                                className + methodName + status);
                        }
                    }
                    else if( deviceResponse is ConfigResponse) {
                        // The Config setter copies the new settings into the HTTP client and
                        // StreamSourceList. setConfig does not call
                        // SignalDevicePropertyChangedEvent itself, so the call follows here.
                        ConfigResponse configResponse = deviceResponse as ConfigResponse;
                        Config = configResponse.Config;
                        SignalDevicePropertyChangedEvent();
                    }
                    else if( deviceResponse is IxleniaProtocol.Responses.Discover) {
                        // Discover data can also arrive as a GetDynFile reply. It updates
                        // Discovery but, unlike the Discover command path, does not reclassify the
                        // firmware.
                        IxleniaProtocol.Responses.Discover discoverResponse = deviceResponse as IxleniaProtocol.Responses.Discover;
                        Discovery = discoverResponse.Discovery;
                    }
                    else if( deviceResponse is BalanceElementType) {
                        BalanceElementType balanceResponse = deviceResponse as BalanceElementType;
                        balance = balanceResponse.Balance;
                    }
                    else if( deviceResponse is BassElementType) {
                        BassElementType bassResponse = deviceResponse as BassElementType;
                        bass = bassResponse.Bass;
                    }
                    else if( deviceResponse is TrebleElementType) {
                        TrebleElementType trebleResponse = deviceResponse as TrebleElementType;
                        treble = trebleResponse.Treble;
                    }
                    else if( deviceResponse is LoudnessElementType) {
                        LoudnessElementType loudnessResponse = deviceResponse as LoudnessElementType;
                        loudnessLevel = loudnessResponse.Loudness;
                    }
                    else if( deviceResponse is PitchElementType) {
                        PitchElementType pitchResponse = deviceResponse as PitchElementType;
                        pitch = pitchResponse.Pitch;
                    }
                    else {   // GetDynFile Responses
                        // Responses without a typed class are dispatched by the requested file
                        // name.
                        var getDynFileCommand = command as GetDynFile;
                        switch( getDynFileCommand.FileName) {
                            case "fbbyte.ack":
                                var feedbackInBytesResponse = new FeedbackInBytesElementType(deviceResponse);
                                // fbbyte.ack and fbsec.ack go through the property setters, so
                                // they signal only when the count changes and leave the byte
                                // baseline alone.
                                FeedbackInBytes = feedbackInBytesResponse.FeedbackInBytes;
                                break;

                            case "fbsec.ack":
                                var feedbackInSecondsResponse = new FeedbackInSecondsElementType(deviceResponse);
                                FeedbackInSeconds = feedbackInSecondsResponse.FeedbackInSeconds;
                                break;

                            // Ixlenia Exstreamer responses

                            case "getactplaylist.ack":
                                PropertyChanged = false;
                                break;

                            case "getactplaylistname.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getconfig.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getcts.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getlastcts.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getlastir.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getlastpio.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getpio.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getplaylists.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getsong.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getsongpath.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getstate.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            case "getviewplaylist.ack":
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);

                            // The reply is accepted without a state change, so PropertyChanged is
                            // reset.
                            case "nosupport.ack":
                                PropertyChanged = false;
                                break;

                            case "random.ack":
                                // random.ack and repeat.ack parse the generic reply into their
                                // typed element and store the value directly.
                                var randomResponse = new RandomElementType( deviceResponse);
                                random = randomResponse.Random;
                                break;

                            case "repeat.ack":
                                var repeatResponse = new RepeatElementType(deviceResponse);
                                repeat = repeatResponse.Repeat;
                                break;

                            default:
                                PropertyChanged = false;
                                throw new NotImplementedException(getDynFileCommand.FileName);
                        }
                    }
                }
                else {
                    // Any other command type is only traced; PropertyChanged stays true from
                    // above.
                    status = ": Response not handled: " + command.Message;
                    Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                        className + methodName + status);
                }
            }
        }
        #endregion


        #region Overrides that deal with events

		///<summary>
		///Called after the device status timer expires
		///</summary>
        protected override void StatusTimer_Elapsed(object sender, ElapsedEventArgs e) {
            // Every tick queues a volume query, whatever the firmware type, which refreshes the
            // volume fields from the unit unless mute is set.
            string methodName = "::statusTimer_Elapsed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            QueryVolume();
        }

        protected override void ResetTimer_Elapsed(object sender, ElapsedEventArgs e) {
            string methodName = "::ResetTimer_Elapsed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);

            if (ResetTimerEvent != null) {
                ResetTimerEvent(sender, e);
            }
            else {
                base.ResetTimer_Elapsed(sender, e);
            }
        }

        #endregion

        #region Ixlenia Standard Firmware Methods ...

        /// <summary>
        /// Over TCP, Config is also refreshed from the unit; over other protocols it keeps whatever
        /// setConfig last received, since QueryConfig is skipped.
        /// </summary>
        protected void StartupTelvotecStreamingClientFirmwareQuery() {
            string methodName = "::StartupTelvotecStreamingClientFirmwareQuery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            QueryVolume();
            QueryTelvotecExtensions();
            QueryBuffer();
            QueryDeviceInfo();
            if (NetworkProtocol == NetworkProtocolType.TCP) {
                QueryConfig();
            }
        }

        /// <summary>
        /// Plain streaming client and Standard firmware both start with a single volume query, and
        /// its reply completes startup.
        /// </summary>
        protected void StartupStreamingClientFirmwareQuery() {
            string methodName = "::StartupStreamingClientFirmwareQuery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            QueryVolume();
        }

        protected void StartupStandardFirmwareQuery() {
            string methodName = "::StartupStandardFirmwareQuery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            QueryVolume();
        }

        /// <summary>
        /// Standard-only. The balance.ack reply lands in the BalanceElementType branch of the
        /// GetDynFile handling; the bass, pitch, random, repeat and treble queries below follow the
        /// same pattern with their own file names.
        /// </summary>
        protected void QueryBalance() {
            string methodName = "::QueryBalance";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("balance.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        protected void QueryBass() {
            string methodName = "::QueryBass";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("bass.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// Has no firmware check, since this query is what determines the firmware; the Discover
        /// command branch of ProcessReceivedMessage handles the reply.
        /// </summary>
        protected void QueryDiscover() {
            string methodName = "::QueryDiscover";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            IxleniaCommand deviceCommand = new IxleniaProtocol.Commands.Discover();
            AddCommandToTransmitQueue(deviceCommand);
        }

        protected void QueryLoudness() {
            string methodName = "::QueryLoudness";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            // The read is preceded by LoudnessOff, so calling this switches loudness off on the
            // unit, and that reply sets the loudness field to false.
            IxleniaCommand deviceCommand = new LoudnessOff();
            AddCommandToTransmitQueue(deviceCommand);
            deviceCommand = new GetDynFile("loudness.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        protected void QueryPitch() {
            string methodName = "::QueryPitch";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("pitch.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        protected void QueryRandom() {
            string methodName = "::QueryRandom";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("random.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        protected void QueryRepeat() {
            string methodName = "::QueryRepeat";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("repeat.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        protected void QueryTreble() {
            string methodName = "::QueryTreble";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("treble.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// The reply is handled in the TelvotecExtensions branch, which replaces Extensions.
        /// </summary>
        protected void QueryTelvotecExtensions() {
            string methodName = "::QueryTelvotecExtensions";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.TELVOTEC_Streaming_Client_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new GetDynFile("lradextensions.ack");
            AddCommandToTransmitQueue(deviceCommand);
        }
        #endregion

        #region Ixlenia Command Set Methods ...

        /// <summary>
        /// Moves the byte baseline to the current count so FeedbackInBytesDelta restarts at 0, then
        /// queues feedback off followed by on. Nothing happens when feedback is already off.
        /// </summary>
        void resetFeedback() {
            string methodName = "::resetFeedback";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            if (Feedback) {
                feedbackInBytesDelta = FeedbackInBytes;
                setFeedback(false);
                setFeedback(true);
            }
        }

        /// <summary>
        /// For true, the transport is chosen from RemotePort alone: the default TCP control port
        /// gives the TCP byte and seconds commands, and any other port the UDP ones, two commands
        /// either way. The feedback field and the property-changed signal are set at once, before
        /// the replies arrive, and the replies then set the field again.
        /// </summary>
        void setFeedback(bool value) {
            string methodName = "::setFeedback";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            if (!value) {
                IxleniaCommand deviceCommand = new PrgFeedbackOff();
                AddCommandToTransmitQueue(deviceCommand);
            }
            else {
                IxleniaCommand deviceCommand;
                if (RemotePort == IXLENIA_DEFAULT_TCP_CONTROL_PORT) {
                    deviceCommand = new PrgFeedbackTcpCommandInBytes();
                    AddCommandToTransmitQueue(deviceCommand);
                    deviceCommand = new PrgFeedbackTcpCommandInSeconds();
                    AddCommandToTransmitQueue(deviceCommand);
                }
                else {
                    deviceCommand = new PrgFeedbackUdpInBytes();
                    AddCommandToTransmitQueue(deviceCommand);
                    deviceCommand = new PrgFeedbackUdpInSeconds();
                    AddCommandToTransmitQueue(deviceCommand);
                }
            }
            feedback = value;
            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        /// <summary>
        /// Sends the value unchecked; balance changes only when the Balance reply is processed.
        /// </summary>
        void setBalance(int value) {
            string methodName = "::SetBalance";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new Balance( value);
            AddCommandToTransmitQueue(deviceCommand);
        }

        void setBass(int value) {
            string methodName = "::SetBass";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new Bass(value);
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// Picks LoudnessOn or LoudnessOff; the reply handlers then set the loudness field.
        /// </summary>
        void setLoudness(bool value) {
            string methodName = "::SetLoudness";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand;
            if (value) {
                deviceCommand = new LoudnessOn();
            }
            else {
                deviceCommand = new LoudnessOff();
            }
            AddCommandToTransmitQueue(deviceCommand);
        }

        void setLoudnessLevel(int value) {
            string methodName = "::SetLoudness";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new Loudness(value);
            AddCommandToTransmitQueue(deviceCommand);
        }

        void setPitch(int value) {
            string methodName = "::SetPitch";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new Pitch(value);
            AddCommandToTransmitQueue(deviceCommand);
        }

        void setRandom( bool value) {
            string methodName = "::SetRandom";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            throw new NotImplementedException( className + methodName);
        }

        /// <summary>
        /// Only off, song and playlist have commands; any other RepeatState value throws
        /// NotImplementedException before anything is queued.
        /// </summary>
        void setRepeat(RepeatState value) {
            string methodName = "::SetRepeat";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand;
            if (value == RepeatState.off) {
                deviceCommand = new RepeatOff();
            }
            else if (value == RepeatState.song) {
                deviceCommand = new RepeatSong();
            }
            else if( value == RepeatState.playlist ) {
                deviceCommand = new RepeatPlayList();
            }
            else {
                throw new NotImplementedException( value.ToString());
            }
            AddCommandToTransmitQueue(deviceCommand);
        }

        void setTreble(int value) {
            string methodName = "::SetTreble";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            if (ExstreamerFirmware != ExstreamerFirmwareType.Standard_Firmware) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, NetworkDeviceConstants.CONFIGURATION_ERROR,
                    className + methodName + ": Command not supported by the following firmware: " + ExstreamerFirmware.ToString());
                return;
            }
            IxleniaCommand deviceCommand = new Treble(value);
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// Takes a raw level, not a percentage: there is no range check and no mute check, and the
        /// fields change only when the reply arrives. Standard_Firmware uses the Volume command;
        /// every other type, Unknown included, uses StreamingClientFirmwareVolume.
        /// </summary>
        void setVolume(int value) {
            string methodName = "::setVolume";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            IxleniaCommand deviceCommand = null;
            if (ExstreamerFirmware == ExstreamerFirmwareType.Standard_Firmware) {
                deviceCommand = new Volume(value);
            }
            else {
                deviceCommand = new StreamingClientFirmwareVolume( value);
            }
            Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                className + methodName + ": ixlenia volume = " + value.ToString());
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// The range check runs on the percentage before truncation, so 101 throws while 99 becomes
        /// level 19.
        /// </summary>
        void setVolumePercentage( int value) {
            string methodName = "::SetVolumePercentage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);

            if( value < 0  ||  value > 100)  {
                throw new ArgumentOutOfRangeException( className + methodName + ": volumePercentage=" + value.ToString());
            }

                // Ixlenia volume levels are percentage divided by 5 with integer truncation, so
                // 0..100 maps to 0..20. For example, 77 becomes level 15 and is stored back as 75.
                // A request that truncates to the current level returns early and sends nothing,
                // so a 1% change on the slider has no effect.
                var volumeRequested = value / 5;
                if (volumeRequested == volume) {    // i.e. we are trying to change this by one percent, and can't ...
                    return;
                }
                value = volumeRequested * 5;
                // Allow for change in values with muting
                if (mute) {
                    // While muted, nothing is sent; the new level is only stored and signalled. On
                    // non-Standard firmware, setMute(false) later sends this stored level; on
                    // Standard_Firmware, unmuting sends the Mute command, which carries no level.
                    volumePercentage = value;
                    volume = volumeRequested;
                    PropertyChanged = true;
                    SignalDevicePropertyChangedEvent();
                }
                else {
                    // The fields are not updated on this path; they follow the reply. Until it
                    // arrives, the early-return check above still compares against the old level,
                    // so repeated requests for the same new level are each queued.
                    IxleniaCommand deviceCommand = null;
                    if (ExstreamerFirmware == ExstreamerFirmwareType.Standard_Firmware) {
                        deviceCommand = new Volume( volumeRequested);
                    }
                    else {
                        deviceCommand = new StreamingClientFirmwareVolume( volumeRequested);
                    }

                Debugging.TRACE_EVENT(TraceEventType.Information, NetworkDeviceConstants.UI_EVENT,
                        className + methodName + ": volume percentage = " + value.ToString() + "%" + ", volume level = " + volumeRequested.ToString());

                    AddCommandToTransmitQueue(deviceCommand);
                }
        }

        /// <summary>
        /// The flag changes before the command is built. Standard_Firmware gets the same Mute
        /// command in both directions. Other firmware types emulate mute with volume: muting at
        /// level 12 sends 0, and unmuting sends 12 again, because the mute reply is kept from
        /// overwriting the stored level.
        /// </summary>
        void setMute(bool value)  {
            string methodName = "::setMute";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            mute = value;
            IxleniaCommand deviceCommand = null;
            if (ExstreamerFirmware == ExstreamerFirmwareType.Standard_Firmware) {
                deviceCommand = new Mute();
            }
            else {
                if (!mute) {
                    deviceCommand = new StreamingClientFirmwareVolume(volume);
                }
                else {
                    deviceCommand = new StreamingClientFirmwareVolume(0);
                }
            }
            AddCommandToTransmitQueue(deviceCommand);
        }

        /// <summary>
        /// A null value is stored and nothing else is touched. A non-empty name, MAC address or
        /// firmware version is copied to DeviceName, MacAddress (colons removed, so "AA:BB" becomes
        /// "AABB") or DeviceVersion; empty ones leave the current values.
        /// </summary>
        void setDiscovery(DiscoverType value) {
            string methodName = "::setDiscovery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            discovery = value;
            if (discovery == null) {
                return;
            }
            if (!String.IsNullOrEmpty(discovery.DeviceName)) {
                DeviceName = discovery.DeviceName;
            }
            if (!String.IsNullOrEmpty(discovery.MacAddress)) {
                MacAddress = discovery.MacAddress.Replace(":", "");
            }
            if (!String.IsNullOrEmpty(discovery.FirmwareVersion)) {
                DeviceVersion = discovery.FirmwareVersion;
            }
            // The web page port is only set when discovery reports the address being used, so the
            // unit's web server is reachable there. Otherwise it is set to 0.
            if (Discovery != null && !String.IsNullOrEmpty(Discovery.IpAddress) && Discovery.IpAddress == RemoteIpAddress) {
                WebPagePort = Properties.Settings.Default.SettingDefaultWebPagePort;
            }
            else {
                WebPagePort = 0;
            }
        }

        /// <summary>
        /// A null endpoint writes an empty address and port 0 through the properties, then stores
        /// null as RemoteEndPoint. RemoteIpAddress is written through its override, so the HTTP
        /// client's address follows.
        /// </summary>
        void setRemoteEndPoint(NetworkDeviceEndPoint value) {
            string methodName = "::setRemoteEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            string str = String.Empty;
            int prt = 0;
            if (value != null) {
                str = value.AddressString;
                prt = value.Port;
            }
            if (RemoteEndPoint == null) {
                RemoteEndPoint = new NetworkDeviceEndPoint();
            }
            RemoteIpAddress = str;
            RemotePort = prt;
            RemoteEndPoint = value;
        }

        /// <summary>
        /// Copies the unit's network settings into the HTTP client through the private properties,
        /// and DeviceName through its override, which also sets the DHCP host name. A WebServerPort
        /// that does not parse as an integer leaves the client's port unchanged.
        /// </summary>
        void setConfig( ConfigType value) {
            string methodName = "::setConfig";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, NetworkDeviceConstants.MESSAGES, className + methodName);
            config = value;
            InternalIpAddress = config.Network.IpAddress;
            SubnetMask = config.Network.Netmask;
            DeviceName = config.Network.DeviceName;
            IpGatewayAddress = config.Network.Gateway;
            var webServerPort = 0;
            if (int.TryParse(config.Network.WebServerPort, out webServerPort)) {
                ixleniaHttpClient.WebServerPort = webServerPort;
            }
            ixleniaHttpClient.Url1 = Config.Streaming.Url1;
            ixleniaHttpClient.Url2 = Config.Streaming.Url2;
            ixleniaHttpClient.Url3 = Config.Streaming.Url3;

            // The list is rebuilt from non-empty URLs only, so positions do not match URL numbers:
            // with Url1 empty and Url2 set, Url2 is entry 0.
            StreamSourceList.Clear();
            if (!String.IsNullOrEmpty(Config.Streaming.Url1)) {
                StreamSourceList.Add(Config.Streaming.Url1);
            }
            if (!String.IsNullOrEmpty(Config.Streaming.Url2)) {
                StreamSourceList.Add(Config.Streaming.Url2);
            }
            if (!String.IsNullOrEmpty(Config.Streaming.Url3)) {
                StreamSourceList.Add(Config.Streaming.Url3);
            }
        }
        #endregion

        /// <summary>
        /// Explicit interface member that forwards to the inherited ClearTransmitBuffer, so callers
        /// holding only IAudioControllerDevice can empty the queue.
        /// </summary>
        void IAudioControllerDevice.ClearTransmitBuffer() {
            ClearTransmitBuffer();
        }
    }
}

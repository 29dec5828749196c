/*
 * Drives a networked spotlight or laser. Property sets and method calls become MaxaBeamCommand
 * objects queued through AddCommandToTransmitQueue, and ProcessReceivedMessage folds the device's
 * replies back into cached fields. Power, beam level, strobe and zoom setters send commands only
 * while PowerState is true; while it is false they just store the value. updateSpotlightProperties
 * replays the stored strobe and zoom values once a beam-level reply shows the light came on.
 * Startup runs StartupQuery, then the version reply sets versionNumber and IsLaser and calls
 * QueryStatus. StartupComplete turns true on a laser's version reply or a spotlight's zoom reply.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Timers;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using SpotlightLibrary.Properties;
using SpotlightLibrary.MaxaBeamProtocol;

namespace SpotlightLibrary.Devices {
    /// <summary>
    /// Kept out of COM. Public members check power, queue commands and adjust cached fields.
    /// Replies arrive through the overridden ProcessReceivedMessage, and the status and response
    /// timers drive polling and the startup timeout.
    /// </summary>
    [ComVisible(false)]
    public class MaxaBeamDevice : NetworkControlDevice, ISpotlightDevice {
        /// <summary>
        /// Prefix for every trace message, joined with each method's own methodName string.
        /// </summary>
        private const string className = "MaxaBeamDevice";

        #region Constants

        /// <summary>
        /// Description applied in InitializeProperties. LoadOptionSettings replaces it with the
        /// stored setting, and a laser's version reply replaces it with DEVICE_DESCRIPTION_LASER.
        /// </summary>
        public const string DEFAULT_DEVICE_DESCRIPTION = "Maxa Beam Spotlight";
        public const string DEVICE_DESCRIPTION_LASER = "TELVOTEC Laser";
        /// <summary>
        /// Default RemotePort set in InitializeProperties and overwritten when LoadOptionSettings
        /// reads the port setting.
        /// </summary>
        public const int DEFAULT_SPOTLIGHT_CONTROL_PORT = 10002;
        /// <summary>
        /// Assigned to WebPagePort in InitializeProperties before the settings can replace it.
        /// </summary>
        public const int LANTRONIX_WEB_SERVER_PORT = 8063;
        /// <summary>
        /// Inclusive bounds for the strobe percentage, enforced by StrobeOnAtPercentageXX and
        /// setStrobePercentage. The minimum, 3, is also the initial strobePercentage.
        /// </summary>
        public const int STROBE_PERCENTAGE_MINIMUM = 3;
        public const int STROBE_PERCENTAGE_MAXIMUM = 63;
        public const string STROBE_PERCENTAGE_UNITS = " %";
        /// <summary>
        /// Inclusive bounds for a strobe rate passed to StrobeOnAtRateXX or the StrobeRate setter.
        /// The minimum, 1, is also the initial strobeRate.
        /// </summary>
        public const int STROBE_RATE_MINIMUM = 1;
        public const int STROBE_RATE_MAXIMUM = 31;
        public const string STROBE_RATE_UNITS = " Hz";
        /// <summary>
        /// Inclusive zoom range. GoToPositionXX and setZoomPosition reject values outside it, and
        /// zoom replies are clamped into it, so 104 becomes 99.
        /// </summary>
        public const int ZOOM_POSITION_MINIMUM = 0;
        public const int ZOOM_POSITION_MAXIMUM = 99;
        public const string ZOOM_UNITS = " %";
        /// <summary>
        /// Firmware threshold. Below 3.0, including the 0 that versionNumber holds before any
        /// version reply, strobe rate and percentage queries are skipped and beam-level changes
        /// re-send the strobe state.
        /// </summary>
        private const float MINIMUM_DEVICE_VERSION = 3.0F;

        /// <summary>
        /// Initial PowerOffOnClose, applied by InitializeProperties before the settings are loaded.
        /// </summary>
        public const bool DEFAULT_POWER_OFF_ON_CLOSE = true;

        #endregion



        #region Public Properties

        /// <summary>
        /// Reads the base flag, which beam-level replies, Close and initialization set. Assigning a
        /// different value only queues commands through setPowerState, so the getter keeps its old
        /// value until the device reports back.
        /// </summary>
        public override bool PowerState {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return base.PowerState;
            }
            set {
                if (base.PowerState != value) {
                    setPowerState(value);
                }
            }
        }
        public SpotlightStateType SpotlightState { [System.Diagnostics.DebuggerStepThrough] get; private set; }
        public string Temperature { [System.Diagnostics.DebuggerStepThrough] get; private set; }

        #region Beam Level Commands

        /// <summary>
        /// Level used when the light is turned on. The getter returns the cached field, which
        /// replies update, not the last requested value.
        /// </summary>
        public BeamLevelType BeamLevel {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return beamLevel;
            }
            set {
                // While off nothing is sent and the level is only stored, so setPowerState can
                // apply it later. For example, setting High while off and then PowerState = true
                // sends BeamOnHigh.
                if (!PowerState) {
                    beamLevel = value;
                    PropertyChanged = true;
                    SignalDevicePropertyChangedEvent();
                } else {
                    // While on, the field is not changed here. setBeamLevel queues the command
                    // plus a beam-level query, and the query's reply sets beamLevel.
                    if (beamLevel != value) {
                        setBeamLevel(value);
                    }
                }
            }
        }

        #endregion

        #region Strobe Commands

        /// <summary>
        /// A new mode goes through setStrobeState, which stores it while off or sends the matching
        /// strobe command while on.
        /// </summary>
        public StrobeStateType StrobeState {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return strobeState;
            }
            set {
                if (strobeState != value) {
                    setStrobeState(value);
                }
            }
        }
        /// <summary>
        /// Equal values are ignored. Others go to setStrobeRate, which throws
        /// ArgumentOutOfRangeException outside 1 to 31 even while the light is off.
        /// </summary>
        public int StrobeRate {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return strobeRate;
            }
            set {
                if (strobeRate != value) {
                    setStrobeRate(value);
                }
            }
        }
        /// <summary>
        /// Same pattern as StrobeRate, using setStrobePercentage and the 3 to 63 range.
        /// </summary>
        public int StrobePercentage {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return strobePercentage;
            }
            set {
                if (strobePercentage != value) {
                    setStrobePercentage(value);
                }
            }
        }

        #endregion

        #region Zoom Commands

        /// <summary>
        /// Changes go through setZoomPosition. It checks the value against 0 to 99, then stores it
        /// while off or sends it through GoToPositionXX while on.
        /// </summary>
        public int ZoomPosition {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return zoomPosition;
            }
            set {
                if (zoomPosition != value) {
                    setZoomPosition(value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Set from the version reply. A laser skips strobe and zoom status polling, powers on with
        /// BeamOnNormal, and finishes startup on its version reply.
        /// </summary>
        public bool IsLaser { [System.Diagnostics.DebuggerStepThrough] get; private set; }
        /// <summary>
        /// When true and connected, Close queues BeamOff before closing. LoadOptionSettings
        /// overwrites it from the settings.
        /// </summary>
        public bool PowerOffOnClose { get; set; }

        #endregion



        #region Beam Level Data Members

        /// <summary>
        /// Cached level. Beam-level replies change it, and so does the BeamLevel setter while the
        /// light is off.
        /// </summary>
        private BeamLevelType beamLevel;

        #endregion

        #region Strobe Data Members

        /// <summary>
        /// Cached strobe mode. Strobe commands and setStrobeState assign it without waiting for a
        /// reply, because ProcessReceivedMessage treats StrobeResponse replies as unknown.
        /// </summary>
        private StrobeStateType strobeState;

        /// <summary>
        /// Updated by strobe commands that carry a rate or percentage and by the matching feedback
        /// replies.
        /// </summary>
        private int strobeRate;
        private int strobePercentage;

        #endregion

        #region Zoom Data Members

        /// <summary>
        /// Cached zoom percentage from 0 to 99. Some zoom commands set it to an end value at once;
        /// others leave it to the zoom position reply.
        /// </summary>
        private int zoomPosition;

        #endregion

        /// <summary>
        /// Firmware version from the version reply. It is 0 until that reply arrives and again
        /// after InitializeProperties, so every MINIMUM_DEVICE_VERSION check takes the older-device
        /// path in the meantime.
        /// </summary>
        private float versionNumber;

        /// <summary>
        /// True only after Close was called with reason "reconnect". While it is true, a response
        /// timeout before StartupComplete goes to the base handler instead of closing the device.
        /// </summary>
        private bool reconnectionAttempt;


        #region Public Methods
        [DebuggerStepThrough()]
        public MaxaBeamDevice() {
            string methodName = "::MaxaBeamDevice()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10, className +
                                                                methodName);
        }

        /// <summary>
        /// Closes the connection, first queueing a beam-off command when configured to.
        /// </summary>
        public override void Close(string reason) {
            string methodName = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            // BeamOff is queued only when connected with PowerOffOnClose set, and it is queued
            // before base.Close runs. base.PowerState is cleared at once rather than from a reply.
            if ((ConnectionState == ConnectionStateType.Connected)
                && PowerOffOnClose) {
                MaxaBeamCommand command =
                    new BeamCommand(BeamCommand.BeamCommandType.BeamOff);
                AddCommandToTransmitQueue(command);

                base.PowerState = false;
            }

            // Reset on every close, so only a reason of exactly "reconnect" marks the next startup
            // as a reconnection. Any other text, including null, leaves it false.
            reconnectionAttempt = false;
            if (reason == "reconnect") {
                reconnectionAttempt = true;
            }

            base.Close(reason);
        }

        /// <summary>
        /// Queues the caller's text as a command, with no power check and no change to cached
        /// state.
        /// </summary>
        public override void SendCustomCommand(string text) {
            string methodName = "::SendCustomCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command = new MaxaBeamCommand(text, true);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Replaces the defaults with values from the application settings.
        /// </summary>
        public override void LoadOptionSettings() {
            string methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Information, 8,
                                  className + methodName);
            // The assignments run in order. If one throws, the earlier ones stay applied, the
            // later ones keep their previous values, and the error is only traced.
            try {
                // A name set before this runs is kept. Only a null or empty name takes the
                // settings default.
                if (string.IsNullOrEmpty(DeviceName)) {
                    DeviceName = Settings.Default.SettingDefaultDeviceName;
                }
                DeviceDescription =
                    Settings.Default.SettingDefaultDeviceDescription;
                RemotePort = Settings.Default.SettingDefaultPort;
                ResponseTimeoutTimerInterval =
                    Settings.Default.SettingDefaultResponseTimeout;
                ResponseTimeoutRetries =
                    Settings.Default.SettingDefaultRetryAttempts;
                SendBufferSize = Settings.Default.SettingDefaultSendBufferSize;
                SocketTimeOut = Settings.Default.SettingDefaultSocketTimeout;
                StatusTimerInterval =
                    Settings.Default.SettingDefaultStatusTimerInterval;
                WebPagePort = Settings.Default.SettingDefaultWebPagePort;

                PowerOffOnClose = Settings.Default.SettingDefaultPowerOffOnClose;
            } catch (Exception exception) {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                                      className +
                                      methodName +
                                      ": Error loading option settings: " +
                                      exception);
            }
        }

        #region Beam Level Commands

        /// <summary>
        /// Steps the level down by its integer value through the BeamLevel setter, so it sends a
        /// command while on or just stores the level while off.
        /// </summary>
        public void DecrementBeamLevel() {
            string methodName = "::DecrementBeamLevel";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            int intBeamLevel = (int)beamLevel;
            intBeamLevel--;
            // Wraps below zero to the last index: with N enum names, 0 becomes N - 1. This relies
            // on the values running from 0 to N - 1.
            if (intBeamLevel < 0) {
                string[] names =
                    System.Enum.GetNames(typeof(BeamLevelType));
                intBeamLevel = (names.Length - 1);
            }
            BeamLevel = (BeamLevelType)intBeamLevel;
        }

        /// <summary>
        /// Mirror of DecrementBeamLevel: steps up and wraps past the last index back to 0.
        /// </summary>
        public void IncrementBeamLevel() {
            string methodName = "::IncrementBeamLevel";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            int intBeamLevel = (int)beamLevel;
            intBeamLevel++;
            string[] names =
                System.Enum.GetNames(typeof(BeamLevelType));
            // With N names, stepping up from N - 1 reaches N, which wraps to 0.
            if (intBeamLevel >= names.Length) {
                intBeamLevel = 0;
            }
            BeamLevel = (BeamLevelType)intBeamLevel;
        }

        /// <summary>
        /// Like most direct command methods here, it requires power and throws
        /// InvalidOperationException before anything is queued.
        /// </summary>
        public void IncrementBeamLevelCommand() {
            string methodName = "::IncrementBeamLevelCommand";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new BeamCommand(BeamCommand.BeamCommandType.
                                    BeamIntensityIncrement);

            // The new level is not computed locally; the query queued after the increment lets its
            // reply set beamLevel.
            AddCommandToTransmitQueue(command);

            QueryBeamLevel();
        }

        /// <summary>
        /// Queues BeamOffStore and then a beam-level query. The reply, not this method, updates
        /// beamLevel and the power flag.
        /// </summary>
        public void BeamLevelStore() {
            string methodName = "::BeamLevelStore";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new BeamCommand(BeamCommand.BeamCommandType.BeamOffStore);

            AddCommandToTransmitQueue(command);

            QueryBeamLevel();
        }

        /// <summary>
        /// Queues BeamOnFromStore. The query that follows reports the level the device came on at.
        /// </summary>
        public void BeamLevelRecall() {
            string methodName = "::BeamLevelRecall";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose, 0x10,
                className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new BeamCommand(
                    BeamCommand.BeamCommandType.BeamOnFromStore);

            AddCommandToTransmitQueue(command);

            QueryBeamLevel();
        }

        #endregion

        #region Zoom Commands

        /// <summary>
        /// Assumes the full spot end: after queueing ZoomIn it sets zoomPosition to 99 and raises
        /// the property-changed event, with no position query.
        /// </summary>
        public void ZoomIn() {
            string methodName = "::ZoomIn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new ZoomCommand(ZoomCommand.ZoomCommandType.ZoomIn);

            AddCommandToTransmitQueue(command);

            zoomPosition = ZOOM_POSITION_MAXIMUM;

            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        /// <summary>
        /// Opposite of ZoomIn: assumes the flood end and sets zoomPosition to 0.
        /// </summary>
        public void ZoomOut() {
            string methodName = "::ZoomOut";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new ZoomCommand(ZoomCommand.ZoomCommandType.ZoomOut);

            AddCommandToTransmitQueue(command);

            zoomPosition = ZOOM_POSITION_MINIMUM;

            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        /// <summary>
        /// Rate and stop commands imply no end position, so each is followed by a zoom position
        /// query whose reply sets zoomPosition.
        /// </summary>
        public void ZoomRateDecreases() {
            string methodName = "::ZoomRateDecreases";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new
                    InvalidOperationException(className +
                                              methodName +
                                              ": PowerState == false");
            }
            MaxaBeamCommand command =
                new ZoomCommand(
                    ZoomCommand.ZoomCommandType.ZoomRateDecreases);

            AddCommandToTransmitQueue(command);

            QueryZoomPosition();
        }

        /// <summary>
        /// Same shape as ZoomRateDecreases, using the rate-increase command.
        /// </summary>
        public void ZoomRateIncreases() {
            string methodName = "::ZoomRateIncreases";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new ZoomCommand(
                    ZoomCommand.ZoomCommandType.ZoomRateIncreases);

            AddCommandToTransmitQueue(command);

            QueryZoomPosition();
        }

        /// <summary>
        /// Queues the zoom-group stop, which checks power and then queries the position where the
        /// zoom stopped.
        /// </summary>
        public void ZoomStop() {
            string methodName = "::ZoomStop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new ZoomCommand(ZoomCommand.ZoomCommandType.ZoomStop);

            AddCommandToTransmitQueue(command);

            QueryZoomPosition();
        }

        /// <summary>
        /// Queues the stop-and-store command, then a zoom position query to read the resulting
        /// position.
        /// </summary>
        public void ZoomStopAndStore() {
            string methodName = "::ZoomStopAndStore";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new ZoomCommand(
                    ZoomCommand.ZoomCommandType.ZoomStopAndStore);

            AddCommandToTransmitQueue(command);

            QueryZoomPosition();
        }

        #region Go To Zoom Positions Commands

        /// <summary>
        /// Assumes the full spot end (99) is reached, as ZoomIn does.
        /// </summary>
        public void GoToFullProgrammedSpotPosition() {
            string methodName = "::GoToFullProgrammedSpotPosition";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new GoToZoomPositionsCommand(
                    GoToZoomPositionsCommand.GotoZoomPositionsCommandType.
                        GotoFullProgrammedSpotPosition);

            AddCommandToTransmitQueue(command);

            zoomPosition = ZOOM_POSITION_MAXIMUM;

            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        /// <summary>
        /// Assumes the flood end (0), as ZoomOut does.
        /// </summary>
        public void GoToFullProgrammedFloodPosition() {
            string methodName = "::GoToFullProgrammedFloodPosition";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new GoToZoomPositionsCommand(
                    GoToZoomPositionsCommand.GotoZoomPositionsCommandType.
                        GotoFullProgrammedFloodPosition);

            AddCommandToTransmitQueue(command);

            zoomPosition = ZOOM_POSITION_MINIMUM;

            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        /// <summary>
        /// Neither updates zoomPosition nor queries, because the programmed initial position is not
        /// known here. The next status poll while powered reads it.
        /// </summary>
        public void GoToProgrammedInitailPosition() {
            string methodName = "::GoToProgrammedInitailPosition";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new GoToZoomPositionsCommand(
                    GoToZoomPositionsCommand.
                        GotoZoomPositionsCommandType.
                        GotoProgrammedInitialPosition);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Moves the zoom to an explicit percentage of travel.
        /// </summary>
        public void GoToPositionXX(int percentOfTravel) {
            string methodName = "::GoToPositionXX";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            // The power check comes before the range checks, so an out-of-range value while off
            // raises InvalidOperationException, not ArgumentOutOfRangeException.
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            // Both ends are inclusive: 0 and 99 pass, while -1 and 100 throw.
            if (percentOfTravel < ZOOM_POSITION_MINIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Percent of travel out of range: " +
                                                percentOfTravel + ", min: " +
                                                ZOOM_POSITION_MINIMUM);
            }
            if (percentOfTravel > ZOOM_POSITION_MAXIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Percent of travel out of range: " +
                                                percentOfTravel + ", max: " +
                                                ZOOM_POSITION_MAXIMUM);
            }
            MaxaBeamCommand command =
                new GoToZoomPositionsCommand(
                    GoToZoomPositionsCommand.
                        GotoZoomPositionsCommandType.GotoPositionXX,
                    percentOfTravel);

            AddCommandToTransmitQueue(command);

            // The target is cached and announced at once; no position query follows.
            zoomPosition = percentOfTravel;

            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        #endregion

        #endregion

        #region Strobe Commands

        /// <summary>
        /// Cycles strobe modes by integer value through the StrobeState setter, which sends while
        /// on or stores while off.
        /// </summary>
        public void DecrementStrobeState() {
            string methodName = "::DecrementStrobeState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            int intStrobeOption = (int)strobeState;
            intStrobeOption--;
            // The cycle covers integer values 0 to 4; stepping below 0 wraps to 4.
            if (intStrobeOption < 0) {
                intStrobeOption = 4;
            }
            StrobeState = (StrobeStateType)intStrobeOption;
        }

        /// <summary>
        /// Mirror of DecrementStrobeState: 4 steps to 0, and any value above 4 also wraps to 0.
        /// </summary>
        public void IncrementStrobeState() {
            string methodName = "::IncrementStrobeState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            int intStrobeOption = (int)strobeState;
            intStrobeOption++;
            if (intStrobeOption > 4) {
                intStrobeOption = 0;
            }
            StrobeState = (StrobeStateType)intStrobeOption;
        }

        /// <summary>
        /// Strobes at a rate the caller supplies.
        /// </summary>
        public void StrobeOnAtRateXX(int rate) {
            string methodName = "::StrobeOnAtRateXX";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            // The 1 to 31 inclusive range is checked after the power check.
            if (rate < STROBE_RATE_MINIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Strobe rate out of range: " +
                                                rate + ", min: " +
                                                STROBE_RATE_MINIMUM);
            }
            if (rate > STROBE_RATE_MAXIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Strobe rate out of range: " +
                                                rate + ", max: " +
                                                STROBE_RATE_MAXIMUM);
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeOnAtRateXX, rate);

            AddCommandToTransmitQueue(command);

            // Mode and rate are cached without a query and announced in a single event.
            strobeState = StrobeStateType.OnAtRateXX;
            strobeRate = rate;

            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        }

        /// <summary>
        /// Sends the command only; strobeState and the cached rate and percentage are not changed.
        /// </summary>
        public void StrobeOnAtStroredFrequencyAndDuration() {
            string methodName = "::StrobeOnAtStroredFrequencyAndDuration";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.
                        StrobeOnAtStroredFrequencyAndDuration);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Marks the cache Off without raising an event itself. On newer firmware, the queued
        /// strobe rate query's reply passes through ProcessReceivedMessage, which raises one.
        /// </summary>
        public void StrobeOff() {
            string methodName = "::StrobeOff";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(StrobeCommand.StrobeCommandType.StrobeOff);

            AddCommandToTransmitQueue(command);

            strobeState = StrobeStateType.Off;

            if (versionNumber >= MINIMUM_DEVICE_VERSION) {
                QueryStrobeRate();
            }
        }

        /// <summary>
        /// Fixed-rate strobe. strobeRate is set to the command's rate before the version branch.
        /// </summary>
        public void StrobeOnAt5Hz() {
            string methodName = "::StrobeOnAt5Hz";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeOnAt5Hz);

            AddCommandToTransmitQueue(command);

            strobeRate = 5;
            // On newer firmware, a strobe rate query follows so that its reply replaces the
            // assumed rate. Older firmware keeps only the assumed values.
            if (versionNumber >= MINIMUM_DEVICE_VERSION) {
                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();

                strobeState = StrobeStateType.OnAt5Hz;
                QueryStrobeRate();
            } else {
                strobeState = StrobeStateType.OnAt5Hz;

                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
            }
        }

        /// <summary>
        /// Same shape as StrobeOnAt5Hz, with a rate of 10.
        /// </summary>
        public void StrobeOnAt10Hz() {
            string methodName = "::StrobeOnAt10Hz";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeOnAt10Hz);

            AddCommandToTransmitQueue(command);

            strobeRate = 10;
            if (versionNumber >= MINIMUM_DEVICE_VERSION) {
                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();

                QueryStrobeRate();
                strobeState = StrobeStateType.OnAt10Hz;
            } else {
                strobeState = StrobeStateType.OnAt10Hz;

                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
            }
        }

        /// <summary>
        /// Same shape as StrobeOnAt5Hz, with a rate of 25.
        /// </summary>
        public void StrobeOnAt25Hz() {
            string methodName = "::StrobeOnAt25Hz";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeOnAt25Hz);

            AddCommandToTransmitQueue(command);

            strobeRate = 25;
            if (versionNumber >= MINIMUM_DEVICE_VERSION) {
                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();

                QueryStrobeRate();
                strobeState = StrobeStateType.OnAt25Hz;
            } else {
                strobeState = StrobeStateType.OnAt25Hz;

                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
            }
        }

        /// <summary>
        /// Same shape as StrobeOnAt5Hz, with a rate of 49.
        /// </summary>
        public void StrobeOnAt49Hz() {
            string methodName = "::StrobeOnAt49Hz";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeOnAt49Hz);

            AddCommandToTransmitQueue(command);

            strobeRate = 49;
            if (versionNumber >= MINIMUM_DEVICE_VERSION) {
                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();

                QueryStrobeRate();
                strobeState = StrobeStateType.OnAt49Hz;
            } else {
                strobeState = StrobeStateType.OnAt49Hz;

                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
            }
        }

        /// <summary>
        /// Unlike the other strobe commands, the range is checked before power, so a percentage
        /// outside 3 to 63 throws ArgumentOutOfRangeException even while off.
        /// </summary>
        public void StrobeOnAtPercentageXX(int percentage) {
            string methodName = "::StrobeOnAtPercentageXX";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (percentage < STROBE_PERCENTAGE_MINIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Strobe percentage out of range: " +
                                                percentage + ", min: " +
                                                STROBE_PERCENTAGE_MINIMUM);
            }
            if (percentage > STROBE_PERCENTAGE_MAXIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Strobe percentage out of range: " +
                                                percentage + ", max: " +
                                                STROBE_PERCENTAGE_MAXIMUM);
            }
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeOnAtPercentageXX,
                    percentage);

            AddCommandToTransmitQueue(command);

            // Traced at Warning level, unlike the Verbose entry trace.
            Debugging.TRACE_EVENT(TraceEventType.Warning, 0x4,
                                  className  +
                                  methodName + ": value = " + percentage);
            strobePercentage = percentage;
            // On newer firmware a strobe rate query follows. strobePercentage keeps the requested
            // value until a strobe percentage reply, such as one from QueryStatus, changes it.
            if (versionNumber >= MINIMUM_DEVICE_VERSION) {
                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();

                QueryStrobeRate();
                strobeState = StrobeStateType.OnAtPercentageXX;
            } else {
                strobeState = StrobeStateType.OnAtPercentageXX;

                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
            }
        }

        /// <summary>
        /// Sends the store command only; no cached value changes.
        /// </summary>
        public void StrobeStoreCurrentRate() {
            string methodName = "::StrobeStoreCurrentRate";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeStoreCurrentRate);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Sends the store command only; no cached value changes.
        /// </summary>
        public void StrobeStoreCurrentPercentage() {
            string methodName = "::StrobeStoreCurrentPercentage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.
                        StrobeStoreCurrentPercentage);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Frequency step commands leave strobeRate unchanged. On newer firmware, the next status
        /// poll while powered reads the result.
        /// </summary>
        public void StrobeFrequencyIncreases() {
            string methodName = "::StrobeFrequencyIncreases";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(StrobeCommand.StrobeCommandType.
                                      StrobeFrequencyIncreases);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Same as StrobeFrequencyIncreases, stepping the other way.
        /// </summary>
        public void StrobeFrequencyDecreases() {
            string methodName = "::StrobeFrequencyDecreases";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(StrobeCommand.StrobeCommandType.
                                      StrobeFrequencyDecreases);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Sends the command only; cached strobe values are unchanged.
        /// </summary>
        public void StrobeFrequencyStopAndStore() {
            string methodName = "::StrobeFrequencyStopAndStore";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(StrobeCommand.StrobeCommandType.
                                      StrobeFrequencyStopAndStore);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Duration commands likewise leave every cached value unchanged.
        /// </summary>
        public void StrobeDurationIncreases() {
            string methodName = "::StrobeDurationIncreases";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeDurationIncreases);

            AddCommandToTransmitQueue(command);
        }

        public void StrobeDurationDecreases() {
            string methodName = "::StrobeDurationDecreases";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                throw new InvalidOperationException(className +
                                                    methodName +
                                                    ": PowerState == false");
            }
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeDurationDecreases);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Queues the command without a power check.
        /// </summary>
        public void StrobeDurationStopAndStore() {
            string methodName = "::StrobeDurationStopAndStore";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command =
                new StrobeCommand(
                    StrobeCommand.StrobeCommandType.StrobeDurationStopAndStore);

            AddCommandToTransmitQueue(command);
        }



        #endregion

        #region Program Commands

        /// <summary>
        /// Program commands are queued with no power check, no local state change and no follow-up
        /// query.
        /// </summary>
        public void ZoomInOverridingStoredSpotLimit() {
            string methodName = "::ZoomInOverridingStoredSpotLimit";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);

            MaxaBeamCommand command =
                new ProgramCommand(
                    ProgramCommand.ProgramCommandType.
                        ZoomInOverridingStoredSpotLimit);

            AddCommandToTransmitQueue(command);
        }

        public void ZoomOutOverridingStoredSpotLimit() {
            string methodName = "::ZoomOutOverridingStoredSpotLimit";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);

            MaxaBeamCommand command =
                new ProgramCommand(
                    ProgramCommand.ProgramCommandType.
                        ZoomOutOverridingStoredSpotLimit);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Uses the program group's ZoomStop. The zoom group's ZoomStop, by contrast, checks power
        /// and queries the position.
        /// </summary>
        public void ZoomStop_PZS() {
            string methodName = "::ZoomStop_PZS";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);

            MaxaBeamCommand command =
                new ProgramCommand(
                    ProgramCommand.ProgramCommandType.
                        ZoomStop);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Queues the store command only.
        /// </summary>
        public void StoreZoomInMaximum() {
            string methodName = "::StoreZoomInMaximum";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command =
                new ProgramCommand(
                    ProgramCommand.ProgramCommandType.
                        StoreZoomInMaximum);

            AddCommandToTransmitQueue(command);
        }

        public void StoreZoomOutMaximum() {
            string methodName = "::StoreZoomOutMaximum";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command =
                new ProgramCommand(
                    ProgramCommand.ProgramCommandType.
                        StoreZoomOutMaximum);

            AddCommandToTransmitQueue(command);
        }

        public void StoreInitialPosition() {
            string methodName = "::StoreInitialPosition";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command =
                new ProgramCommand(
                    ProgramCommand.ProgramCommandType.
                        StoreInitialPosition);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Queues the factory-reset command only; cached properties are not reset here.
        /// </summary>
        public void RestoreFactorySettings() {
            string methodName = "::RestoreFactorySettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command =
                new ProgramCommand(
                    ProgramCommand.ProgramCommandType.
                        RestoreFactorySettings);

            AddCommandToTransmitQueue(command);
        }

        #endregion

        #region Query Write Feedback Commands

        /// <summary>
        /// Queued after most beam commands. In ProcessReceivedMessage its reply drives
        /// SpotlightState, beamLevel and the power flag.
        /// </summary>
        public void QueryBeamLevel() {
            string methodName = "::QueryBeamLevel";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command =
                new WriteFeedbackCommand(
                    WriteFeedbackCommand.WriteFeedbackCommandType.BeamLevel);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Skipped with a warning on firmware below 3.0, which includes the time before the version
        /// reply, when versionNumber is 0.
        /// </summary>
        public void QueryStrobePercentage() {
            string methodName = "::QueryStrobePercentage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (versionNumber < MINIMUM_DEVICE_VERSION) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 0x4,
                                      className + methodName +
                                      ": versionNumber < MINIMUM_DEVICE_VERSION: command not supported");
                return;
            }
            MaxaBeamCommand command =
                new WriteFeedbackCommand(
                    WriteFeedbackCommand.WriteFeedbackCommandType.
                        StrobePercentage);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Gated on MINIMUM_DEVICE_VERSION in the same way as QueryStrobePercentage.
        /// </summary>
        public void QueryStrobeRate() {
            string methodName = "::QueryStrobeRate";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (versionNumber < MINIMUM_DEVICE_VERSION) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 0x4,
                                      className + methodName +
                                      ": versionNumber < MINIMUM_DEVICE_VERSION: command not supported");
                return;
            }
            MaxaBeamCommand command =
                new WriteFeedbackCommand(
                    WriteFeedbackCommand.WriteFeedbackCommandType.StrobeRate);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Not gated; QueryStatus sends it on every poll.
        /// </summary>
        public void QueryTemperature() {
            string methodName = "::QueryTemperature";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command =
                new WriteFeedbackCommand(
                    WriteFeedbackCommand.WriteFeedbackCommandType.Temperature);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Sent by StartupQuery. Its reply sets versionNumber and IsLaser and calls QueryStatus, so
        /// the rest of startup follows from it.
        /// </summary>
        public void QueryVersion() {
            string methodName = "::QueryVersion";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command =
                new WriteFeedbackCommand(
                    WriteFeedbackCommand.WriteFeedbackCommandType.Version);

            AddCommandToTransmitQueue(command);
        }

        /// <summary>
        /// Its reply clamps and stores zoomPosition and marks StartupComplete.
        /// </summary>
        public void QueryZoomPosition() {
            string methodName = "::QueryZoomPosition";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            MaxaBeamCommand command =
                new WriteFeedbackCommand(
                    WriteFeedbackCommand.WriteFeedbackCommandType.
                        ZoomPosition);

            AddCommandToTransmitQueue(command);
        }

        #endregion
        #endregion

        #region Protected Methods

        /// <summary>
        /// Resets cached state to defaults, then applies saved settings. recoverFromCrash also
        /// calls it, so a failed beam-level reply returns everything, including versionNumber and
        /// PowerOffOnClose, to these values.
        /// </summary>
        protected override void InitializeProperties() {
            string methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            // Set before base.InitializeProperties. LoadOptionSettings at the end replaces the
            // description and timer intervals again from the settings.
            DeviceDescription = DEFAULT_DEVICE_DESCRIPTION;
            ResponseTimeoutTimerInterval = DEFAULT_RESPONSE_TIMEOUT_TIMER_INTERVAL;
            StatusTimerInterval = DEFAULT_STATUS_TIMER_INTERVAL;
            base.InitializeProperties();

            // Power, beam and strobe all start off or at their minimums until replies say
            // otherwise.
            SpotlightState = SpotlightStateType.Off;

            beamLevel = BeamLevelType.Low;

            strobeState = StrobeStateType.Off;
            strobeRate = STROBE_RATE_MINIMUM;
            strobePercentage = STROBE_PERCENTAGE_MINIMUM;

            zoomPosition = ZOOM_POSITION_MINIMUM;

            Temperature = string.Empty;

            RemotePort = DEFAULT_SPOTLIGHT_CONTROL_PORT;

            base.PowerState = false;
            IsLaser = false;

            WebPagePort = LANTRONIX_WEB_SERVER_PORT;

            // Zero keeps the version-gated queries off until the version reply arrives.
            versionNumber = 0f;

            reconnectionAttempt = false;

            PowerOffOnClose = DEFAULT_POWER_OFF_ON_CLOSE;

            // Runs last, so stored settings take precedence over the defaults above.
            LoadOptionSettings();
        }

        /// <summary>
        /// Traces the message text, then passes it to the base.
        /// </summary>
        protected override void SignalNetworkDeviceMessageReceived(
            INetworkDeviceMessage message) {
            string methodName = "::SignalNetworkDeviceMessageReceived";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName +
                                  ": " + message.Message);
            base.SignalNetworkDeviceMessageReceived(message);
        }

        /// <summary>
        /// Traces the outgoing message text, then passes it to the base.
        /// </summary>
        protected override void SignalNetworkDeviceMessageSent(
            INetworkDeviceMessage message) {
            string methodName = "::SignalNetworkDeviceMessageSent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName +
                                  ": " + message.Message);
            base.SignalNetworkDeviceMessageSent(message);
        }

        /// <summary>
        /// Base startup runs first, then the version query that begins this class's startup chain.
        /// </summary>
        protected override void StartupQuery() {
            string methodName = "::StartupQuery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            base.StartupQuery();
            QueryVersion();
        }

        /// <summary>
        /// Polls status. Beam level and temperature are queried on every call; strobe and zoom only
        /// for a non-laser device that is powered or still starting up.
        /// </summary>
        protected void QueryStatus() {
            string methodName = "::QueryStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);

            QueryBeamLevel();

            QueryTemperature();

            if (!IsLaser) {
                // Before StartupComplete, the zoom query runs even while off, because its reply is
                // what completes a spotlight's startup.
                if ((!StartupComplete) || (PowerState)) {
                    // Strobe queries run only on firmware 3.0 or later.
                    if (versionNumber >= MINIMUM_DEVICE_VERSION) {
                        QueryStrobePercentage();
                        QueryStrobeRate();
                    }
                    QueryZoomPosition();
                }
            }
        }

        /// <summary>
        /// Decodes each reply by its response type, updates cached state, and then raises the
        /// property-changed event.
        /// </summary>
        protected override void ProcessReceivedMessage(
            INetworkDeviceCommand command) {
            string methodName = "::ProcessReceivedMessage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            try {
                // With as, a command of another type yields null. The exception that follows is
                // caught and traced by the outer catch.
                MaxaBeamCommand maxaCommand =
                    command as MaxaBeamCommand;
                SignalNetworkDeviceMessageReceived(maxaCommand.Response);

                // Replies to commands flagged IsCustomCommand are forwarded and traced, but they
                // change no state and raise no property event.
                if (command.IsCustomCommand) {
                    Debugging.TRACE_EVENT(TraceEventType.Information, 0x8,
                                          className + methodName +
                                          ": custom command response received.");
                    return;
                }

                string logMessage = ": Received - " +
                                    maxaCommand.Response.Message;
                Debugging.TRACE_EVENT(TraceEventType.Information, 0x8,
                                      className + methodName + logMessage);

                // Assumed true, and cleared for response types that carry no state. The event at
                // the end is raised either way.
                PropertyChanged = true;
                #region Strobe
                // Strobe and program replies are not decoded; they are traced as unknown.
                if (maxaCommand.Response is StrobeResponse) {
                    PropertyChanged = false;
                    logMessage = ": Unknown response - " +
                                 maxaCommand.Response.Message;
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 0x4,
                                          className + methodName +
                                          logMessage);
                    #endregion
                    #region Program
                } else if (maxaCommand.Response is
                               ProgramResponse) {
                    PropertyChanged = false;
                    logMessage = ": Unknown response - " +
                                 maxaCommand.Response.Message;
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 0x4,
                                          className + methodName +
                                          logMessage);
                    #endregion
                    #region Write Feedback
                } else if (maxaCommand.Response is
                               WriteFeedbackResponse) {
                    WriteFeedbackResponse response =
                        (WriteFeedbackResponse)maxaCommand.
                            Response;
                    // A beam-level reply sets SpotlightState, and from that beamLevel and the
                    // power flag.
                    if (response is
                            WriteFeedbackBeamLevelResponse) {
                        // An ArgumentOutOfRangeException while reading or applying the level
                        // triggers recoverFromCrash, which resets state and restarts the startup
                        // queries.
                        try {
                            WriteFeedbackBeamLevelResponse levelResponse =
                                (WriteFeedbackBeamLevelResponse)
                                    maxaCommand.Response;
                            // Updates the DeviceState and Laser State - if required
                            SpotlightState = levelResponse.BeamLevel;

                            // Lit states first update the power flag, replaying strobe and zoom if
                            // the light was off, then cache the level; Strobe maps to Normal. Off
                            // and OffLowVoltage clear the power flag and keep beamLevel, so the
                            // next power-on reuses it.
                            switch (SpotlightState) {
                                case SpotlightStateType.High:
                                    updateSpotlightProperties();
                                    beamLevel = BeamLevelType.High;
                                    break;
                                case SpotlightStateType.Low:
                                    updateSpotlightProperties();
                                    beamLevel = BeamLevelType.Low;
                                    break;
                                case SpotlightStateType.Normal:
                                    updateSpotlightProperties();
                                    beamLevel = BeamLevelType.Normal;
                                    break;
                                case SpotlightStateType.Off:
                                    base.PowerState = false;
                                    break;
                                case SpotlightStateType.OffLowVoltage:
                                    base.PowerState = false;
                                    break;
                                case SpotlightStateType.Strobe:
                                    updateSpotlightProperties();
                                    beamLevel = BeamLevelType.Normal;
                                    break;
                            }
                        } catch (ArgumentOutOfRangeException) {
                            // crash and recover
                            recoverFromCrash();
                            logMessage =
                                ": Error processing WriteFeedbackBeamLevelResponse - send another WriteFeedbackBeamLevelResponse";
                            Debugging.TRACE_EVENT(TraceEventType.Warning,
                                                  0x4,
                                                  className + methodName +
                                                  logMessage);
                        }
                    } else if (response is
                                   WriteFeedbackStrobePercentageResponse) {
                        WriteFeedbackStrobePercentageResponse strobeResponse =
                            (WriteFeedbackStrobePercentageResponse)
                                maxaCommand.Response;
                        // Stored as reported.
                        strobePercentage =
                            strobeResponse.StrobePercentage;
                    } else if (response is
                                   WriteFeedbackStrobeRateResponse) {
                        WriteFeedbackStrobeRateResponse rateResponse =
                            (WriteFeedbackStrobeRateResponse)
                                maxaCommand.Response;
                        strobeRate = rateResponse.StrobeRate;
                    } else if (response is
                                   WriteFeedbackTemperatureResponse) {
                        WriteFeedbackTemperatureResponse temperatureResponse =
                            (WriteFeedbackTemperatureResponse)
                                maxaCommand.Response;
                        // A reported value of 42 is shown as "42˚ C".
                        Temperature = temperatureResponse.Temperature +
                                      "˚ C";
                    } else if (response is
                                   WriteFeedbackVersionResponse) {
                        WriteFeedbackVersionResponse versionCommand =
                            (WriteFeedbackVersionResponse)maxaCommand.
                                Response;
                        // versionNumber feeds every MINIMUM_DEVICE_VERSION check; DeviceVersion
                        // shows it as text.
                        versionNumber = versionCommand.Version;
                        DeviceVersion = versionNumber.ToString();
                        IsLaser = versionCommand.IsLaser;
                        if (IsLaser) {
                            DeviceDescription = DEVICE_DESCRIPTION_LASER;
                        }
                        // A laser is done starting once its version arrives. A spotlight stays
                        // incomplete until the zoom position reply requested by the QueryStatus
                        // call below.
                        StartupComplete = IsLaser;
                        QueryStatus();
                    } else if (response is
                                   WriteFeedbackZoomPositionResponse) {
                        // A zoom reply completes spotlight startup, so later response timeouts go
                        // to the base handler instead of closing the device.
                        StartupComplete = true;

                        WriteFeedbackZoomPositionResponse zoomCommand =
                            (WriteFeedbackZoomPositionResponse)
                                maxaCommand.Response;
                        zoomPosition = zoomCommand.ZoomPosition;
                        // Clamps out-of-range reports: -3 becomes 0 and 120 becomes 99.
                        if (zoomPosition < ZOOM_POSITION_MINIMUM) {
                            zoomPosition = ZOOM_POSITION_MINIMUM;
                        } else if (zoomPosition > ZOOM_POSITION_MAXIMUM) {
                            zoomPosition = ZOOM_POSITION_MAXIMUM;
                        }
                    } else {
                        PropertyChanged = false;
                        logMessage = ": Unknown response - " +
                                     maxaCommand.Response.Message;
                        Debugging.TRACE_EVENT(TraceEventType.Warning, 0x4,
                                              className + methodName +
                                              logMessage);
                    }
                    #endregion
                } else {
                    #region Unknown Message
                    logMessage = ": Unknown response - " +
                                 maxaCommand.Response.Message;
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 0x4,
                                          className + methodName +
                                          logMessage);
                    PropertyChanged = false;
                    #endregion
                }
                // Raised for every non-custom reply, after PropertyChanged has been set for that
                // reply.
                SignalDevicePropertyChangedEvent();
            } catch (Exception ex) {
                string logMessage = ": Exception caught - " +
                                    ex;
                Debugging.TRACE_EVENT(TraceEventType.Error, 0x2,
                                      className + methodName + logMessage);
            }
        }

        /// <summary>
        /// Each status timer tick polls through QueryStatus.
        /// </summary>
        protected override void StatusTimer_Elapsed(object sender,
                                                    ElapsedEventArgs e) {
            string methodName = "::StatusTimer_Elapsed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);

            QueryStatus();
        }

        /// <summary>
        /// During a first startup a missing reply is fatal: the device is closed with a message
        /// naming it and marked Cannot_Connect. After startup, or during a reconnection, the base
        /// timeout handling applies.
        /// </summary>
        protected override void ResponseTimeoutTimer_Elapsed(object sender,
                                                             ElapsedEventArgs e) {
            string methodName = "::ResponseTimeoutTimer_Elapsed";
            Debugging.TRACE_EVENT(TraceEventType.Warning, 0x4,
                                  className + methodName +
                                  ": " + DeviceDescription);
            if ((!StartupComplete) && (!reconnectionAttempt)) {
                Close(DeviceDescription + " failed to respond during the startup process.");
                // Assigned after Close returns, so it replaces whatever connection state Close
                // left.
                ConnectionState = ConnectionStateType.Cannot_Connect;
            } else {
                base.ResponseTimeoutTimer_Elapsed(sender, e);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Resets to defaults and reruns startup. It calls InitializeProperties, raises an event,
        /// discards queued commands with ClearTransmitBuffer, and then lets StartupQuery queue the
        /// version query.
        /// </summary>
        private void recoverFromCrash() {
            string methodName = "::recoverFromCrash";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);

            InitializeProperties();

            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();

            ClearTransmitBuffer();
            StartupQuery();
        }

        /// <summary>
        /// Sends the beam-on command for a level, then queries the level. beamLevel itself changes
        /// only when that reply arrives.
        /// </summary>
        private void setBeamLevel(BeamLevelType value) {

            string methodName = "::setBeamLevel";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);

            MaxaBeamCommand command = null;

            // Only Low, Normal and High map to commands. Any other value throws
            // NotImplementedException before anything is queued.
            switch (value) {
                case BeamLevelType.Low:
                    command =
                        new BeamCommand(
                            BeamCommand.BeamCommandType.BeamOnLow);
                    break;
                case BeamLevelType.Normal:
                    command =
                        new BeamCommand(
                            BeamCommand.BeamCommandType.BeamOnNormal);
                    break;
                case BeamLevelType.High:
                    command =
                        new BeamCommand(
                            BeamCommand.BeamCommandType.BeamOnHigh);
                    break;
                default:
                    throw new NotImplementedException(value.ToString());
            }
            
            AddCommandToTransmitQueue(command);

            QueryBeamLevel();

            // Custom spotlights don't handle updated responses
            if (versionNumber < MINIMUM_DEVICE_VERSION) {
                // beamLevel still holds the last reported level here, so this compares the old and
                // requested levels. For example, Low to High with versionNumber 2.5 re-sends the
                // cached strobe state.
                if (value != beamLevel) {
                    setStrobeState(strobeState);
                }
            }
        }

        /// <summary>
        /// Queues BeamOff and a level query; the Off reply is what clears the power flag.
        /// </summary>
        private void powerBeamOff() {
            string methodName = "::powerOff";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className +
                                  methodName);

            // Turn Off Beam from Store Cluster
            MaxaBeamCommand command =
                new BeamCommand(
                    BeamCommand.BeamCommandType.BeamOff);

            AddCommandToTransmitQueue(command);

            QueryBeamLevel();
        }

        /// <summary>
        /// Laser power-on always uses the Normal beam command and ignores beamLevel.
        /// </summary>
        private void powerBeamOn() {
            string methodName = "::powerBeamOn";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className +
                                  methodName);

            // Turn On Beam from Store Cluster
            MaxaBeamCommand command =
                new BeamCommand(
                    BeamCommand.BeamCommandType.BeamOnNormal);

            AddCommandToTransmitQueue(command);

            QueryBeamLevel();
        }

        /// <summary>
        /// While off, stores the mode and raises the event. While on, calls the matching strobe
        /// method, which checks power and sends, then stores the mode. A value missing from the
        /// switch throws NotImplementedException.
        /// </summary>
        private void setStrobeState(StrobeStateType value) {
            string methodName = "::setStrobeState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!PowerState) {
                strobeState = value;

                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
            } else {
                switch (value) {
                    case StrobeStateType.Off:
                        StrobeOff();
                        break;
                    case StrobeStateType.OnAt10Hz:
                        StrobeOnAt10Hz();
                        break;
                    case StrobeStateType.OnAt25Hz:
                        StrobeOnAt25Hz();
                        break;
                    case StrobeStateType.OnAt49Hz:
                        StrobeOnAt49Hz();
                        break;
                    case StrobeStateType.OnAt5Hz:
                        StrobeOnAt5Hz();
                        break;
                    // Percentage and rate modes reuse the cached strobePercentage and strobeRate,
                    // which are 3% and 1 Hz right after initialization.
                    case StrobeStateType.OnAtPercentageXX:
                        StrobeOnAtPercentageXX(strobePercentage);
                        break;
                    case StrobeStateType.OnAtRateXX:
                        StrobeOnAtRateXX(strobeRate);
                        break;
                    default:
                        throw new NotImplementedException(value.ToString());
                }
                strobeState = value;
            }
        }
        /// <summary>
        /// The range is checked before power, so a bad rate throws even while off. While on,
        /// StrobeOnAtRateXX sends the rate and switches strobeState to OnAtRateXX.
        /// </summary>
        private void setStrobeRate(int value) {
            string methodName = "::setStrobeRate";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (value < STROBE_RATE_MINIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Strobe rate out of range: " +
                                                value + ", min: " +
                                                STROBE_RATE_MINIMUM);
            }
            if (value > STROBE_RATE_MAXIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Strobe rate out of range: " +
                                                value + ", max: " +
                                                STROBE_RATE_MAXIMUM);
            }
            if (!PowerState) {
                strobeRate = value;

                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
            } else {
                StrobeOnAtRateXX(value);
            }
        }

        /// <summary>
        /// Works like setStrobeRate, using the 3 to 63 range. While on, StrobeOnAtPercentageXX also
        /// switches strobeState to OnAtPercentageXX.
        /// </summary>
        private void setStrobePercentage(int value) {
            string methodName = "::setStrobePercentage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (value < STROBE_PERCENTAGE_MINIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Strobe percentage out of range: " +
                                                value + ", min: " +
                                                STROBE_PERCENTAGE_MINIMUM);
            }
            if (value > STROBE_PERCENTAGE_MAXIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Strobe percentage out of range: " +
                                                value + ", max: " +
                                                STROBE_PERCENTAGE_MAXIMUM);
            }
            if (!PowerState) {
                strobePercentage = value;

                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
            } else {
                StrobeOnAtPercentageXX(value);
            }
        }

        /// <summary>
        /// Same pattern with the 0 to 99 range. While on, GoToPositionXX sends the move and caches
        /// the target.
        /// </summary>
        private void setZoomPosition(int value) {
            string methodName = "::setZoomPosition";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (value < ZOOM_POSITION_MINIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Zoom position out of range: " +
                                                value + ", min: " +
                                                ZOOM_POSITION_MINIMUM);
            }
            if (value > ZOOM_POSITION_MAXIMUM) {
                throw new
                    ArgumentOutOfRangeException(className +
                                                methodName +
                                                ": Zoom position out of range: " +
                                                value + ", min: " +
                                                ZOOM_POSITION_MAXIMUM);
            }
            if (!PowerState) {
                zoomPosition = value;

                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
            } else {
                GoToPositionXX(value);
            }
        }

        /// <summary>
        /// False queues BeamOff. True turns a laser on at Normal, or a spotlight at the cached
        /// beamLevel. The power flag follows later, from the beam-level reply.
        /// </summary>
        private void setPowerState(bool value) {
            string methodName = "::setPowerState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if (!value) {
                powerBeamOff();
            } else {
                if (IsLaser) {
                    powerBeamOn();
                } else {
                    setBeamLevel(beamLevel);
                }
            }
        }

        /// <summary>
        /// Called for each lit beam-level reply. If the flag was already set, or the device is a
        /// laser, it only confirms power. If a spotlight was off, it replays the cached strobe mode
        /// and zoom position after setting power.
        /// </summary>
        private void updateSpotlightProperties() {
            string methodName = "::updateSpotlightProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 0x10,
                                  className + methodName);
            if ((PowerState) || (IsLaser)) {
                base.PowerState = true;
            } else {
                // Must be set first, because setStrobeState and GoToPositionXX send commands only
                // while PowerState is true; GoToPositionXX throws otherwise.
                base.PowerState = true;

                // Commands that are ignored by the spotlight when off
                setStrobeState(strobeState);
                GoToPositionXX(zoomPosition);
            }
        }
        #endregion
    }
}

using System;
using System.Diagnostics;
using System.Threading;
using System.Timers;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using AudioAmplifierLibrary.SamProtocol;

namespace AudioAmplifierLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AudioAmplifierDevice : NetworkControlDevice, IAudioAmplifierDevice
    {
        #region Constants

        /// <summary>
        /// Indicates the name of this class.
        /// </summary>
        private const string className = "AudioAmplifierDevice";

        /// <summary>
        /// Indicates the default description for this device.
        /// </summary>
        public const string DEFAULT_DEVICE_DESCRIPTION = "Audio Amplifier";

        /// <summary>
        /// Indicates the default device name.
        /// </summary>
        private const string deviceName = "SAM Board";

        /// <summary>
        /// Indicates the COM port this device is using.
        /// </summary>
        private const string comPort = "COM 1";

        /// <summary>
        /// Indicates the attenuation units.
        /// </summary>
        public const string ATTENUATION_UNITS = " dB";

        /// <summary>
        /// Indicates the maximum attenuation value.
        /// </summary>
        public const int ATTENUATION_MAXIMUM = 100;

        /// <summary>
        /// Indicates the minimum attenuation value.
        /// </summary>
        public const int ATTENUATION_MINIMUM = 0;

        /// <summary>
        /// Indicates the maximum Volume % value.
        /// </summary>
        public const int VOLUME_PERCENTAGE_MAXIMUM = 100;

        /// <summary>
        /// Indicates the minimum Volume % value.
        /// </summary>
        public const int VOLUME_PERCENTAGE_MINIMUM = 0;

        /// <summary>
        /// To test 85% volume max
        /// </summary>
        public const int ATTENUATION_EIGHTFIVE_PERCENT = 85; // 85% of 100db = 85db

        /// <summary>
        /// Indicates the Lantronix SmartStart control port on the
        /// audio amplifier.
        /// </summary>
        public const int LANTRONIX_AUDIO_AMPLIFIER_CONTROL_PORT = 10001;

        /// <summary>
        /// Indicates the Lantronix web server port on the audio amplifier.
        /// </summary>
        public const int LANTRONIX_WEB_SERVER_PORT = 8063;


        /// <summary>
        /// Conversion parameters from the percentage to decibels.
        /// y1 = 65.275:    Indicates the 0% conversion
        /// y2 = 151.4:     Indicates the 100% conversion
        /// x1 = 0.0:       Indicates the minimum percentage indicator 
        /// x2 = 100.0:     Indicates the maximum percentage indicator
        /// y - y1 = ((y2 - y1)/(x2 - x1))*(x - x1)
        /// y - 65.275 = ((151.4 - 65.275)/(100 - 0))*(x - 0)
        /// y - 65.275 = 0.8613 * x
        /// </summary>
        public const double MAXIMUM_VOLUME_DB = 151.4;
        /// <summary>
        /// This value does not equal the 0% intercept of 65.275 used in the conversions.
        /// </summary>
        public const double MINIMUM_VOLUME_DB = 66.1;
        public const string TEMPERATURE_UNITS = "° C";
        public const bool DEFAULT_MUTE_ON_CLOSE = true;
        #endregion

        #region Private variables
        /// <summary>
        /// Indicates the currently desired attenuation.
        /// </summary>
        private int attenuation;

        /// <summary>
        /// Indicates the volume percentage.
        /// </summary>
        private int volumePercentage;

        /// <summary>
        /// Indicates the mute status.
        /// </summary>
        private bool mute;

        /// <summary>
        /// Indicates the amplifier control registers.
        /// </summary>
        private AmplifierRegisterControlType[] amplifierControlRegister;

        /// <summary>
        /// Indicates the maximum attenuation value.
        /// </summary>
        private int maximumAttenuation;

        /// <summary>
        /// Indicates the minimum attenuation value.
        /// </summary>
        private int minimumAttenuation;

        /// <summary>
        /// Indicates if the source of the set state was connection devices requesting to connect
        /// </summary>
        private bool reconnectionAttempt;

        #endregion

        #region Public properties

        /// <summary>
        /// Sets and gets the currently desired attenuation.
        /// </summary>
        public int Attenuation
        {
            get { return attenuation; }

            set
            {
                // The setter sends a command only on change. The stored value is updated only from
                // device status or while muted, so repeating a pending value is skipped.
                if (attenuation != value)
                {
                    setAttenuation(value);
                }
            }
        }

        // new to 85% volume max
        public int MaximumAttenuation
        {
            set
            {
                if (value != maximumAttenuation)
                {
                    try
                    {
                        // The new limit is persisted before the field changes. If saving throws,
                        // the field keeps its old value and the error is only logged.
                        Properties.Settings.Default.SettingDefaultMaximumVolumePercentage = value;
                        Properties.Settings.Default.Save();
                        maximumAttenuation = value;
                        PropertyChanged = true;
                        SignalDevicePropertyChangedEvent();
                    }
                    catch (Exception error)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Error, (int)DebugFlags.FaultCrit,
                            "AudioAmplifierDevice::MaximumAttenuation.set: Error saving settings: " + error.ToString());
                    }
                }
            }

            get
            {
                return maximumAttenuation;
            }
        }

        public int MinimumAttenuation
        {
            set
            {
                if (value != minimumAttenuation)
                {
                    minimumAttenuation = value;
                    PropertyChanged = true;
                    SignalDevicePropertyChangedEvent();
                }
            }

            get
            {
                return minimumAttenuation;
            }
        }

        /// <summary>
        /// get/set for volume percentage
        /// </summary>
        public int VolumePercentage
        {
            get { return volumePercentage; }

            set
            {
                // Setting the current value again does nothing, including re-deriving the
                // attenuation after MaximumAttenuation changes.
                if (volumePercentage != value)
                {
                    setVolumePercentage(value);
                }
            }
        }


        /// <summary>
        /// Sets and gets the temperature.
        /// </summary>
        public double Temperature
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets and gets the 5V.
        /// </summary>
        public double FiveVolt
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets and gets the 12V.
        /// </summary>
        public double TwelveVolt
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets and gets the 48V.
        /// </summary>
        public double FortyEightVolt
        {
            get;
            private set;
        }


        /// <summary>
        /// Sets and gets the mute state.
        /// </summary>
        public bool Mute
        {
            get { return mute; }

            set
            {
                // The comparison uses the cached flag, which status replies overwrite, so a mute
                // request can be skipped if a reply has already reported the same state.
                if (mute != value)
                {
                    setMute(value);
                }
            }
        }

        /// <summary>
        /// Sets and gets the status bits.
        /// </summary>
        public string StatusBits
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets and gets the GPIO_4.
        /// </summary>
        public string Gpio4
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets and gets the GPIO_5.
        /// </summary>
        public string Gpio5
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets and gets the current sensor.
        /// </summary>
        public int CurrentSensor
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets and gets the amplifier control registers.
        /// </summary>
        public AmplifierRegisterControlType[] AmplifierControlRegister
        {
            get { return amplifierControlRegister; }
            private set { amplifierControlRegister = value; }
        }

        /// <summary>
        /// Indicates whether current sensor is supported or not.
        /// </summary>
        public bool CurrentSensorSupported
        {
            get;
            private set;
        }

        /// <summary>
        /// Indicates if amp mutes when closed
        /// </summary>
        public bool MuteOnClose { get; set; }

        #endregion

        #region Exposed methods


        /// <summary>
        /// Creates an instance of the AudioAmplifierDevice class.
        /// </summary>
        public AudioAmplifierDevice()
            : base()
        {
            string methodName = "::AudioAmplifierDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);
        } // End AudioAmplifierDevice()

        /// <summary>
        /// Called to close an open connection.  The default implementation
        /// simply closes the port/socket that is being used and calls
        /// the base method.
        /// </summary>
        public override void Close(string reason)
        {
            string methodName = "::Close";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            // The mute and zero attenuation are only queued, and only while connected. Whether
            // they are sent before base.Close tears the link down depends on the transmit queue.
            // Setting Attenuation to 0 while muted only stores the value.
            if (this.ConnectionState == ConnectionStateType.Connected && MuteOnClose)
            {
                Mute = true;
                Attenuation = 0; // Not sure this is necessary but mute by itself has not proved effective
            }

            reconnectionAttempt = false; 
            // Only the exact reason "reconnect" marks the next connect as a reconnection. Any
            // other reason re-enables the startup-timeout close.
            if (reason == "reconnect")
            {
                reconnectionAttempt = true;
            }

            base.Close(reason);
        } // End Close()

        /// <summary>
        /// Used to convert a percentage to decibels.
        /// The conversion function from the percentage to decibels is derived using:
        /// Point slope formula:
        /// y - y1 = ((y2 - y1)/(x2 - x1))*(x - x1)
        /// y - 65.275 = ((151.4 - 65.275)/(100 - 0))*(x - 0)
        /// y - 65.275 = 0.8613 * x
        /// 
        /// The values used for our parameters is defined as follows:
        /// y1 = 65.275:    Indicates the 0% conversion value in decibels
        /// y2 = 151.4:     Indicates the 100% conversion value in decibels
        /// x1 = 0.0:       Indicates the minimum percentage indicator
        /// x2 = 100.0:     Indicates the maximum percentage indicator
        /// </summary>
        /// <param name="percentage">Indicates the percentage to convert to dB.</param>
        /// <returns>The conversion to decibels.</returns>
        public static double ConvertPercentageToDecibel(int percentage)
        {
            string methodName = "::ConvertPercentageToDecibel";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            double decibel = 0.0;

            // Zero or a negative percentage gives 0 dB, not the 65.275 dB intercept. For example,
            // 50% gives 0.8613 * 50 + 65.275 = 108.34 dB, and 100% gives 151.405 dB.
            if (percentage > 0)
            {
                decibel = (0.8613 * (double)percentage) + 65.275; // y = 0.8613x + 65.275
            }

            return decibel;
        } // End ConvertPercentageToDecibel()

        /// <summary>
        /// Used to convert decibels to percentage.
        /// </summary>
        /// <param name="decibel">Indicates the decibels to convert to percentage.</param>
        /// <returns>The conversion to percentage.</returns>
        public static int ConvertDecibelToPercentage(double decibel)
        {
            string methodName = "::ConvertDecibelToPercentage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            double percentage = 0.0;

            // 1.161 approximates 1 / 0.8613, so a round trip can drift by one point. For example,
            // 108.34 dB gives (108.34 - 65.275) * 1.161 = 50.0, which rounds to 50. A value of 0
            // dB or below returns 0. A value between 0 and 65.275 yields a negative result, which
            // the cast truncates toward zero, so it can still come out as 0.
            if (decibel > 0.0)
            {
                percentage = (decibel - 65.275) * 1.161; // inverse of 0.8613
            }

            return (int)(percentage + 0.5); // returns the linear percentage
        } // End ConvertDecibelToPercentage()

        #endregion

        #region IAudioAmplifierDevice exposed methods

        /// <summary>
        /// Loads the default properties from the settings, if it exists.
        /// </summary>
        public override void LoadOptionSettings()
        {
            string methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Information, (int)DebugFlags.FaultMinorTrace,
                className + methodName);

            try
            {
                // An existing device name is kept; the stored default applies only when the name
                // is null or empty.
                if (string.IsNullOrEmpty(DeviceName))
                {
                    DeviceName = Properties.Settings.Default.SettingDefaultDeviceName;
                }

                DeviceDescription = Properties.Settings.Default.SettingDefaultDeviceDescription;
                RemotePort = Properties.Settings.Default.SettingDefaultPort;
                ResponseTimeoutTimerInterval = Properties.Settings.Default.SettingDefaultResponseTimeout;
                ResponseTimeoutRetries = Properties.Settings.Default.SettingDefaultRetryAttempts;
                SendBufferSize = Properties.Settings.Default.SettingDefaultSendBufferSize;
                SocketTimeOut = Properties.Settings.Default.SettingDefaultSocketTimeout;
                StatusTimerInterval = Properties.Settings.Default.SettingDefaultStatusTimerInterval;
                WebPagePort = Properties.Settings.Default.SettingDefaultWebPagePort;
                MuteOnClose = Properties.Settings.Default.SettingDefaultMuteOnClose;
                // The value is passed through the property setter, so a change from the current
                // value also writes the same value back to the settings and raises a
                // property-changed event.
                MaximumAttenuation = Properties.Settings.Default.SettingDefaultMaximumVolumePercentage;

            }
            catch(Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)DebugFlags.FaultCrit, className + methodName +
                    ": Error loading option settings: " + error.ToString());
            }
        } // End LoadOptionSettings()

         
        /// <summary>
        /// Query the version of this device.
        /// </summary>
        public void QueryVersion()
        {
            string methodName = "::QueryVersion";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            try
            {
                GetIdRequest samCommandRequest = new GetIdRequest();
                AddCommandToTransmitQueue(samCommandRequest);
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className
                    + methodName + ": " + error.Message);
            }
        } // End QueryVersion()

        /// <summary>
        /// Query the status of this device.
        /// </summary>
        public void QueryStatus()
        {
            string methodName = "::QueryStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            try
            {
                GetStatusRequest samCommandRequest = new GetStatusRequest();
                AddCommandToTransmitQueue(samCommandRequest);
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className
                    + methodName + ": " + error.Message);
            }
        } // End QueryStatus()

        /// <summary>
        /// Query the register 0 values.
        /// </summary>
        public void QueryAmp0Registers()
        {
            string methodName = "::QueryRegisterAMP0";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            // Register access requires a device that reports support for it. Before the version
            // reply arrives, CurrentSensorSupported is false and the call only logs.
            if (!CurrentSensorSupported)
            {
                string alert = "Amplifier control register modification not supported by " + DeviceVersion;
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className + methodName
                    + ": " + alert);
                return;
            }

            try
            {
                // Four registers, 0 to 3, are read, one queued request each.
                for (byte registerIndex = 0; registerIndex < 4; registerIndex++)
                {
                    GetRegisterValueAmp0Request samCommandRequest = new GetRegisterValueAmp0Request(registerIndex);
                    AddCommandToTransmitQueue(samCommandRequest);
                }
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className
                    + methodName + ": " + error.Message);
            }
        } // End QueryRegisterAMP0()

        /// <summary>
        /// Query the register 1 values.
        /// </summary>
        public void QueryAmp1Registers()
        {
            string methodName = "::QueryAmp1Registers";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            if (!CurrentSensorSupported)
            {
                string alert = "Amplifier control register modification not supported by " + DeviceVersion;
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className + methodName
                    + ": " + alert);
                return;
            }

            try
            {
                for (byte registerIndex = 0; registerIndex < 4; registerIndex++)
                {
                    GetRegisterValueAmp1Request samCommandRequest = new GetRegisterValueAmp1Request(registerIndex);
                    AddCommandToTransmitQueue(samCommandRequest);
                }
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className
                    + methodName + ": " + error.Message);
            }
        } // End QueryAmp1Registers()


        /// <summary>
        /// Query the current sensor.
        /// </summary>
        public void QueryCurrent()
        {
            string methodName = "::QueryCurrent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            if (!CurrentSensorSupported)
            {
                string alert = "Current sensor not supported by " + DeviceVersion;
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className + methodName
                    + ": " + alert);
                return;
            }

            try
            {
                GetSensorCurrentRequest samCommandRequest = new GetSensorCurrentRequest();
                AddCommandToTransmitQueue(samCommandRequest);
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className
                    + methodName + ": " + error.Message);
            }
        } // End QueryCurrent()

        /// <summary>
        /// Used to increment the gain by 1 decibel.
        /// </summary>
        public void IncrementGain()
        {
            string methodName = "::IncrementGain";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            try
            {
                IncrementAttenuationRequest samCommandRequest = new IncrementAttenuationRequest();
                AddCommandToTransmitQueue(samCommandRequest);
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className
                    + methodName + ": " + error.Message);
            }
        } // End IncrementGain()

        /// <summary>
        /// Used to decrement the gain by 1 decibel.
        /// </summary>
        public void DecrementGain()
        {
            string methodName = "::DecrementGain";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            try
            {
                DecrementAttenuationRequest samCommandRequest = new DecrementAttenuationRequest();
                AddCommandToTransmitQueue(samCommandRequest);
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught,
                    className + methodName + ": " + error.Message);
            }
        } // End DecrementGain()

        /// <summary>
        /// Sets the Amplifier control register value.
        /// </summary>
        /// <param name="amplifierNumber">Represents the desired amplifier.</param>
        /// <param name="registerNumber">Represents the desired register.</param>
        /// <param name="value">Represents the desired value.</param>
        public void SetAmplifierControlRegister(AudioAmplifierNumberType amplifierNumber,
            AudioAmplifierRegisterNumberType registerNumber, uint value)
        {
            string methodName = "::SetAmplifierControlRegister";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            if (!CurrentSensorSupported)
            {
                string alert = "Amplifier control register modification not supported by " + DeviceVersion;
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className + methodName
                    + ": " + alert);
                return;
            }

            try
            {
                // Only the low 24 bits of value are sent, least significant byte first after the
                // register number. For 0x00123456 the bytes are register, 0x56, 0x34, 0x12. The
                // top byte is discarded.
                byte byte3 = (byte)((value & 0x00FF0000) >> 16);
                byte byte2 = (byte)((value & 0x0000FF00) >> 8);
                byte byte1 = (byte)(value & 0x000000FF);


                // Any amplifier number other than Amplifier_0 is sent to amplifier 1.
                if (amplifierNumber == AudioAmplifierNumberType.Amplifier_0)
                {
                    SetRegisterValueAmp0Request samCommandRequest =
                        new SetRegisterValueAmp0Request(new byte[] { (byte)registerNumber, byte1, byte2, byte3 });
                    AddCommandToTransmitQueue(samCommandRequest);
                }
                else
                {
                    SetRegisterValueAmp1Request samCommandRequest =
                        new SetRegisterValueAmp1Request(new byte[] { (byte)registerNumber, byte1, byte2, byte3 });
                    AddCommandToTransmitQueue(samCommandRequest);
                }
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className
                    + methodName + ": " + error.Message);
            }
        } // End SetAmplifierControlRegister()




        #endregion

        #region Network Control Device overrides

        /// <summary>
        /// Initializes the properties to default values during startup.
        /// </summary>
        protected override void InitializeProperties()
        {
            string methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            // Reset the values
            DeviceDescription = DEFAULT_DEVICE_DESCRIPTION;
            ResponseTimeoutTimerInterval = DEFAULT_RESPONSE_TIMEOUT_TIMER_INTERVAL;
            StatusTimerInterval = DEFAULT_STATUS_TIMER_INTERVAL;

            // The defaults set above are applied before the base initialisation. The
            // device-specific fields and the stored settings follow it, so LoadOptionSettings runs
            // last and overrides these defaults, including the maximum attenuation.
            base.InitializeProperties();

            minimumAttenuation = ATTENUATION_MINIMUM;
            // The ceiling defaults to 85 rather than ATTENUATION_MAXIMUM. This ceiling is the
            // scale for every volume-percentage conversion.
            maximumAttenuation = ATTENUATION_EIGHTFIVE_PERCENT;
            attenuation = 0;

            Temperature = 0;
            FiveVolt = 0.0;
            TwelveVolt = 0.0;
            FortyEightVolt = 0.0;
            mute = false;

            StatusBits = "0x00";
            Gpio4 = string.Empty;
            Gpio5 = string.Empty;
            CurrentSensor = 0;
            // There is one register set per amplifier. Index 0 is Amplifier_0 and index 1 is
            // Amplifier_1, matching the indices used when replies are stored.
            AmplifierControlRegister = new AmplifierRegisterControlType[2];
            AmplifierControlRegister[0] = new AmplifierRegisterControlType(AudioAmplifierNumberType.Amplifier_0);
            AmplifierControlRegister[1] = new AmplifierRegisterControlType(AudioAmplifierNumberType.Amplifier_1);
            CurrentSensorSupported = false;

            RemotePort = LANTRONIX_AUDIO_AMPLIFIER_CONTROL_PORT;
            WebPagePort = LANTRONIX_WEB_SERVER_PORT;

            reconnectionAttempt = false;
            MuteOnClose = DEFAULT_MUTE_ON_CLOSE;
            LoadOptionSettings();
        } // End InitializeProperties()


        /// <summary>
        /// Performs the initial queries for the device.
        /// </summary>
        protected override void StartupQuery()
        {
            string methodName = "::StartupQuery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            // Receiving starts before any query is queued, so the replies to the version and
            // status queries are not missed. The version query goes first; its reply enables the
            // sensor and register queries.
            BeginReceive();
            Thread.Sleep(100);
            base.StartupQuery();
            QueryVersion();
            QueryStatus();
        } // End StartupQuery()


        /// <summary>
        /// Used to notify the RTS Protocol monitor of a message received.
        /// </summary>
        /// <param name="message">Indicates the message received from the device.</param>
        protected override void SignalNetworkDeviceMessageReceived(INetworkDeviceMessage message)
        {
            string methodName = "::SignalNetworkDeviceMessageReceived";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace,
                className + methodName);

            base.SignalNetworkDeviceMessageReceived(message);
        } // End SignalNetworkDeviceMessageReceived()


        /// <summary>
        /// Used to notify the RTS Protocol monitor of a message sent.
        /// </summary>
        /// <param name="message">Indicates the message sent to the device.</param>
        protected override void SignalNetworkDeviceMessageSent(INetworkDeviceMessage message)
        {
            string methodName = "::SignalNetworkDeviceMessageSent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace,
                className + methodName);

            base.SignalNetworkDeviceMessageSent(message);
        } // End SignalNetworkDeviceMessageSent()


        /// <summary>
        /// Called when complete message has been received (end of string
        /// or ack/nack returned) to process the data.
        /// </summary>
        /// <param name="command">Indicates the command received from the device.</param>
        protected override void ProcessReceivedMessage(INetworkDeviceCommand command)
        {
            string methodName = "::ProcessReceivedMessage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            SamResponse samResponse;
            byte samCommand;

            try
            {
                // Create a SamResponse using the raw data
                samResponse = new SamResponse(command.Response);

                // Signal the SamResponse we just created
                SignalNetworkDeviceMessageReceived(samResponse);

                // Check if this is a Custom Command
                if (command.IsCustomCommand)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Information, (int)DebugFlags.FaultMinorTrace,
                        className + methodName + ": custom command response received.");
                    return;
                }

                // Get the SAM command value
                samCommand = (byte)samResponse.Command;

                switch (samCommand)
                {
                    case (byte)(SamCommand.GetId):
                        {
                            // Populate the get ID request response parsing object
                            GetIdRequestResponse samResp = new GetIdRequestResponse(samResponse);
                            DeviceVersion = samResp.DeviceVersion;
                            // Current sensing and register access are enabled only when the
                            // version string contains "V1.4". Those queries are issued only here,
                            // once the version is known, because each of them checks
                            // CurrentSensorSupported first.
                            if (DeviceVersion.Contains("V1.4"))
                            {
                                CurrentSensorSupported = true;
                                QueryCurrent();
                                QueryAmp0Registers();
                                QueryAmp1Registers();
                            }
                            else
                            {
                                CurrentSensorSupported = false;
                            }
                            PropertyChanged = true;
                        }
                        break;
                    case (byte)(SamCommand.GetStatus):
                        {
                            // Populate the get status request response parsing object
                            GetStatusRequestResponse samResp = new GetStatusRequestResponse(samResponse);
                            parseStatusResponse(samResp);
                            // Only a status reply completes startup. Until it arrives, the
                            // response timeout closes the connection instead of retrying.
                            StartupComplete = true;
                        }
                        break;
                    case (byte)(SamCommand.SetMuteState):
                        {
                            // Populate the set mute request response parsing object
                            SetMuteStateRequestResponse samResp = new SetMuteStateRequestResponse(samResponse);
                            parseStatusResponse(samResp);
                        }
                        break;
                    case (byte)(SamCommand.SetAttenuation):
                        {
                            // Populate the set attenuation request response parsing object
                            SetAttenuationRequestResponse samResp = new SetAttenuationRequestResponse(samResponse);
                            parseStatusResponse(samResp);
                            // The device returns a status frame for every attenuation change. mute
                            // is cleared after parsing, so the local state ends up unmuted
                            // whatever the mute bit in that frame was.
                            mute = false;
                        }
                        break;
                    case (byte)(SamCommand.IncAttenuation):
                        {
                            // Populate the increment attenuation request response parsing object
                            IncrementAttenuationRequestResponse samResp = new IncrementAttenuationRequestResponse(samResponse);
                            parseStatusResponse(samResp);
                            mute = false;
                        }
                        break;
                    case (byte)(SamCommand.DecAttenuation):
                        {
                            // Populate the decrement attenuation request response parsing object
                            DecrementAttenuationRequestResponse samResp = new DecrementAttenuationRequestResponse(samResponse);
                            parseStatusResponse(samResp);
                            mute = false;
                        }
                        break;
                    case (byte)(SamCommand.GetRegisterValueAmp0):
                        {
                            // Populate the get register value amp 0 request response parsing object
                            GetRegisterValueAmpRequestResponse samResp =
                                new GetRegisterValueAmpRequestResponse((byte)SamCommand.GetRegisterValueAmp0, samResponse);

                            // Validate the register number
                            if (samResp.RegisterNumber >= AmplifierControlRegister[0].Register.Length)
                            {
                                string alert = ": SetRegisterValueAmp0RequestResponse unknown register number - "
                                    + samResponse.ToString();
                                Debugging.TRACE_EVENT(TraceEventType.Information, (int)DebugFlags.FaultMinorTrace,
                                    className + methodName + alert);
                                return;
                            }

                            AmplifierControlRegister[0].Register[samResp.RegisterNumber] = samResp.RegisterValue;
                            PropertyChanged = true;
                        }
                        break;
                    case (byte)(SamCommand.GetRegisterValueAmp1):
                        {
                            // Populate the get register value amp 1 request response parsing object
                            GetRegisterValueAmpRequestResponse samResp =
                                new GetRegisterValueAmpRequestResponse((byte)SamCommand.GetRegisterValueAmp1, samResponse);

                            // Validate the register number
                            if (samResp.RegisterNumber >= AmplifierControlRegister[1].Register.Length)
                            {
                                string alert = ": SetRegisterValueAmp1RequestResponse unknown register number - "
                                    + samResponse.ToString();
                                Debugging.TRACE_EVENT(TraceEventType.Information, (int)DebugFlags.FaultMinorTrace,
                                    className + methodName + alert);
                                return;
                            }

                            AmplifierControlRegister[1].Register[samResp.RegisterNumber] = samResp.RegisterValue;
                            PropertyChanged = true;
                        }
                        break;
                    case (byte)(SamCommand.SetRegisterValueAmp0):
                        {
                            // Populate the set register value amp 0 request response parsing object
                            GetRegisterValueAmpRequestResponse samResp =
                                new GetRegisterValueAmpRequestResponse((byte)SamCommand.SetRegisterValueAmp0, samResponse);

                            // Validate the register number
                            if (samResp.RegisterNumber >= AmplifierControlRegister[0].Register.Length)
                            {
                                string alert = ": GetRegisterValueAmp0Request unknown register number - "
                                    + samResponse.ToString();
                                Debugging.TRACE_EVENT(TraceEventType.Information, (int)DebugFlags.FaultMinorTrace,
                                    className + methodName + alert);
                                return;
                            }

                            AmplifierControlRegister[0].Register[samResp.RegisterNumber] = samResp.RegisterValue;
                            PropertyChanged = true;
                        }
                        break;
                    case (byte)(SamCommand.SetRegisterValueAmp1):
                        {
                            // Populate the set register value amp 1 request response parsing object
                            GetRegisterValueAmpRequestResponse samResp =
                                new GetRegisterValueAmpRequestResponse((byte)SamCommand.SetRegisterValueAmp1, samResponse);

                            // Validate the register number
                            if (samResp.RegisterNumber >= AmplifierControlRegister[1].Register.Length)
                            {
                                string alert = ": GetRegisterValueAmp1Request unknown register number - "
                                    + samResponse.ToString();
                                Debugging.TRACE_EVENT(TraceEventType.Information, (int)DebugFlags.FaultMinorTrace,
                                    className + methodName + alert);
                                return;
                            }

                            AmplifierControlRegister[1].Register[samResp.RegisterNumber] = samResp.RegisterValue;
                            PropertyChanged = true;
                        }
                        break;
                    case (byte)(SamCommand.GetSensorCurrent):
                        {
                            // Populate the get sensor current request response parsing object
                            GetSensorCurrentRequestResponse samResp = new GetSensorCurrentRequestResponse(samResponse);
                            CurrentSensor = samResp.CurrentSensor;
                            PropertyChanged = true;
                        }
                        break;
                    default:
                        {
                            string alert = ": samCommand response not handled - "
                                + samResponse.ToString();
                            Debugging.TRACE_EVENT(TraceEventType.Information, (int)DebugFlags.FaultMinorTrace,
                                className + methodName + alert);
                        }
                        break;
                }
            }
            catch (Exception error)
            {
                string alert = ": Exception caught - " + error.ToString();
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)DebugFlags.FaultExceptionCaught,
                    className + methodName + alert);
            }
        } // End ProcessReceivedMessage()


        /// <summary>
        /// This function will start parsing data to figure out if data
        /// received is an unsolicited response, and will handle it accordingly
        /// </summary>
        /// <param name="dataBuffer">Indicates the received data.</param>
        /// <param name="startIndex">Represents the start index of the first byte of the data.</param>
        /// <param name="stopIndex">Represents the index of the last byte of the data.</param>
        /// <returns>The number of bytes that were processed and ready to be removed if it was a
        /// valid response, or 0 otherwise.</returns>
        protected override int ProcessUnsolicitedResponse(byte[] dataBuffer, int startIndex, int stopIndex)
        {
            string methodName = "::ProcessUnsolicitedResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            int bytesThrownOut = 0;

            // Check for SAM Message position 0 - Start Character (0xFF) of SAM message
            if (dataBuffer[startIndex] == (byte)SamConstant.SamStartCharacter)
            {
                int ndx = startIndex;
                string bytesString = string.Empty;

                // Search for the end of the response message
                while (ndx < stopIndex)
                {
                    bytesString += dataBuffer[ndx].ToString("X02");

                    if (dataBuffer[ndx++] == (byte)SamConstant.SamStopCharacter) // Terminating character
                    {
                        bytesThrownOut = ndx - startIndex;

                        NetworkDeviceMessage message = new NetworkDeviceMessage(dataBuffer, startIndex, bytesThrownOut);
                        SignalNetworkDeviceMessageReceived(message);
                        Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className + methodName
                            + ": Threw bytes out: " + bytesString);
                        break;
                    }
                }

            }

            // Pass the bytes to base class
            bytesThrownOut += base.ProcessUnsolicitedResponse(dataBuffer, startIndex + bytesThrownOut, stopIndex);

            return bytesThrownOut;
        } // End ProcessUnsolicitedResponse()


        /// <summary>
        /// Called when the response timeout timer elapses.
        /// </summary>
        /// <param name="sender">Indicates the reference to the sender object.</param>
        /// <param name="e">Represents the elapsed event arguments for this event.</param>
        protected override void ResponseTimeoutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            string methodName = "::ResponseTimeoutTimer_Elapsed";
            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught,
                className + methodName + ": " + DeviceDescription);

            // During first startup, a timeout closes the connection and marks it Cannot_Connect.
            // The state is set after Close so that Close cannot leave a different state. When the
            // close reason was "reconnect", the base retry handling runs instead.
            if (StartupComplete == false && reconnectionAttempt == false)
            {
                Close(DeviceDescription + " failed to respond during the startup process.");
                ConnectionState = ConnectionStateType.Cannot_Connect;
                return;
            }

            base.ResponseTimeoutTimer_Elapsed(sender, e);
        } // End ResponseTimeoutTimer_Elapsed()

        /// <summary>
        /// Called when the status timer elapses.
        /// </summary>
        /// <param name="sender">Indicates the reference to the sender object.</param>
        /// <param name="e">Represents the elapsed event arguments for this event.</param>
        protected override void StatusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            string methodName = "::statusTimer_Elapsed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            QueryStatus();
        } // End statusTimer_Elapsed()

        #endregion

        #region Private methods

        /// <summary>
        /// Sets the Mute state by command request
        /// </summary>
        /// <param name="value">Indicates the desired state.</param>
        private void setMute(bool value)
        {
            string methodName = "::setMute";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            try
            {
                // Set the desired mute state
                byte muteStatus = 0;

                if (value == true)
                {
                    muteStatus = 1;
                }
                else
                {
                    // On unmute, the local flag is cleared before setAttenuation runs. Otherwise
                    // setAttenuation would take its muted branch and store the value without
                    // sending it. The stored level is therefore queued ahead of the unmute
                    // command.
                    mute = false;
                    setAttenuation(attenuation);
                }

                SetMuteStateRequest samCommandRequest = new SetMuteStateRequest(muteStatus);
                AddCommandToTransmitQueue(samCommandRequest);
            }
            catch (Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className
                    + methodName + ": " + error.Message);
            }
        } // End setMute()


        /// <summary>
        /// Sets the level of attenuation (output audio level of the port)
        /// </summary>
        /// <param name="value">Indicates the desired attenuation.</param>
        private void setAttenuation(int value)
        {
            string methodName = "::setAttenuation";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            // Validate the attenuation
            if (value > MaximumAttenuation || value < MinimumAttenuation)
            {
                throw new ArgumentException(className + methodName + ": Desired attenuation (" + value.ToString()
                    + ") is out of range: [" + MinimumAttenuation.ToString() + ", " + MaximumAttenuation.ToString()
                    + "]");
            }

            // Save the desired value for when muting
            if (mute == true)// Not allowing attenuation to be set when mute is enabled
            {
                // While muted, no attenuation command is sent. The value is only stored, and
                // volumePercentage is recomputed against MaximumAttenuation so that unmuting can
                // replay it. With attenuation 40 and a maximum of 85, 40 * 100 / 85 = 47.06, which
                // rounds to 47.
                attenuation = value;
                double percentage = (double)attenuation * 100 / MaximumAttenuation;
                volumePercentage = (int)(percentage + 0.5);
                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();
                return;
            }

            try
            {
                // The device is sent the distance below ATTENUATION_MAXIMUM as a negated byte, so
                // 85 becomes 100 - 85 = 15, then -15, which wraps to 241 (0xF1). A value of 100
                // gives 0 and a value of 0 gives -100, which wraps to 156. The unchecked cast
                // keeps this wrap from throwing.
                int theValue = ATTENUATION_MAXIMUM - value;

                // Calculate the desired value
                byte desiredAttenuation = (byte)(theValue * -1);

                // Build and transmit the command to the audio amplifier.
                SetAttenuationRequest samCommandRequest = new SetAttenuationRequest(desiredAttenuation);
                AddCommandToTransmitQueue(samCommandRequest);
            }
            catch(Exception error)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught, className
                    + methodName + ": Exception caught - " + error.Message);
            }
        } // End setAttenuation()

        /// <summary>
        /// Sets the Volume percentage.
        /// </summary>
        /// <param name="value">Indicates the desired volume percentage.</param>
        private void setVolumePercentage(int value)
        {
            string methodName = "::setVolumePercentage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            // Validate the volume percentage
            if (value > AudioAmplifierDevice.VOLUME_PERCENTAGE_MAXIMUM || value < AudioAmplifierDevice.VOLUME_PERCENTAGE_MINIMUM)
            {
                throw new ArgumentException(className + methodName + ": Desired volume percentage (" + value.ToString()
                    + ") is out of range: [" + AudioAmplifierDevice.VOLUME_PERCENTAGE_MINIMUM.ToString() + ", "
                    + AudioAmplifierDevice.VOLUME_PERCENTAGE_MAXIMUM.ToString() + "]");
            }

            // Save the desired value for when muting
            volumePercentage = value;
            
            // set the attenuation
            {
                // Scales the percentage into the 0 to MaximumAttenuation range and rounds half up.
                // With a maximum of 85, 50% gives 42.5, which becomes 43, and 100% gives 85.
                // Setting through the Attenuation property means an unchanged result sends
                // nothing.
                double a = (double)volumePercentage * MaximumAttenuation / VOLUME_PERCENTAGE_MAXIMUM;
                Attenuation = (int)(a + 0.5);	
            }
            
        } // End setVolumePercentage()



        /// <summary>
        /// Used to parse a status message into the proper parameters.
        /// </summary>
        /// <param name="statusResponse">Represents the get status request response for this amplifier.</param>
        private void parseStatusResponse(GetStatusRequestResponse statusResponse)
        {
            string methodName = "::parseStatusResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebugFlags.FaultVerboseTrace, className + methodName);

            // When Mute, we do not want to update the current attenuation & volume percentage 
            //  mute status from the status response of the Audio Amplifier.
            if (mute == false)
            {
                attenuation = statusResponse.Attenuation;

                // The reported value is clamped into 0 to 100 before the percentage is derived.
                if (attenuation < ATTENUATION_MINIMUM)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught,
                        className + methodName + ": attenuation < ATTENUATION_MINIMUM: " + attenuation.ToString());
                    attenuation = 0;
                }
                if (attenuation > ATTENUATION_MAXIMUM)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)DebugFlags.FaultExceptionCaught,
                        className + methodName + ": attenuation > ATTENUATION_MAXIMUM: " + attenuation.ToString());
                    attenuation = 100;
                }
                // The percentage is relative to MaximumAttenuation, not to 100. When that maximum
                // is below 100, an attenuation above it yields more than 100%, for example 100 *
                // 100 / 85 = 117.6, which rounds to 118.
                double percentage = (double)Attenuation * 100 / MaximumAttenuation;
                volumePercentage = (int)(percentage + 0.5);
            }

            Temperature = statusResponse.Temperature;
            FiveVolt = statusResponse.FiveVolt;
            TwelveVolt = statusResponse.TwelveVolt;
            FortyEightVolt = statusResponse.FortyEightVolt;
            StatusBits = "0x" + statusResponse.StatusBits.ToString("X02");         
            // mute is overwritten from the device only after the guarded block above, so that
            // block sees the mute state from before this response.
            mute = statusResponse.Mute;
            Gpio4 = statusResponse.Gpio4;
            Gpio5 = statusResponse.Gpio5;
            PropertyChanged = true;
        } // End parseStatusResponse()

        #endregion
    } // End AudioAmplifierDevice class
} // End AudioAmplifierLibrary.Devices Namespace

namespace AudioStreamerLibrary.AudioIo
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using NAudio.Wave;

    /// <summary>
    /// Encapsulates microphone properties visible to client code.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MicrophoneProperties
    {
        #region Constants

        /// <summary>
        /// Class nane used for debug print statements and logging.
        /// </summary>
        private const string className = "MicrophoneProperties";

        /// <summary>
        /// <see cref="CompressionTypesSupportedType"/> used by default for the audio input device
        /// if not otherwise specified.
        /// </summary>
        private const CompressionTypesSupportedType DEFAULT_AUDIO_INPUT_DEVICE_COMPRESSION_TYPE = CompressionTypesSupportedType.PCM;

        /// <summary>
        /// <see cref="SampleRatesSupportedType"/> used by default for the audio input device
        /// if not otherwise specified.
        /// </summary>
        private const SampleRatesSupportedType DEFAULT_AUDIO_INPUT_DEVICE_SAMPLE_RATE = SampleRatesSupportedType.twentyfourK;

        /// <summary>
        /// Default microphone channel count.
        /// </summary>
        private const int MICROPHONE_DEFAULT_CHANNEL_COUNT = 1;

        /// <summary>
        /// Default device number prefix (prepended when creating descriptions for devices 
        /// for display in combo boxes).
        /// </summary>
        public const string DEFAULT_DEVICE_NUMBER_PREFIX = "Device ";

        /// <summary>
        /// Default device description delimiter (inserted between device number and product name 
        /// when creating descriptions for devices for display in combo boxes).
        /// </summary>
        public const string DEFAULT_DEVICE_DESCRIPTION_DELIMITER = ": ";

        #endregion

        #region Member Variables

        /// <summary>
        /// Sample rate.
        /// </summary>
        private SampleRatesSupportedType _sampleRate;

        #endregion

        #region Events

        /// <summary>
        /// This event is raised when a property changes.
        /// </summary>
        public event EventHandler PropertyChangedEvent;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the <see cref="CompressionTypesSupportedType"/> of this device.
        /// </summary>
        public CompressionTypesSupportedType CompressionType { get; private set; }

        /// <summary>
        /// Gets the <see cref="SampleRatesSupportedType"/> of this device.
        /// </summary>
        public SampleRatesSupportedType SampleRate
        {
            get
            {
                return _sampleRate;
            }
            private set
            {
                if (_sampleRate != value)
                {
                    setSampleRate(value);
                }
            }
        }

        /// <summary>
        /// Gets the device number (corresponds to the index returned by WaveIn.DeviceCount, except in the case
        /// that no device is selected, in which case this value is -1).
        /// </summary>
        public int DeviceNumber { get; private set; }

        /// <summary>
        /// Gets the product name.
        /// </summary>
        public string ProductName { get; private set; }

        /// <summary>
        /// Gets the individual sample rates (<see cref="SampleRatesSupportedType"/>) 
        /// that are supported by the device for unique <see cref="CompressionTypesSupportedType"/>.
        /// </summary>
        public List<SampleRatesSupportedType[]> CompressionTypeSampleRates { get; private set; }

        /// <summary>
        /// Gets the channel count.
        /// </summary>
        public int ChannelCount { get; private set; }

        /// <summary>
        /// Gets the <see cref="WaveFormat"/> of the device.
        /// </summary>
        public WaveFormat WaveFormat { get; private set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        public MicrophoneProperties()
        {
            const string methodName = MicrophoneProperties.className + "::MicrophoneProperties()";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            initializeProperties();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="deviceNumber">Initialization for <see cref="DeviceNumber"/>.</param>
        /// <param name="productName">Initialization for <see cref="ProductName"/>.</param>
        /// <param name="channels">Initialization for <see cref="ChannelCount"/>.</param>
        public MicrophoneProperties(int deviceNumber, string productName, int channels)
        {
            const string methodName = MicrophoneProperties.className + "::MicrophoneProperties(int, String, int)";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            initializeProperties();

            DeviceNumber = deviceNumber;
            ProductName = productName;
            // A count below 1 is raised to the default. For example, 0 or -2 becomes 1, while 2 is
            // kept as given.
            if (channels < MICROPHONE_DEFAULT_CHANNEL_COUNT)
            {
                ChannelCount = MICROPHONE_DEFAULT_CHANNEL_COUNT;
            }
            else
            {
                ChannelCount = channels;
            }
        }

        /// <summary>
        /// Updates the audio input device properties.  The sample rate is automatically 
        /// changed to 24k.
        /// </summary>
        /// <param name="compressionType"><see cref="CompressionTypesSupportedType"/></param>
        public void UpdateProperties(CompressionTypesSupportedType compressionType)
        {
            const string methodName = MicrophoneProperties.className + "::UpdateProperties(CompressionTypesSupportedType)";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            if (CompressionType == compressionType)
            {
                return;
            }


            CompressionType = compressionType;
            // The compression type must be set before the sample rate, because the sample rate
            // setter checks the new rate against the rate list of the current compression type.
            // 24k appears in all three rate lists, so this rate is accepted for any of them.
            SampleRate = SampleRatesSupportedType.twentyfourK;
            // The wave format is rebuilt only after both fields are set, since it reads
            // CompressionType, SampleRate and the ChannelCount that setSampleRate derives.
            initializeWaveFormat();
            // Handlers always receive null event arguments, so they have to read the new values
            // back from this instance.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Updates the audio input device properties.  The compression type remains the same.
        /// </summary>
        /// <param name="sampleRate"><see cref="SampleRatesSupportedType"/></param>
        public void UpdateProperties(SampleRatesSupportedType sampleRate)
        {
            const string methodName = MicrophoneProperties.className + "::UpdateProperties(SampleRatesSupportedType)";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            // Returning early here means an unchanged rate raises no event and does not rebuild
            // the wave format.
            if (SampleRate == sampleRate)
            {
                return;
            }

            SampleRate = sampleRate;
            initializeWaveFormat();
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Updates the audio input device properties.
        /// </summary>
        /// <param name="compressionType"><see cref="CompressionTypesSupportedType"/></param>
        /// <param name="sampleRate"><see cref="SampleRatesSupportedType"/></param>
        public void UpdateProperties(CompressionTypesSupportedType compressionType, SampleRatesSupportedType sampleRate)
        {
            const string methodName = MicrophoneProperties.className + "::UpdateProperties(CompressionTypesSupportedType)";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            // The event and the rebuild happen only when at least one of the two values differs.
            if (CompressionType == compressionType 
                && SampleRate == sampleRate)
            {
                return;
            }

            // The compression type comes first, so the sample rate is validated against the new
            // type's rate list and not the old one's.
            CompressionType = compressionType;
            SampleRate = sampleRate;
            initializeWaveFormat();
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Creates a description of a device (for display in combo boxes).
        /// </summary>
        public override string ToString()
        {
            const string methodName = MicrophoneProperties.className + "::ToString";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            // With device number 2 and product name "Mic", this gives "Device 2: Mic". A device
            // that was never set gives "Device -1: ".
            return string.Format("{0}{1}{2}{3}", DEFAULT_DEVICE_NUMBER_PREFIX, DeviceNumber, DEFAULT_DEVICE_DESCRIPTION_DELIMITER,
            ProductName);
        }

        /// <summary>
        /// Overrides base implementation.  
        /// </summary>
        /// <param name="obj">Object against which this instance is compared.</param>
        public override bool Equals(object obj)
        {
            const string methodName = MicrophoneProperties.className + "::Equals";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            if (obj == null)
            {
                return false;
            }

            // If parameter cannot be cast to MicrophoneProperties, return false.
            MicrophoneProperties mic = obj as MicrophoneProperties;
            if (mic == null)
            {
                return false;
            }

            // Both Equals overloads compare the same fields through equals(). WaveFormat and the
            // rate lists take no part in the comparison.
            return equals(this, mic);
        }

        /// <summary>
        /// Compares two instances of this class.
        /// </summary>
        /// <param name="value">Value in comparison.</param>
        public virtual bool Equals(MicrophoneProperties value)
        {
            const string methodName = MicrophoneProperties.className + "::Equals";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            if (value == null)
            {
                return false;
            }

            MicrophoneProperties mic = value;
            if (mic == null)
            {
                return false;
            }

            return equals(this, mic);
        }

        /// <summary>
        /// Overrides base implementation.
        /// </summary>
        public override int GetHashCode()
        {
            const string methodName = MicrophoneProperties.className + "::GetHashCode";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            unchecked
            {
                int hash = 17;
                hash = hash * 31 + ChannelCount;
                hash = hash * 31 + (int)CompressionType;
                hash = hash * 31 + DeviceNumber;
                hash = hash * 31 + (ProductName == null ? 0 : ProductName.GetHashCode());
                hash = hash * 31 + (int)SampleRate;
                return hash;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Raises the <see cref="PropertyChangedEvent"/> event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnPropertyChanged(EventArgs e)
        {
            const string methodName = MicrophoneProperties.className + "::OnPropertyChanged";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            // Raise a notify property changed event.
            if (PropertyChangedEvent != null)
            {
                PropertyChangedEvent(this, e);
            }
        }

        /// <summary>
        /// Initializes member variables to a meaningful default state.
        /// </summary>
        private void initializeProperties()
        {
            const string methodName = MicrophoneProperties.className + "::initializeProperties";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            // These should contain the values for the sample rates of 8, 24, and 44.1 that the physical device is 
            // capable of sampling (for their corresponding compression type).
            CompressionTypeSampleRates = new List<SampleRatesSupportedType[]>();

            // G.711
            SampleRatesSupportedType[] muLawSampleRates = new SampleRatesSupportedType[]
            { 
                SampleRatesSupportedType.eightK,
                SampleRatesSupportedType.twentyfourK,
            };

            // a-law
            SampleRatesSupportedType[] aLawSampleRates = new SampleRatesSupportedType[]
            { 
                SampleRatesSupportedType.eightK,
                SampleRatesSupportedType.twentyfourK,
            };

            // PCM
            SampleRatesSupportedType[] pcmSampleRates = new SampleRatesSupportedType[]
            { 
                SampleRatesSupportedType.twentyfourK,
                SampleRatesSupportedType.fortyfourK,
                SampleRatesSupportedType.fortyeightK,
            };

            // The order of these entries is a rule. setSampleRate indexes this list by the integer
            // value of CompressionType, so each entry's position must equal the enum value of its
            // compression type. An enum value of 3 or more would make the list indexer throw
            // ArgumentOutOfRangeException.
            CompressionTypeSampleRates.Add(muLawSampleRates);
            CompressionTypeSampleRates.Add(aLawSampleRates);
            CompressionTypeSampleRates.Add(pcmSampleRates);

            // No standard way to indicate an invalid device number / product name.
            DeviceNumber = -1;
            ProductName = string.Empty;
            // The defaults go through UpdateProperties so that ChannelCount and WaveFormat are
            // derived the same way as on any later change.
            UpdateProperties(DEFAULT_AUDIO_INPUT_DEVICE_COMPRESSION_TYPE, DEFAULT_AUDIO_INPUT_DEVICE_SAMPLE_RATE);
        }

        /// <summary>
        /// Performs initialization of the <see cref="WaveFormat"/>.
        /// </summary>
        private void initializeWaveFormat()
        {
            const string methodName = MicrophoneProperties.className + "::initializeWaveFormat";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            switch (CompressionType)
            {
                case CompressionTypesSupportedType.a_law:
                    // The enum value is passed as the rate in Hz, so every
                    // SampleRatesSupportedType member must have its sample rate as its integer
                    // value.
                    WaveFormat = WaveFormat.CreateALawFormat((int)SampleRate, ChannelCount);
                    break;
                case CompressionTypesSupportedType.μ_law:
                    WaveFormat = WaveFormat.CreateMuLawFormat((int)SampleRate, ChannelCount);
                    break;
                case CompressionTypesSupportedType.PCM:
                    WaveFormat = new WaveFormat((int)SampleRate, ChannelCount);
                    break;
                default:
                    string errorMsg = "Unknown compression type: " + CompressionType.ToString();
                    CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Error, (int)CommonLibrary.EventLoggerEventId.MISC_ERRORS, methodName + MicrophoneProperties.DEFAULT_DEVICE_DESCRIPTION_DELIMITER +
                        errorMsg);
                    WaveFormat = null;
                    // WaveFormat is cleared before the throw, so a caller that catches this
                    // exception does not see a format left over from the previous compression
                    // type.
                    throw new NotSupportedException(errorMsg);
            }
        }

        /// <summary>
        /// Sets the sample rate, performing a sanity check on the parameter.  Also sets the channel count.
        /// </summary>
        /// <param name="value">New value.</param>
        private void setSampleRate(SampleRatesSupportedType value)
        {
            const string methodName = MicrophoneProperties.className + "::setSampleRate";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            // Only rates listed for the current compression type are accepted. Any other rate
            // leaves _sampleRate and ChannelCount unchanged and throws.
            foreach (SampleRatesSupportedType sampleRate in CompressionTypeSampleRates[(int)CompressionType])
            {
                if (sampleRate == value)
                {
                    _sampleRate = value;
                    // The channel count follows from the rate alone: 8k and 24k give 1 channel and
                    // every other accepted rate gives 2. This overrides any count passed to the
                    // constructor.
                    if (value == SampleRatesSupportedType.eightK
                        || value == SampleRatesSupportedType.twentyfourK)
                    {
                        // Voice sampled at 8 kHz and voice sampled at 24 kHz are IXLENIA-proprietary 
                        // escentially mono formats.
                        ChannelCount = 1;
                    }
                    else
                    {
                        // High-fidelity.
                        ChannelCount = 2;
                    }
                    return;
                }
            }

            // Sample rate not found.
            {
                string errorMsg = "sample rate not supported: " + value.ToString();
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Warning, (int)CommonLibrary.EventLoggerEventId.MISC_WARNINGS, methodName +
                    MicrophoneProperties.DEFAULT_DEVICE_DESCRIPTION_DELIMITER + errorMsg);
                throw new ArgumentOutOfRangeException(errorMsg);
            }
        }

        /// <summary>
        /// Compares two instances of this class.
        /// </summary>
        /// <param name="a">Value of the class being compared to (since this is also a public method, we
        /// can't conditionally compile TRACE messages.</param>
        /// <param name="b">Value in comparison.</param>
        private bool equals(MicrophoneProperties a, MicrophoneProperties b)
        {
            const string methodName = MicrophoneProperties.className + "::equals";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.EventLoggerEventId.FUNCTION_ENTER, methodName);

            // Any single differing field makes the instances unequal, and the order of these
            // checks does not change the result.
            if (a.ChannelCount != b.ChannelCount)
            {
                return false;
            }
            else if (a.CompressionType != b.CompressionType)
            {
                return false;
            }
            else if (a.DeviceNumber != b.DeviceNumber)
            {
                return false;
            }
            else if (a.ProductName != b.ProductName)
            {
                return false;
            }
            else if (a.SampleRate != b.SampleRate)
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}

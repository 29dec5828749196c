/*
 * Captures microphone audio through NAudio WaveIn and serves it to the base AudioInputStream frame
 * reader from a small ring of fixed-size byte buffers, optionally converting 16-bit PCM to
 * decimated μ-law on the way in. Setup picks an RTP payload from the acquired device's compression
 * type and sample rate, which fixes FrameSize, BlockAlign and the ring buffer size, then builds a
 * WaveIn whose callback length matches one buffer. Open resets the ring and starts recording; each
 * DataAvailable callback goes through Write, which fills the buffer at inputBufferIndex and
 * advances it. ReadAudioFrame, under lock(this), reads InputStream and at its end switches to the
 * buffer behind the writer. A MicrophoneDeviceManager change closes the stream, rebuilds payload,
 * WaveIn and buffer size, and reopens it if it was recording.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

using NAudio;
using NAudio.Wave;

using CommonLibrary;

namespace AudioStreamerLibrary.AudioIo
{
    internal class AudioInputMicrophoneStream : AudioInputStream
    {
        private const string className = "AudioInputMicrophoneStream";

        public const CompressionTypesSupportedType DEFAULT_COMPRESSION_TYPE = CompressionTypesSupportedType.PCM;
        public const SampleRatesSupportedType DEFAULT_SAMPLE_RATE = SampleRatesSupportedType.fortyeightK;

        /// <summary>
        /// Milliseconds of playback, compared in ReadAudioFrame against frameCount * FrameDuration;
        /// Reset applies it only when companding is off and sets PrepareTime to 0 otherwise.
        /// </summary>
        private const int DEFAULT_PREPARE_TIME = 500;
        /// <summary>
        /// Ring size, also passed to WaveIn.NumberOfBuffers; with 3 the writer and reader indices
        /// cycle 0, 1, 2.
        /// </summary>
        private const int DEFAULT_INPUT_BUFFER_COUNT = 3;

        private const string DEFAULT_AUDIO_INPUT_DEVICE = "Microphone";

        // Segment end table for G.711 companding
        private static short[] seg_end = {
            0xFF, 0x1FF, 0x3FF, 0x7FF, 0xFFF, 0x1FFF, 0x3FFF, 0x7FFF
        };

        #region private fields

        /// <summary>
        /// Set through CompandingEnabled so the payload is recomputed; InitializeProperties writes
        /// the field directly to start from false without triggering that.
        /// </summary>
        private bool compandingEnabled;

        /// <summary>
        /// Write position inside the current ring buffer, used only on the compand path; it carries
        /// over between callbacks, so one buffer may be filled by several callbacks, and returns to
        /// 0 when a buffer completes or on Reset.
        /// </summary>
        private int inputBufferDataIndex;
        /// <summary>
        /// Frames read since Reset; multiplied by FrameDuration it gives the playback time that
        /// ReadAudioFrame compares with PrepareTime.
        /// </summary>
        private int frameCount;

        private MicrophoneDeviceManager microphoneManager;

        #region buffer fields
        /// <summary>
        /// Bytes per ring buffer, FrameSize * BlockAlign, recomputed on each payload change; it
        /// also sizes WaveIn.BufferMilliseconds so one callback roughly fills one buffer.
        /// </summary>
        private int inputBufferSize;
        private int inputBufferCount;
        /// <summary>
        /// Parallel to inputBuffer: each MemoryStream wraps the array at the same index without
        /// copying, so bytes Write puts in the array are what the reader sees through the stream.
        /// The list is null before the first Reset and after Close, which Write, ReadAudioFrame and
        /// Close check.
        /// </summary>
        private List<MemoryStream> inputBufferStream;
        private List<byte[]> inputBuffer;

        /// <summary>
        /// Backing fields for the wrapping inputBufferIndex and outputBufferIndex properties;
        /// assign through the properties so the values stay within 0..inputBufferCount-1.
        /// </summary>
        private int currentInputIndex;
        private int currentOutputIndex;

        private Stopwatch stopWatch;

        /// <summary>
        /// Zero-filled buffer the reader plays from after Reset when companding is off;
        /// dataPrepared records whether ReadAudioFrame has already moved from it onto the ring.
        /// </summary>
        private byte[] prepareBuffer;
        private bool dataPrepared;
        #endregion buffer fields

        #region NAudio WaveIn fields

        private WaveIn waveIn;
        /// <summary>
        /// Delegates are kept in fields so waveInDispose and Dispose can unsubscribe the very
        /// instances that were subscribed.
        /// </summary>
        private EventHandler<WaveInEventArgs> waveInDataAvailableEventHandler;
        private EventHandler<StoppedEventArgs> waveInRecordingStoppedEventHandler;
        private EventHandler microphoneManagerPropertyChangedEventHandler;

        #endregion NAudio WaveIn fields

        #endregion private fields

        #region public properties

        /// <summary>
        /// The setter acts only on a change and re-runs initializeRtpPayload, which forces μ_law
        /// when true and otherwise maps the device format; WaveIn sizing picks this up on the next
        /// Open, which rebuilds WaveIn.
        /// </summary>
        public bool CompandingEnabled
        {
            get {
                return compandingEnabled;
            }
            set {
                if (compandingEnabled != value) {
                    compandingEnabled = value;
                    initializeRtpPayload();
                }
            }
        }

        /// <summary>
        /// The setter does nothing when the value is equal; otherwise setRtpPayload applies the
        /// frame settings and initializeBufferSize recomputes inputBufferSize. An unsupported value
        /// throws inside setRtpPayload before base.RtpPayload changes.
        /// </summary>
        public override RtpPayloadType RtpPayload
        {
            get {
                return base.RtpPayload;
            }
            set {
                if (base.RtpPayload != value) {
                    setRtpPayload(value);
                    initializeBufferSize();
                }
            }
        }
        /// <summary>
        /// Read by initializeBuffers and waveInInitialize, so a new value takes effect at the next
        /// Reset or Open; the next payload change overwrites it with FrameSize * BlockAlign.
        /// </summary>
        public int InputBufferSize
        {
            get {
                return inputBufferSize;
            }
            set {
                if (inputBufferSize != value) {
                    inputBufferSize = value;
                }
            }
        }
        /// <summary>
        /// Also the wrap bound for both ring indices, and read by initializeBuffers and
        /// waveInInitialize, so a new count takes effect on the next Open.
        /// </summary>
        public int InputBufferCount
        {
            get {
                return inputBufferCount;
            }
            set {
                if (inputBufferCount != value) {
                    inputBufferCount = value;
                }
            }
        }
        /// <summary>
        /// Set true in Open after StartRecording, and false in stopRecording and when WaveIn
        /// reports the recording stopped.
        /// </summary>
        public bool IsRecording { get; private set; }

        /// <summary>
        /// Writes wrap instead of failing: with inputBufferCount 3, setting 3 gives 0 and setting
        /// -1 gives 2.
        /// </summary>
        private int inputBufferIndex
        {
            get {
                return currentInputIndex;
            }
            set {
                currentInputIndex = value;
                if (currentInputIndex >= inputBufferCount) {
                    currentInputIndex = 0;
                }
                else if (currentInputIndex < 0) {
                    currentInputIndex = inputBufferCount - 1;
                }
            }
        }
        /// <summary>
        /// Same wrapping as inputBufferIndex, for the buffer the reader takes next.
        /// </summary>
        private int outputBufferIndex
        {
            get {
                return currentOutputIndex;
            }
            set {
                currentOutputIndex = value;
                if (currentOutputIndex >= inputBufferCount) {
                    currentOutputIndex = 0;
                }
                else if (currentOutputIndex < 0) {
                    currentOutputIndex = inputBufferCount - 1;
                }
            }
        }

        /// <summary>
        /// Public so callers may change it, but Reset overwrites it with 0 or DEFAULT_PREPARE_TIME.
        /// </summary>
        public int PrepareTime { get; set; }
        #endregion public properties

        #region public methods

        /// <summary>
        /// Only traces; the stream's state is set up in InitializeProperties, not here.
        /// </summary>
        public AudioInputMicrophoneStream()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + "::AudioInputMicrophoneStream()");
        }
        /// <summary>
        /// Starts capture: without an acquired microphone it closes and returns; otherwise it
        /// resets the ring, rebuilds WaveIn, sets the notification count and starts recording. Any
        /// exception is logged and followed by Close, so the call itself does not throw.
        /// </summary>
        public override void Open()
        {
            const string methodName = "::Open";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            try {
                if (microphoneManager == null ||
                    microphoneManager.MicrophoneAcquired == null) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning,
                        Debugging.TracingEnum.INTERNAL_ERROR,
                        className + methodName +
                        ": MicrophoneAcquired == null");
                    Close();
                    return;
                }
                // Reset runs before waveInInitialize so the ring is allocated at the current
                // inputBufferSize; WaveIn is rebuilt on every Open because a finished recording
                // disposes the previous instance.
                stopWatch.Reset();
                stopWatch.Start();
                Reset();

                waveInInitialize();

                if (CompandingEnabled) {
                    // Set the SampleAggregator to notify every 250 ms
                    // based on 8kHz sample rate.
                    SampleAggregator.NotificationCount = 2000;
                }
                else {
                    // Set the SampleAggregator to notify every 250 ms
                    // based on the input stream sample rate.
                    int notifyCount = (int)microphoneManager.MicrophoneAcquired.SampleRate / 4;

                    // Dividing by the channel count makes the count per frame rather than per
                    // interleaved sample; a rate value of 48000 with 2 channels gives 12000 / 2 =
                    // 6000.
                    notifyCount /= microphoneManager.MicrophoneAcquired.ChannelCount;
                    SampleAggregator.NotificationCount = notifyCount;
                }
                // From here WaveIn delivers captured bytes to waveIn_DataAvailable, which writes
                // them into the ring.
                waveIn.StartRecording();
                IsRecording = true;

                // Placeholders keep the trace message buildable when no device details are
                // available.
                string microphoneSettings = "unknown";
                string microphoneCompression = "unknown";
                string microphoneSampleRate = "unknown";
                string microphoneChannelCount = "unknown";

                if (microphoneManager != null &&
                    microphoneManager.MicrophoneAcquired != null) {
                    microphoneSettings = microphoneManager.MicrophoneAcquired.DeviceNumber.ToString() +
                        ") " + microphoneManager.MicrophoneAcquired.ToString();
                    microphoneCompression = microphoneManager.MicrophoneAcquired.CompressionType.ToString();
                    microphoneSampleRate = ((int)microphoneManager.MicrophoneAcquired.SampleRate).ToString();
                    microphoneChannelCount = microphoneManager.MicrophoneAcquired.ChannelCount.ToString();
                }
                string message = ": RtpPayload: " + this.RtpPayload.ToString() +
                    ", Microphone settings: (" + microphoneSettings +
                    ", Compression: " + microphoneCompression +
                    ", Sample rate: " + microphoneSampleRate +
                    ", Channels: " + microphoneChannelCount +
                    ", FrameSize: " + this.FrameSize.ToString() +
                    ", BlockAlign: " + this.BlockAlign.ToString() +
                    ", RtpTimeStamp: " + this.RtpTimeStamp.ToString() +
                    ", FramePosition: " + this.FramePosition.ToString() +
                    ", AudioFramesSent: " + this.AudioFramesSent.ToString();
                Debugging.TRACE_EVENT(TraceEventType.Start,
                    Debugging.TracingEnum.START,
                    className + methodName + message);
            }
            catch (Exception e) {
                Debugging.TRACE_EVENT(TraceEventType.Error,
                    Debugging.TracingEnum.EXCEPTION,
                    className + methodName + ": " + e.ToString());
                // Closing on failure stops any recording that did start and releases the ring
                // streams.
                Close();
            }
        }
        /// <summary>
        /// Stops recording and closes the ring streams; the stream can later be reopened with Open,
        /// which allocates a new ring.
        /// </summary>
        public override void Close()
        {
            const string methodName = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            // A null list means Close already ran or Reset never did, which makes repeated Close
            // calls return here without tracing or stopping anything.
            if (inputBufferStream == null) {
                return;
            }
            string microphoneSettings = "unknown";
            string microphoneCompression = "unknown";
            string microphoneSampleRate = "unknown";
            string microphoneChannelCount = "unknown";

            if (microphoneManager != null &&
                microphoneManager.MicrophoneAcquired != null) {
                microphoneSettings = microphoneManager.MicrophoneAcquired.DeviceNumber.ToString() +
                    ") " + microphoneManager.MicrophoneAcquired.ToString();
                microphoneCompression = microphoneManager.MicrophoneAcquired.CompressionType.ToString();
                microphoneSampleRate = ((int)microphoneManager.MicrophoneAcquired.SampleRate).ToString();
                microphoneChannelCount = microphoneManager.MicrophoneAcquired.ChannelCount.ToString();
            }
            string message = ": RtpPayload: " + this.RtpPayload.ToString() +
                ", Microphone settings: (" + microphoneSettings +
                ", Compression: " + microphoneCompression +
                ", Sample rate: " + microphoneSampleRate +
                ", Channels: " + microphoneChannelCount +
                ", FrameSize: " + this.FrameSize.ToString() +
                ", BlockAlign: " + this.BlockAlign.ToString() +
                ", RtpTimeStamp: " + this.RtpTimeStamp.ToString() +
                ", FramePosition: " + this.FramePosition.ToString() +
                ", AudioFramesSent: " + this.AudioFramesSent.ToString();
            Debugging.TRACE_EVENT(TraceEventType.Stop,
                Debugging.TracingEnum.STOP,
                className + methodName + message);

            // Recording is stopped before the streams are closed; after the list is nulled, Write
            // and ReadAudioFrame take their null-list branches.
            stopRecording();

            if (inputBufferStream != null) {
                for (int i = 0; i < inputBufferStream.Count; i++) {
                    inputBufferStream[i].Close();
                    inputBufferStream[i] = null;
                }
                inputBufferStream = null;
            }
        }

        /// <summary>
        /// Rewinds all read and write state: frame count, both ring indices, fresh zero-filled
        /// buffers, the data index and the prepare flag, then the base state last.
        /// </summary>
        public override void Reset()
        {
            const string methodName = "::Reset";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            frameCount = 0;
            // The indices are set before initializeBuffers, which does not touch them;
            // outputBufferIndex starts at inputBufferCount - 1, 2 for a ring of 3, unless the
            // compand path below moves it.
            inputBufferIndex = 0;
            outputBufferIndex = inputBufferCount - 1;

            initializeBuffers();

            inputBufferDataIndex = 0;

            if (CompandingEnabled) {
                // With companding the reader starts directly on ring buffer 0 with no prepare
                // delay, and ReadAudioFrame returns nothing until DataReady is set.
                outputBufferIndex = 0;
                this.InputStream = inputBufferStream[outputBufferIndex];
                PrepareTime = 0;
            }
            else {
                // Without companding the reader first plays the zero-filled prepareBuffer, wrapped
                // in a new MemoryStream, for about PrepareTime milliseconds while the ring fills.
                this.InputStream = new MemoryStream(prepareBuffer);
                PrepareTime = DEFAULT_PREPARE_TIME;
            }
            dataPrepared = false;
            base.Reset();
        }
        /// <summary>
        /// After the base cleanup, unsubscribes from the manager's PropertyChanged and drops the
        /// manager reference, so later device changes no longer reach this instance.
        /// </summary>
        public override void Dispose()
        {
            const string methodName = "::Dispose";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            base.Dispose();

            if (microphoneManager != null &&
                microphoneManagerPropertyChangedEventHandler != null) {
                microphoneManager.PropertyChanged -= microphoneManagerPropertyChangedEventHandler;
                microphoneManager = null;
                microphoneManagerPropertyChangedEventHandler = null;
            }
        }
        /// <summary>
        /// Reads one frame from InputStream through the base reader under lock(this), counting
        /// frames; exceptions are logged and swallowed. Whenever the current stream is exhausted it
        /// is rewound, and once data is ready and playback time exceeds PrepareTime, the reader
        /// moves to the next ring buffer.
        /// </summary>
        public override void ReadAudioFrame(byte[] buffer, int offset)
        {
            const string methodName = "::ReadAudioFrame";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            lock (this) {
                try {
                    if (CompandingEnabled && !DataReady) {
                        // A zero ReadLength reports that nothing was read this call; frameCount is
                        // left unchanged.
                        this.ReadLength = 0;
                        return;
                    }
                    
                    base.ReadAudioFrame(buffer, offset);

                    frameCount++;

                    // Only the end of the current stream triggers a switch, so a buffer is always
                    // read to its end before the reader moves on; until a switch happens the same
                    // stream replays from its start.
                    if (this.InputStream.Position >= this.InputStream.Length) {
                        this.InputStream.Seek(0, SeekOrigin.Begin);

                        double frameTime;
                        // With PCM16bitBigEndianStereo48kHz, FrameDuration is 6.25 ms, so 80
                        // frames give 500 ms, which is not greater than 500, and the switch
                        // happens at the end of the stream once 81 or more frames have been read.
                        frameTime = frameCount * FrameDuration;
                        if (DataReady && (int)frameTime > PrepareTime) {
                            if (!dataPrepared) {
                                // On the first switch the reader goes to the buffer just behind
                                // the writer, the most recently completed one; with the writer at
                                // 0 in a ring of 3 that is 2.
                                dataPrepared = true;
                                int result = (inputBufferIndex - 1);
                                if (result < 0) {
                                    outputBufferIndex = inputBufferCount - 1;
                                }
                                else {
                                    outputBufferIndex = result;
                                }
                            }
                            else {
                                // After the first switch the reader advances one buffer per
                                // exhausted stream, without checking how far the writer has got.
                                outputBufferIndex++;
                            }
                            if (inputBufferStream == null) {
                                Debugging.TRACE_EVENT(TraceEventType.Warning,
                                    Debugging.TracingEnum.INTERNAL_ERROR,
                                    className + methodName +
                                    ": inputBufferStream == null");
                                return;
                            }
                            this.InputStream = inputBufferStream[outputBufferIndex];
                            this.InputStream.Seek(0, SeekOrigin.Begin);
                        }
                    }
                }
                catch (Exception e) {
                    Debugging.TRACE_EVENT(TraceEventType.Error,
                        Debugging.TracingEnum.EXCEPTION,
                        className + methodName +
                        ": " + e.ToString());
                }
            }
        }

        /// <summary>
        /// Stores one WaveIn callback's bytes in the ring. With companding, 16-bit samples are
        /// converted to μ-law, or bytes already in μ-law or a-law are copied, taking one sample
        /// every compandingIncrement bytes; without it, bytes are copied unchanged. Each completed
        /// buffer is rewound, the write index advances and DataReady is set.
        /// </summary>
        public void Write(byte[] buffer, int offset, int count)
        {
            const string methodName = "::Write";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            try {
                if (inputBufferStream == null) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning,
                        Debugging.TracingEnum.INTERNAL_ERROR,
                        className + methodName +
                        ": inputBufferStream == null");
                    return;
                }

                try {
                    if (CompandingEnabled) {
                        // Input bytes consumed per output sample; the base of 2 is one 16-bit
                        // sample, and each case below multiplies it by the decimation factor for
                        // that rate.
                        int compandingIncrement = 2;

                        bool compandNeeded = true;

                        if (CompandingEnabled) {
                            switch (microphoneManager.MicrophoneAcquired.CompressionType) {
                                case CompressionTypesSupportedType.PCM:
                                    switch (microphoneManager.MicrophoneAcquired.SampleRate) {
                                        case SampleRatesSupportedType.eightK:
                                            break;
                                        case SampleRatesSupportedType.twentyfourK:
                                            // 24 kHz steps 6 bytes, every third 16-bit sample,
                                            // which leaves 8000 samples per second for mono input.
                                            compandingIncrement *= 3;
                                            break;
                                        case SampleRatesSupportedType.fortyfourK:
                                            // Steps 24 bytes; for 16-bit stereo at 48 kHz that is
                                            // every sixth 4-byte frame, 8000 per second, and only
                                            // the first channel's sample is read.
                                            compandingIncrement *= 12;
                                            break;
                                        case SampleRatesSupportedType.fortyeightK:
                                            compandingIncrement *= 12;
                                            break;
                                        default:
                                            // Unknown rates are logged but not rejected; the loop
                                            // then runs with the increment unchanged at 2.
                                            Debugging.TRACE_EVENT(TraceEventType.Warning,
                                                Debugging.TracingEnum.INTERNAL_ERROR,
                                                className + methodName +
                                                ": Microphone format (" +
                                                microphoneManager.MicrophoneAcquired.ToString() +
                                                ") cannot be converted to μ-law 8kHz.");
                                            break;
                                    }
                                    break;
                                case CompressionTypesSupportedType.μ_law:
                                    // Input that is already μ-law or a-law is copied without
                                    // companding, one byte per sample, so the increment starts at
                                    // 1 and still decimates 24 kHz input to one sample in three.
                                    compandNeeded = false;
                                    compandingIncrement = 1;
                                    switch (microphoneManager.MicrophoneAcquired.SampleRate) {
                                        case SampleRatesSupportedType.eightK:
                                            break;
                                        case SampleRatesSupportedType.twentyfourK:
                                            compandingIncrement *= 3;
                                            break;
                                        default:
                                            Debugging.TRACE_EVENT(TraceEventType.Warning,
                                                Debugging.TracingEnum.INTERNAL_ERROR,
                                                className + methodName +
                                                ": Microphone format (" +
                                                microphoneManager.MicrophoneAcquired.ToString() +
                                                ") cannot be converted to μ-law 8kHz.");
                                            break;
                                    }
                                    break;
                                case CompressionTypesSupportedType.a_law:
                                    compandNeeded = false;
                                    compandingIncrement = 1;
                                    switch (microphoneManager.MicrophoneAcquired.SampleRate) {
                                        case SampleRatesSupportedType.eightK:
                                            break;
                                        case SampleRatesSupportedType.twentyfourK:
                                            compandingIncrement *= 3;
                                            break;
                                        default:
                                            Debugging.TRACE_EVENT(TraceEventType.Warning,
                                                Debugging.TracingEnum.INTERNAL_ERROR,
                                                className + methodName +
                                                ": Microphone format (" +
                                                microphoneManager.MicrophoneAcquired.ToString() +
                                                ") cannot be converted to μ-law 8kHz.");
                                            break;
                                    }
                                    break;
                            }
                        }
                        if (compandNeeded) {
                            for (int i = offset; i < count;) {
                                // Extract 16bit Little Endian from byte array and store to pcm_val
                                int byteIndex = i;
                                // Little-endian bytes 0x18 then 0xFC combine to 0xFC18, which as a
                                // short is -1000.
                                short pcm_val = (short)((buffer[byteIndex + 1] << 8) |
                                buffer[byteIndex]);

                                byte ulaw = linear2ulaw(pcm_val);

                                i += compandingIncrement;

                                // Save the μ-law value
                                inputBuffer[inputBufferIndex][inputBufferDataIndex++] = (byte)ulaw;

                                // When the buffer fills, its stream is rewound and the writer
                                // moves to the next buffer; the break discards the rest of this
                                // callback, and the next callback starts the next buffer at index
                                // 0.
                                if (inputBufferDataIndex >= inputBuffer[inputBufferIndex].Length) {
                                    inputBufferDataIndex = 0;

                                    inputBufferStream[inputBufferIndex].Seek(0, SeekOrigin.Begin);
                                    inputBufferIndex++;

                                    DataReady = true;
                                    break;
                                }
                            }
                        }
                        else {
                            // No companding needed
                            for (int i = offset; i < count; i += compandingIncrement) {
                                // Copies whole callbacks, each kept sample to the next position,
                                // so one decimated callback is expected to fit within
                                // inputBufferSize bytes. WaveIn BufferMilliseconds is sized from
                                // inputBufferSize for this reason.
                                inputBuffer[inputBufferIndex][(i - offset) / compandingIncrement] = buffer[i];
                            }
                            // Each callback fills one whole ring buffer on this path, so
                            // inputBufferDataIndex is not used.
                            inputBufferStream[inputBufferIndex].Seek(0, SeekOrigin.Begin);
                            inputBufferIndex++;
                            DataReady = true;
                        }
                    }
                    else {
                        // No companding desired
                        for (int i = offset; i < count; i++) {
                            // Bytes keep their callback positions, so a callback longer than
                            // inputBufferSize would overrun; WaveIn.BufferMilliseconds is sized
                            // from inputBufferSize to keep callbacks within one buffer.
                            inputBuffer[inputBufferIndex][i] = buffer[i];
                        }
                        // Every callback completes one buffer here, so the writer advances once
                        // per callback.
                        inputBufferStream[inputBufferIndex].Seek(0, SeekOrigin.Begin);
                        inputBufferIndex++;
                        DataReady = true;
                    }
                }
                catch (NullReferenceException e) {
                    Debugging.TRACE_EVENT(TraceEventType.Error,
                    Debugging.TracingEnum.EXCEPTION,
                    className + methodName +
                    ": Attempting to write to null inputBufferStream: " +
                    Environment.NewLine + e.ToString());
                }
            }
            catch (Exception e) {
                Debugging.TRACE_EVENT(TraceEventType.Error,
                Debugging.TracingEnum.EXCEPTION,
                className + methodName + ": " + e.ToString());
            }
        }

        public void PlayLastRecorded()
        {
            const string methodName = "::PlayLastRecorded";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            throw new NotSupportedException();
        }
        #endregion public methods

        #region protected methods

        /// <summary>
        /// Sets up defaults and wiring in dependency order: handler delegates, the manager
        /// subscription, ring count and prepare time, then the payload (which sets inputBufferSize
        /// through the RtpPayload setter), WaveIn, and the buffer size again. Without an acquired
        /// microphone the payload and WaveIn steps return early.
        /// </summary>
        protected override void InitializeProperties()
        {
            const string methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            base.InitializeProperties();

            compandingEnabled = false;

            waveInDataAvailableEventHandler = new EventHandler<WaveInEventArgs>(waveIn_DataAvailable);
            waveInRecordingStoppedEventHandler = new EventHandler<StoppedEventArgs>(waveIn_RecordingStopped);
            microphoneManagerPropertyChangedEventHandler =
                new EventHandler(microphoneManager_PropertyChanged);

            // A single shared manager instance; its PropertyChanged drives
            // microphoneManager_PropertyChanged, which rebuilds this stream when the device
            // changes.
            microphoneManager = MicrophoneDeviceManager.Instance;
            if(microphoneManager != null) {
                microphoneManager.PropertyChanged += microphoneManagerPropertyChangedEventHandler;
            }

            stopWatch = new Stopwatch();

            inputBufferCount = DEFAULT_INPUT_BUFFER_COUNT;
            PrepareTime = DEFAULT_PREPARE_TIME;

            IsRecording = false;

            initializeRtpPayload();

            waveInInitialize();
            initializeBufferSize();
        }
        #endregion protected methods

        #region private methods

        /// <summary>
        /// Maps a payload to FrameSize, BlockAlign and AverageBytesPerSecond, derives FrameDuration
        /// and RtpTimeStampDelta from them, and stores the payload in the base last. MPEG and
        /// unlisted payloads throw NotSupportedException before any property is changed.
        /// </summary>
        private void setRtpPayload(RtpPayloadType value)
        {
            const string methodName = "::setRtpPayload";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            switch (value) {

                case RtpPayloadType.μ_law:
                    // μ-law 8 kHz: one byte per sample, 800-byte frames of 100 ms,
                    // RtpTimeStampDelta 800, and an 800-byte ring buffer.
                    this.FrameSize = 800;
                    this.BlockAlign = 1;
                    this.AverageBytesPerSecond = 8000;

                    break;

                case RtpPayloadType.a_law:
                    this.FrameSize = 800;
                    this.BlockAlign = 1;
                    this.AverageBytesPerSecond = 8000;
                    break;

                case RtpPayloadType.μ_law8bitMono24kHz:
                    this.FrameSize = 1200;
                    this.BlockAlign = 1;
                    this.AverageBytesPerSecond = 24000;

                    break;

                case RtpPayloadType.a_law8bitMono24kHz:
                    this.FrameSize = 1200;
                    this.BlockAlign = 1;
                    this.AverageBytesPerSecond = 24000;
                    break;

                case RtpPayloadType.PCM:
                    this.FrameSize = 1200;
                    this.BlockAlign = 4;
                    // 176400 = 44100 frames * 4 bytes (16-bit stereo); 1200 bytes is about 6.80 ms
                    // and 300 frames per RTP step.
                    this.AverageBytesPerSecond = 176400;
                    break;

                case RtpPayloadType.PCM16bitBigEndianMono8kHz:
                    this.FrameSize = 800;
                    this.BlockAlign = 2;
                    this.AverageBytesPerSecond = 16000;
                    break;

                case RtpPayloadType.PCM16bitBigEndianMono24kHz:
                    // 600 * 2 gives a 1200-byte ring buffer; FrameDuration is 600 * 1000 / 48000 =
                    // 12.5 ms and RtpTimeStampDelta is 300.
                    this.FrameSize = 600;
                    this.BlockAlign = 2;
                    this.AverageBytesPerSecond = 48000;

                    break;

                case RtpPayloadType.PCM16bitBigEndianStereo48kHz:
                    this.FrameSize = 1200;
                    this.BlockAlign = 4;
                    this.AverageBytesPerSecond = 192000;
                    break;

                case RtpPayloadType.MPEG:
                default:
                    string msg = value + " is not supported." + Environment.NewLine +
                    "Use μ-law, 8bit, Mono, 8kHz or 22.05kHz format, a-law, 8bit, " +
                    "Mono, 8kHz or 24kHz format, PCM, 16bit, Mono, 8kHz or 24kHz format, " +
                    "or PCM, 16bit, Stereo, 44.1kHz or 48kHz format.";

                    throw new NotSupportedException(msg);
            }
            // Milliseconds per frame: 800 * 1000 / 8000 = 100 for μ-law; the cast to double keeps
            // fractions such as 1200 * 1000 / 192000 = 6.25.
            this.FrameDuration = (this.FrameSize * 1000) / (double)this.AverageBytesPerSecond;
            // Samples per frame for the RTP timestamp: 1200 / 4 = 300 for the stereo 48 kHz
            // payload, 800 / 1 = 800 for μ-law.
            this.RtpTimeStampDelta = (uint)(this.FrameSize / this.BlockAlign);

            base.RtpPayload = value;
        }

        /// <summary>
        /// WaveIn callback: restarts the stopwatch and hands each non-empty chunk, from offset 0,
        /// to Write; exceptions are logged and swallowed.
        /// </summary>
        private void waveIn_DataAvailable(object sender, WaveInEventArgs e)
        {
            const string methodName = "::waveIn_DataAvailable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            try {
                stopWatch.Restart();
                int bytesRecorded = e.BytesRecorded;

                // Zero-length callbacks are ignored and leave DataReady as it was.
                if (bytesRecorded > 0) {
                    Write(e.Buffer, 0, e.BytesRecorded);
                    // Set after every non-empty callback, even on the compand path where Write has
                    // not yet completed a buffer, so ReadAudioFrame's DataReady check passes from
                    // the first callback on.
                    DataReady = true;
                }
            }
            catch (Exception ex) {
                Debugging.TRACE_EVENT(TraceEventType.Error,
                    Debugging.TracingEnum.EXCEPTION,
                    className + methodName +
                    ": " + ex.ToString());
            }
        }
        /// <summary>
        /// Raised when WaveIn stops, including after stopRecording; disposing WaveIn here is why
        /// Open must build a new one.
        /// </summary>
        private void waveIn_RecordingStopped(object sender, EventArgs e)
        {
            const string methodName = "::waveIn_RecordingStopped";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            waveInDispose();

            IsRecording = false;

            string microphoneSettings = "unknown";
            string microphoneCompression = "unknown";
            string microphoneSampleRate = "unknown";
            string microphoneChannelCount = "unknown";

            if(microphoneManager != null &&
                microphoneManager.MicrophoneAcquired != null) {
                microphoneSettings = microphoneManager.MicrophoneAcquired.DeviceNumber.ToString() +
                    ") " + microphoneManager.MicrophoneAcquired.ToString();
                microphoneCompression = microphoneManager.MicrophoneAcquired.CompressionType.ToString();
                microphoneSampleRate = ((int)microphoneManager.MicrophoneAcquired.SampleRate).ToString();
                microphoneChannelCount = microphoneManager.MicrophoneAcquired.ChannelCount.ToString();
            }
            string message = ": RtpPayload: " + this.RtpPayload.ToString() +
                ", Microphone settings: (" + microphoneSettings +
                ", Compression: " + microphoneCompression +
                ", Sample rate: " + microphoneSampleRate +
                ", Channels: " + microphoneChannelCount;

            Debugging.TRACE_EVENT(TraceEventType.Stop,
                Debugging.TracingEnum.STOP,
                className + methodName + message);
        }

        /// <summary>
        /// Chooses the payload from the acquired device, or μ_law when companding is enabled.
        /// Setting RtpPayload runs setRtpPayload and initializeBufferSize only when the value
        /// differs. Rates with no mapping throw ArgumentOutOfRangeException, and other compression
        /// types throw NotSupportedException.
        /// </summary>
        private void initializeRtpPayload()
        {
            const string methodName = "::initializeRtpPayload";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            if (microphoneManager == null ||
                microphoneManager.MicrophoneAcquired == null) {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    Debugging.TracingEnum.INTERNAL_ERROR,
                    className + methodName + ": no audio input device acquired.");
                return;
            }

            // The compand path always produces μ-law, whatever the device's own format.
            if (CompandingEnabled) {
                this.RtpPayload = RtpPayloadType.μ_law;
                return;
            }

            string error;

            switch (microphoneManager.MicrophoneAcquired.CompressionType) {
                case CompressionTypesSupportedType.a_law:
                    if (microphoneManager.MicrophoneAcquired.SampleRate == SampleRatesSupportedType.eightK) {
                        this.RtpPayload = RtpPayloadType.a_law;
                    }
                    else if (microphoneManager.MicrophoneAcquired.SampleRate == SampleRatesSupportedType.twentyfourK) {
                        this.RtpPayload = RtpPayloadType.a_law8bitMono24kHz;
                    }
                    else {
                        error = "Invalid a-law sample rate: " + microphoneManager.MicrophoneAcquired.SampleRate.ToString();

                        Debugging.TRACE_EVENT(TraceEventType.Error,
                            Debugging.TracingEnum.EXCEPTION,
                            className + methodName + ": " + error);

                        throw new ArgumentOutOfRangeException(error);
                    }
                    break;

                case CompressionTypesSupportedType.μ_law:
                    if (microphoneManager.MicrophoneAcquired.SampleRate == SampleRatesSupportedType.eightK) {
                        this.RtpPayload = RtpPayloadType.μ_law;
                    }
                    else if (microphoneManager.MicrophoneAcquired.SampleRate == SampleRatesSupportedType.twentyfourK) {
                        this.RtpPayload = RtpPayloadType.μ_law8bitMono24kHz;
                    }
                    else {
                        error = "Invalid μ-law sample rate: " + microphoneManager.MicrophoneAcquired.SampleRate.ToString();
                        Debugging.TRACE_EVENT(TraceEventType.Error,
                            Debugging.TracingEnum.EXCEPTION,
                            className + methodName + ": " + error);
                        throw new ArgumentOutOfRangeException(error);
                    }
                    break;

                case CompressionTypesSupportedType.PCM:
                    // PCM has no 8 kHz mapping, so an 8 kHz PCM device falls to the else branch
                    // and throws.
                    if (microphoneManager.MicrophoneAcquired.SampleRate == SampleRatesSupportedType.twentyfourK) {
                        this.RtpPayload = RtpPayloadType.PCM16bitBigEndianMono24kHz;
                    }
                    else if (microphoneManager.MicrophoneAcquired.SampleRate == SampleRatesSupportedType.fortyfourK) {
                        this.RtpPayload = RtpPayloadType.PCM;
                    }
                    else if (microphoneManager.MicrophoneAcquired.SampleRate == SampleRatesSupportedType.fortyeightK) {
                        this.RtpPayload = RtpPayloadType.PCM16bitBigEndianStereo48kHz;
                    }
                    else {
                        error = "Invalid PCM sample rate: " + microphoneManager.MicrophoneAcquired.SampleRate.ToString();
                        Debugging.TRACE_EVENT(TraceEventType.Error,
                            Debugging.TracingEnum.EXCEPTION,
                            className + methodName + ": " + error);
                        throw new ArgumentOutOfRangeException(error);
                    }
                    break;

                default:
                    Debugging.TRACE_EVENT(TraceEventType.Error,
                        Debugging.TracingEnum.EXCEPTION,
                        className + methodName + ": Unknown compression type: " +
                        microphoneManager.MicrophoneAcquired.CompressionType.ToString());
                    throw new NotSupportedException(microphoneManager.MicrophoneAcquired.CompressionType.ToString());
            }
        }
        /// <summary>
        /// Replaces any existing WaveIn with one using the acquired device's WaveFormat, the stored
        /// handlers, the ring count as NumberOfBuffers, and a callback length sized to one ring
        /// buffer. Returns without a WaveIn when no device is acquired.
        /// </summary>
        private void waveInInitialize()
        {
            const string methodName = "::waveInInitialize";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            if (microphoneManager == null ||
                microphoneManager.MicrophoneAcquired == null) {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    Debugging.TracingEnum.INTERNAL_ERROR,
                    className + methodName + ": no audio input device acquired.");
                return;
            }
            // Disposing first removes the old instance's handlers, so only one WaveIn at a time
            // feeds Write.
            waveInDispose();

            waveIn = new WaveIn();

            waveIn.WaveFormat = microphoneManager.MicrophoneAcquired.WaveFormat;
            waveIn.DataAvailable += waveInDataAvailableEventHandler;
            waveIn.RecordingStopped += waveInRecordingStoppedEventHandler;

            try {
                // A failure here is only logged, and WaveIn keeps its default device.
                waveIn.DeviceNumber = microphoneManager.MicrophoneAcquired.DeviceNumber;
            }
            catch (Exception) {
                Debugging.TRACE_EVENT(TraceEventType.Verbose,
                    Debugging.TracingEnum.ENTER,
                    className + methodName + ": Error setting WaveIn device number");
            }

            waveIn.NumberOfBuffers = inputBufferCount;

            // Companding divides by 8000 because the ring holds 8 kHz μ-law: 800 * 1000 / 8000 =
            // 100 ms. Otherwise it divides by the capture format's rate: 4800 * 1000 / 192000 = 25
            // ms; the int cast truncates any fraction.
            float bufferMilliseconds = inputBufferSize * 1000;
            if (CompandingEnabled) {
                bufferMilliseconds /= 8000;
            }
            else {
                bufferMilliseconds /= waveIn.WaveFormat.AverageBytesPerSecond;
            }
            waveIn.BufferMilliseconds = (int)bufferMilliseconds;
        }
        /// <summary>
        /// Unsubscribes both handlers before disposing so the old instance can no longer call into
        /// this object; errors are logged, and waveIn stays set if Dispose throws.
        /// </summary>
        private void waveInDispose()
        {
            const string methodName = "::waveInDispose";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            if (waveIn == null) {
                return;
            }
            try {
                waveIn.DataAvailable -= waveInDataAvailableEventHandler;
                waveIn.RecordingStopped -= waveInRecordingStoppedEventHandler;

                waveIn.Dispose();
                waveIn = null;
            }
            catch (Exception e) {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    Debugging.TracingEnum.INTERNAL_ERROR,
                    className + methodName + ": " + e.ToString());
            }
        }
        private void initializeBufferSize()
        {
            const string methodName = "::initializeBufferSize";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            // For example 800 * 1 = 800 bytes for μ-law and 1200 * 4 = 4800 bytes for the stereo
            // PCM payloads.
            inputBufferSize = FrameSize * BlockAlign;
        }
        /// <summary>
        /// Allocates inputBufferCount new zero-filled arrays of inputBufferSize bytes, each wrapped
        /// by its own MemoryStream, plus a prepareBuffer of the same size; the size in effect at
        /// Reset is the one used until the next Reset.
        /// </summary>
        private void initializeBuffers()
        {
            const string methodName = "::initializeBuffers";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            inputBufferStream = new List<MemoryStream>();
            inputBuffer = new List<byte[]>();

            for (int i = 0; i < inputBufferCount; i++) {
                byte[] buffer = new byte[inputBufferSize];

                inputBuffer.Add(buffer);
                inputBufferStream.Add(new MemoryStream(inputBuffer[i]));
            }

            prepareBuffer = new byte[inputBufferSize];
        }
        /// <summary>
        /// Clears DataReady, then stops WaveIn only if recording; completion raises
        /// RecordingStopped, which disposes WaveIn. Only MmException is caught here.
        /// </summary>
        private void stopRecording()
        {
            const string methodName = "::stopRecording";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            // Cleared before the IsRecording check, so a Close on a stream that is not recording
            // still stops ReadAudioFrame's compand path from reading.
            DataReady = false;

            if (!IsRecording) {
                return;
            }

            IsRecording = false;

            if (waveIn == null) {
                return;
            }

            try {
                waveIn.StopRecording();
            }
            catch (MmException e) {
                Debugging.TRACE_EVENT(TraceEventType.Error,
                    Debugging.TracingEnum.EXCEPTION,
                    className + methodName + ": " + e.ToString());
            }
        }

        /// <summary>
        /// Reacts to a device change: with no device it just closes. Otherwise it closes, rebuilds
        /// payload, WaveIn and buffer size for the new device, and reopens if recording was on. An
        /// unsupported new format throws from initializeRtpPayload and leaves the stream closed.
        /// </summary>
        private void microphoneManager_PropertyChanged(object sender, EventArgs e)
        {
            const string methodName = "::microphoneManager_PropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            if (microphoneManager == null ||
                microphoneManager.MicrophoneAcquired == null) {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                    Debugging.TracingEnum.INTERNAL_ERROR,
                    className + methodName + ": no audio input device acquired.");
                this.Close();
                return;
            }
            // Captured before Close because stopRecording sets IsRecording to false.
            bool wasRecording = IsRecording;

            this.Close();

            initializeRtpPayload();

            waveInInitialize();
            // Called explicitly because the RtpPayload setter skips initializeBufferSize when the
            // payload is unchanged.
            initializeBufferSize();

            if (wasRecording) {
                Open();
            }
        }

        /// <summary>
        /// Converts one 16-bit sample to μ-law: bias by 0x84, find the segment with search, keep
        /// four bits below the segment's top bit, then apply the mask. For 1000: 1132, segment 3,
        /// uval 0x31, result 0xCE; for -1000 the result is 0x31 ^ 0x7F = 0x4E.
        /// </summary>
        private byte linear2ulaw(int pcm_val)	/* 2's complement (16-bit range) */
        {
            const string methodName = "::linear2ulaw";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            byte mask;

            if (pcm_val < 0) {
                // Negative samples are turned into a biased magnitude, held in an int so that a
                // full-scale sample does not wrap. Mask 0x7F clears the sign bit in the result,
                // and mask 0xFF marks positive samples. Both masks also invert the remaining bits.
                pcm_val = 0x84 - pcm_val;
                mask = 0x7F;
            }
            else {
                pcm_val += 0x84;
                mask = 0xFF;
            }

            byte seg = search(pcm_val);

            // A full-scale sample exceeds 0x7FFF after biasing (32767 + 132 = 32899), so it yields
            // 0x80 for positive and 0x00 for negative input.
            if (seg >= 8) // out of range, return maximum value.
                return (byte)(0x7F ^ mask);
            else {
                // For 1132 in segment 3, (1132 >> 6) & 0xF is 1, so uval is 0x30 | 1 = 0x31; zero
                // gives 132, segment 0, uval 0, result 0xFF.
                byte uval = (byte)((seg << 4) | ((pcm_val >> (seg + 3)) & 0xF));
                return (byte)(uval ^ mask);
            }
        }
        /// <summary>
        /// Returns the index of the first seg_end entry not below val, or 8 when val exceeds every
        /// entry; for 1132 that is 3, because 1023 &lt; 1132 &lt;= 2047.
        /// </summary>
        private byte search(int val)
        {
            const string methodName = "::search";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            byte i;

            for (i = 0; i < seg_end.Length; i++) {
                if (val <= seg_end[i])
                    return i;
            }
            return 8;
        }

        private byte linear2alaw(short pcm_val)	/* 2's complement (16-bit range) */
        {
            const string methodName = "::linear2alaw";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                Debugging.TracingEnum.ENTER,
                className + methodName);

            byte mask;

            if (pcm_val >= 0) {
                mask = 0xD5;		/* sign (7th) bit = 1 */
            }
            else {
                mask = 0x55;		/* sign bit = 0 */
                pcm_val = (short)(-pcm_val - 8);
            }

            byte seg = search(pcm_val);

            if (seg >= 8) // out of range, return maximum value.
                return (byte)(0x7F ^ mask);
            else {
                byte aval = (byte)(seg << 4);
                if (seg < 2)
                    aval |= (byte)((pcm_val >> 4) & 0xF);
                else
                    aval |= (byte)((pcm_val >> (seg + 3)) & 0xF);
                return (byte)(aval ^ mask);
            }
        }
        #endregion private methods
    }
}

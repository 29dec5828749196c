/*
 * Runs one background worker thread that reads audio frames from one input at a time (a file, an
 * embedded tone resource or the microphone) and hands each frame, paced to real time, to
 * SendAudioPacket subscribers. The Play, Pause, Resume, Stop, FlushBuffer and StopThread methods
 * run on caller threads and steer the worker by writing the shared threadState field. The worker
 * loop reads that field on every pass: it goes from S_STREAM_INIT, swaps between S_STREAM_WAIT and
 * S_STREAMING one frame at a time, then passes through S_WAIT_TO_STOP, S_STOP, S_FLUSH_BUFFERS and
 * S_CLOSE back to S_IDLE. Pacing compares a Stopwatch with the summed durations of the frames
 * already sent. Each Play method first waits, under lock(this), until AudioStreamState reads
 * Stopped, then configures the input and output streams and arms S_STREAM_INIT last. StartThread
 * has to run before playback, and Dispose ends the worker through S_SHUTDOWN before releasing the
 * streams.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using CommonLibrary;
using CommonLibrary.Devices;
using NAudio;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// An instance is used by constructing it, calling StartThread, driving it with the Play and
    /// transport methods, and calling Dispose, which stops the worker before releasing the prebuilt
    /// input streams.
    /// </summary>
    internal class AudioStreamProcess : IAudioStreamProcess, IMicrophoneInputStream, IDisposable
    {
        #region Private Variables Attributes Constants

        private const string className = "AudioStreamProcess";
        private const NetworkProtocolType DEFAULT_NETWORK_PROTOCOL = NetworkProtocolType.RTP;
        private const int IXLENIA_STREAMING_BUFFER_SIZE = 32768;
        private const int IXLENIA_STREAMING_BUFFER_MAX_BYTES = 24576;
        private const int IXLENIA_TCP_UDP_START_THRESHOLD = 5920;
        /// <summary>
        /// Start-buffer size in bytes that S_WAIT_TO_STOP converts into extra milliseconds of
        /// play-out before a finished stream may end.
        /// </summary>
        private const int IXLENIA_RTP_START_THRESHOLD = 19200;
        private const int IXLENIA_RTP_PLAY_DELAY_MILLISECONDS = 100; // milliseconds
        private const ThreadPriority AUDIO_STREAM_THREAD_PRIORITY = ThreadPriority.AboveNormal;
        /// <summary>
        /// Sleep per S_IDLE pass; it bounds how long the worker takes to notice a newly armed
        /// S_STREAM_INIT to roughly 50 ms.
        /// </summary>
        private const int DEFAULT_IDLE_SLEEP = 50; // milliseconds
        /// <summary>
        /// Minimum gap, in stopwatch milliseconds, that waitForPlay keeps between the last stop and
        /// the start of a stream whose RTP payload type differs from the previous one.
        /// </summary>
        private const int DELAY_AFTER_STOP = 500; // milliseconds

        #endregion

        #region Private Thread Variables

        /// <summary>
        /// Repeat value saved by PlayAudioPreset before it overrides Repeat; Stop and the S_CLOSE
        /// state write it back, so a preset's repeat choice does not outlive the preset.
        /// </summary>
        private bool repeatStateBeforePreset = false;

        #endregion

        #region Private Variables

        /// <summary>
        /// Created by the worker when it starts. It is restarted for each stream and halted while
        /// paused. It keeps running after a stop, which lets waitForPlay measure the time since
        /// that stop.
        /// </summary>
        private Stopwatch stopwatch;
        /// <summary>
        /// Worker thread handle; null means no worker exists, which lets StartThread create one and
        /// makes StopThread return at once.
        /// </summary>
        private Thread audioStreamThread;

        /// <summary>
        /// The input being streamed now; each Play method points it at one of the streams below
        /// before arming S_STREAM_INIT, and every worker state reads from it.
        /// </summary>
        private AudioInputStream audioInputStream;
        /// <summary>
        /// Built once in initializeProperties and reused for every file played; AudioFilePath,
        /// AudioFileType and Repeat read and write through it.
        /// </summary>
        private AudioInputFileStream audioInputStream_AudioFile;
        /// <summary>
        /// Built and subscribed to the level handler like the file stream, and disposed in Dispose.
        /// </summary>
        private AudioInputFileStream audioInputStream_ResourceFile;
        /// <summary>
        /// Replaced by a new stream on each PlayAlertTone or PlayEmbeddedResource call.
        /// </summary>
        private AudioInputStream audioInputStream_EmbeddedResource;
        /// <summary>
        /// Microphone input; the Microphone properties pass through to it, and PlayMicrophone and
        /// PlayLastRecorded use it.
        /// </summary>
        private AudioInputMicrophoneStream audioInputStream_Microphone;
        private AudioOutputStream audioOutputStream;

        /// <summary>
        /// Loop flag for the worker; set true when the worker starts and cleared only in
        /// S_SHUTDOWN, after which the thread method returns.
        /// </summary>
        private bool stayAlive;

        /// <summary>
        /// State of the worker's state machine. Caller threads write it from Play, Pause, Resume,
        /// Stop, FlushBuffer and StopThread, and the worker writes it on each transition. Several
        /// worker transitions re-check the value first, so a state written meanwhile by a caller is
        /// kept.
        /// </summary>
        private AudioStreamThreadStateType threadState;
        /// <summary>
        /// Stopwatch milliseconds recorded in S_STOP; it stays zero until the first stop, and zero
        /// makes waitForPlay skip its delay.
        /// </summary>
        private long waitAfterStopTicks;
        /// <summary>
        /// RTP payload of the stream last armed, copied from the output stream in S_STREAM_INIT and
        /// compared in waitForPlay.
        /// </summary>
        private RtpPayloadType lastRtpPayload;

        /// <summary>
        /// Set by Dispose so that later Close or Dispose calls return early; PlayAlertTone clears
        /// it again.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Makes SendPlayCommand fire once per stream; cleared in S_STREAM_INIT and Resume, set in
        /// onStateStreamWait once the event has been raised.
        /// </summary>
        private bool playCommandSent;
        /// <summary>
        /// The AudioStreamState that Pause replaces with Paused; Resume restores it, and S_CLOSE
        /// checks it to recognise a paused preset.
        /// </summary>
        private AudioStateType resumeAudioStreamState;
        /// <summary>
        /// One delegate, built in initializeProperties, that is added to each input stream's
        /// MaximumCalculated event and removed again in Dispose.
        /// </summary>
        private EventHandler<MaxSampleEventArgs> sampleAggregatorMaximumCalculatedEventHandler;

        #endregion

        #region Public Events

        /// <summary>
        /// Raised on the worker thread once per frame. The array is the output stream's Buffer,
        /// which the next ReadAudioFrame writes into again. The count covers the area before
        /// DataOffset plus the bytes read.
        /// </summary>
        public event SendAudioPacketHandler SendAudioPacket;
        /// <summary>
        /// Raised with the MmException when the microphone cannot be opened, from inside
        /// PlayMicrophone on the caller's thread.
        /// </summary>
        public event AudioStreamProcessErrorHandler AudioStreamProcessError;
        /// <summary>
        /// Raised on the worker thread during the first S_STREAM_WAIT pass after S_STREAM_INIT or
        /// Resume, which comes before the first frame of that stream is sent.
        /// </summary>
        public event EventHandler SendPlayCommand;

        #endregion

        #region Public Properties

        #region Audio File and Stream Properties

        /// <summary>
        /// Path held by the file stream, or an empty string when that stream is gone; Play()
        /// replays this path.
        /// </summary>
        public string AudioFilePath
        {
            get
            {
                if (audioInputStream_AudioFile == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::AudioFilePath.get: audioInputStream_AudioFile == null");
                    return string.Empty;
                }
                return audioInputStream_AudioFile.AudioFilePath;
            }
            private set
            {
                if (audioInputStream_AudioFile == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::AudioFilePath.set: audioInputStream_AudioFile == null");
                    return;
                }

                // A path equal to the current one skips setAudioFilePath, so replaying the same
                // file neither rechecks that it exists nor raises PropertyChanged.
                if (audioInputStream_AudioFile.AudioFilePath != value)
                    setAudioFilePath(value);
            }
        }
        public RtpPayloadType AudioFileType
        {
            get
            {
                if (audioInputStream_AudioFile == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::AudioFileType.get: audioInputStream_AudioFile == null");
                    return RtpPayloadType.unknown;
                }
                return audioInputStream_AudioFile.RtpPayload;
            }
        }
        /// <summary>
        /// Mirrors AudioStreamProperties.State and reads as Stopped when the properties object is
        /// missing; waitForStopState polls this value to learn that the worker has finished
        /// S_CLOSE.
        /// </summary>
        public AudioStateType AudioStreamState
        {
            get
            {
                if (AudioStreamProperties == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::AudioStreamState.get: AudioStreamProperties == null");
                    return AudioStateType.Stopped;
                }
                return AudioStreamProperties.State;
            }
            private set
            {
                if (AudioStreamProperties == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::AudioStreamState.set: AudioStreamProperties == null");
                    return;
                }

                // Writing the same state does nothing; a change goes through setAudioState, which
                // raises PropertyChanged.
                if (AudioStreamProperties.State != value)
                    setAudioState(value);
            }
        }
        /// <summary>
        /// True while the current file carries MP3 information; Play sets it, and the tone and
        /// microphone paths clear it.
        /// </summary>
        public bool MP3 { get; private set; }
        /// <summary>
        /// Protocol the output uses for MP3 files only; other files, tones and the microphone are
        /// sent with RTP whatever this holds. initializeProperties sets it to RTP.
        /// </summary>
        public NetworkProtocolType OutputStreamNetworkProtocol { get; set; }
        #endregion

        #region Audio Stream Properties

        /// <summary>
        /// Reads and writes the file stream's repeat flag and raises PropertyChanged on a change.
        /// S_WAIT_TO_STOP checks Repeat on whichever input is current, so this property governs
        /// file and preset playback.
        /// </summary>
        public bool Repeat
        {
            get
            {
                if (audioInputStream_AudioFile == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::Repeat.get: audioInputStream_AudioFile == null");
                    return false;
                }
                return audioInputStream_AudioFile.Repeat;
            }
            set
            {
                if (audioInputStream_AudioFile == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::Repeat.set: audioInputStream_AudioFile == null");
                    return;
                }

                if (audioInputStream_AudioFile.Repeat != value)
                {
                    audioInputStream_AudioFile.Repeat = value;
                    signalPropertyChanged();
                }
            }
        }

        private float aggregateMaxSample;
        /// <summary>
        /// Peak level of the latest aggregator block; PropertyChanged is raised from the setter
        /// only when the value differs, and Pause sets it to zero.
        /// </summary>
        public float AggregateMaxSample
        {
            get
            {
                return aggregateMaxSample;
            }
            private set
            {
                if (!aggregateMaxSample.Equals(value))
                {
                    aggregateMaxSample = value;
                    signalPropertyChanged();
                }
            }
        }
        public AudioStreamPropertiesType AudioStreamProperties { get; private set; }
        public AudioStreamStatisticsType AudioStreamStatistics { get; private set; }
        #endregion

        #region Audio Microphone Input Properties

        /// <summary>
        /// Each Microphone property passes through to the microphone stream. Without that stream, a
        /// getter returns zero or false and a setter does nothing, both logging a warning.
        /// </summary>
        public int MicrophoneRtpTimeStampDelta
        {
            get
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneRtpTimeStampDelta.get: audioInputStream_Microphone == null");
                    return 0;
                }
                return (int)audioInputStream_Microphone.RtpTimeStampDelta;
            }
            set
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneRtpTimeStampDelta.set: audioInputStream_Microphone == null");
                    return;
                }

                // The delta is stored as uint. A stored value above int.MaxValue reads back
                // negative, and writing -1 stores 4294967295.
                if ((int)audioInputStream_Microphone.RtpTimeStampDelta != value)
                    audioInputStream_Microphone.RtpTimeStampDelta = (uint)value;
            }
        }
        public double MicrophoneRtpFrameDuration
        {
            get
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneRtpFrameDuration.get: audioInputStream_Microphone == null");
                    return 0.0;
                }
                return audioInputStream_Microphone.FrameDuration;
            }
            set
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneRtpFrameDuration.set: audioInputStream_Microphone == null");
                    return;
                }

                if (audioInputStream_Microphone.FrameDuration != value)
                    audioInputStream_Microphone.FrameDuration = value;
            }
        }

        public int MicrophoneRtpFrameSize
        {
            get
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneRtpFrameSize.get: audioInputStream_Microphone == null");
                    return 0;
                }
                return audioInputStream_Microphone.FrameSize;
            }
            set
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneRtpFrameSize.set: audioInputStream_Microphone == null");
                    return;
                }

                if (audioInputStream_Microphone.FrameSize != value)
                    audioInputStream_Microphone.FrameSize = value;
            }
        }

        public int MicrophoneInputBufferSize
        {
            get
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneInputBufferSize.get: audioInputStream_Microphone == null");
                    return 0;
                }
                return audioInputStream_Microphone.InputBufferSize;
            }
            set
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneInputBufferSize.set: audioInputStream_Microphone == null");
                    return;
                }

                if (audioInputStream_Microphone.InputBufferSize != value)
                    audioInputStream_Microphone.InputBufferSize = value;
            }
        }

        public int MicrophoneInputBufferCount
        {
            get
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneInputBufferCount.get: audioInputStream_Microphone == null");
                    return 0;
                }
                return audioInputStream_Microphone.InputBufferCount;
            }
            set
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneInputBufferCount.set: audioInputStream_Microphone == null");
                    return;
                }

                if (audioInputStream_Microphone.InputBufferCount != value)
                    audioInputStream_Microphone.InputBufferCount = value;
            }
        }

        public int MicrophoneBlockAlign
        {
            get
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneBlockAlign.get: audioInputStream_Microphone == null");
                    return 0;
                }
                return audioInputStream_Microphone.BlockAlign;
            }
        }

        public bool MicrophoneCompandingEnabled
        {
            get
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneCompandingEnabled.get: audioInputStream_Microphone == null");
                    return false;
                }
                return audioInputStream_Microphone.CompandingEnabled;
            }
            set
            {
                if (audioInputStream_Microphone == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, "AudioStreamProcess::MicrophoneCompandingEnabled.get: audioInputStream_Microphone == null");
                    return;
                }
                // Unlike the other setters here, this one writes through even when the value is
                // unchanged.
                audioInputStream_Microphone.CompandingEnabled = value;
            }
        }
        #endregion

        #endregion

        #region Constructor/Destructor

        //***
        //description:      Constructor for AudioStreamProcess.
        //***
        public AudioStreamProcess()
        {
            string myName = "::AudioStreamProcess";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // Builds the streams and sets the starting states; the worker thread is not started
            // here, that is StartThread's job.
            initializeProperties();

        }
        #endregion

        #region Public Actions

        //***
        //description:  
        //  This method runs the audiStreamThread that will stream all the audio.
        //***
        public void StartThread()
        {
            string myName = "::StartThread";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // A second call while a worker exists does nothing.
            if (audioStreamThread == null)
            {
                audioStreamThread = new Thread(new ThreadStart(audioStreamThread_DoWork));
                // The worker runs above normal priority because its frame pacing depends on waking
                // promptly from 1 ms and 20 ms sleeps.
                audioStreamThread.Priority = AUDIO_STREAM_THREAD_PRIORITY;
                audioStreamThread.Name = "audioStreamThread";
                audioStreamThread.Start();
                Debugging.TRACE_EVENT(TraceEventType.Start, 256, className + myName);
            }
        }
        public void StopThread()
        {
            string myName = "::StopThread";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            if (audioStreamThread == null)
                return;
            try
            {
                // S_SHUTDOWN replaces whatever state the worker is in, so an active stream ends
                // without passing through S_STOP, S_FLUSH_BUFFERS or S_CLOSE; Close resets
                // AudioStreamState afterwards.
                threadState = AudioStreamThreadStateType.S_SHUTDOWN;
                // Waits up to one second for the worker to reach S_SHUTDOWN and return; the worker
                // checks the state once per loop pass.
                bool threadJoined = audioStreamThread.Join(1000);
                if (!threadJoined)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + myName + ": audioStreamThread failed to join - aborting.");
                    audioStreamThread.Abort();
                }
                // Clearing the field lets a later StartThread create a fresh worker.
                audioStreamThread = null;
            }
            catch (Exception err)
            {
                string eMessage = ": " + err.ToString();
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + myName + eMessage);
            }

        }
        //***
        //arguments:        
        //Close - Method to wait for audio stream thread to enter stop state and join the thread
        //description:      Method to wait for audio stream thread to enter stop state and join the thread
        //***
        public void Close()
        {
            string myName = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // After Dispose, Close does nothing unless PlayAlertTone has cleared the flag.
            if (disposed)
            {
                return;
            }
            // The worker is stopped before Stopped is set, because with no worker left no S_CLOSE
            // will set it; setting it also releases a caller looping in waitForStopState.
            StopThread();
            AudioStreamState = AudioStateType.Stopped;
        }

        //***
        //description:      Method to close the audio streams
        //***
        public void Dispose()
        {
            string myName = "::Shutdown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // Second and later calls return at once.
            if (disposed)
            {
                return;
            }

            // Close runs first, so the worker is gone before the input streams it reads are
            // disposed.
            Close();

            if (audioInputStream_AudioFile != null)
            {
                // The level handler is removed before each prebuilt stream is disposed. Clearing
                // the field makes the wrapping properties fall back to their logged defaults.
                audioInputStream_AudioFile.MaximumCalculated -= sampleAggregatorMaximumCalculatedEventHandler;
                audioInputStream_AudioFile.Dispose();
                audioInputStream_AudioFile = null;
            }

            if (audioInputStream_ResourceFile != null)
            {
                audioInputStream_ResourceFile.MaximumCalculated -= sampleAggregatorMaximumCalculatedEventHandler;
                audioInputStream_ResourceFile.Dispose();
                audioInputStream_ResourceFile = null;
            }

            if (audioInputStream_Microphone != null)
            {
                audioInputStream_Microphone.MaximumCalculated -= sampleAggregatorMaximumCalculatedEventHandler;
                audioInputStream_Microphone.Dispose();
                audioInputStream_Microphone = null;
            }

            disposed = true;
        }

        //***
        //description:  
        //  This method will cycle instantiate a file audio stream and play the audio.
        //***
        public void Play()
        {
            string myName = "::Play()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // Passes the current path back into Play(string); an unchanged path is not checked
            // again.
            Play(AudioFilePath);
        }

        //***
        //description:  
        //  This method will cycle instantiate a file audio stream and play the audio.
        //***
        public void Play(string audioFilePath)
        {
            string myName = "::Play(String)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // lock(this) serialises the Play methods against each other. The monitor is
            // re-entrant, so PlayAudioPreset can call Play while it already holds the lock. Pause,
            // Resume, Stop and FlushBuffer do not take it.
            lock (this)
            {
                // Stops any running stream and blocks until S_CLOSE reports Stopped, so the input
                // is not swapped while the worker still reads from it.
                waitForStopState();

                //Set audio file
                AudioFilePath = audioFilePath;
                // The file stream becomes the current input, and Open runs before the lines below
                // read TotalSeconds and Mp3FileInfo from it.
                audioInputStream = audioInputStream_AudioFile;

                // open and read from the file
                audioInputStream.Open();

                // send audio stream properties
                AudioStreamProperties.Name = audioInputStream_AudioFile.AudioFilePath;
                // Duration is in whole seconds and truncated: a 12.9 s file reports 12.
                AudioStreamProperties.Duration = (int)audioInputStream_AudioFile.TotalSeconds;
                AudioStreamProperties.Progress = 0.0;
                AudioStreamState = AudioStateType.Playing_File;

                // configure the output stream
                if (audioInputStream_AudioFile.Mp3FileInfo != null)
                {
                    // MP3 files use the configured OutputStreamNetworkProtocol; every other file
                    // is forced to RTP.
                    MP3 = true;
                    audioOutputStream.NetworkProtocol = this.OutputStreamNetworkProtocol;
                }
                else
                {
                    MP3 = false;
                    audioOutputStream.NetworkProtocol = NetworkProtocolType.RTP;
                }
                // The output takes the input's payload type, and waitForPlay compares that payload
                // with the one the previous stream used.
                audioOutputStream.RtpPayload = audioInputStream.RtpPayload;
                audioOutputStream.Reset();

                // flush pipe and wait for delay
                waitForPlay(audioOutputStream.RtpPayload);

                // Arming S_STREAM_INIT comes last, after input and output are configured, so the
                // worker picks up the stream only once it is fully set up.
                threadState = AudioStreamThreadStateType.S_STREAM_INIT;
            }
        }

        public void PlayAudioPreset(string audioFilePath, int volumePercentage, bool repeat)
        {
            string myName = "::PlayAudioPreset";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            lock (this)
            {
                // Stop runs inside waitForStopState and restores any earlier preset's Repeat
                // first, so the value saved next is the plain setting rather than an older
                // preset's.
                waitForStopState();
                repeatStateBeforePreset = Repeat;
                Repeat = repeat;
                // Play runs its own waitForStopState, which returns at once because the state is
                // already Stopped, and sets Playing_File.
                Play(audioFilePath);
                // Relabels the state after Play so that Stop and S_CLOSE recognise a preset and
                // restore the saved Repeat.
                AudioStreamState = AudioStateType.Playing_Preset;
            }
        }
        public void PlayAlertTone()
        {
            string myName = "::PlayAlertTone";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            lock (this)
            {
                waitForStopState();

                // The tone comes from the assembly's resources. A null stream throws
                // ArgumentNullException out of this method, and the lock statement releases the
                // monitor as it leaves.
                UnmanagedMemoryStream stream = Properties.Resources.ALARM_TONE_u_law;
                if (stream == null)
                {
                    throw (new ArgumentNullException(className + myName + ": stream == null"));
                }

                // Each call builds a new μ-law memory stream, subscribes the level handler to it
                // and makes it the current input.
                audioInputStream_EmbeddedResource = new AudioInputMemoryStream(stream, RtpPayloadType.μ_law, 0);
                audioInputStream_EmbeddedResource.MaximumCalculated += sampleAggregatorMaximumCalculatedEventHandler;
                audioInputStream = audioInputStream_EmbeddedResource;

                audioInputStream.Open();

                // send audio stream properties
                AudioStreamProperties.Name = "Resources.ALARM_TONE";
                // Duration is a fixed 60 rather than a value measured from the resource.
                AudioStreamProperties.Duration = 60;
                AudioStreamProperties.Progress = 0.0;
                AudioStreamState = AudioStateType.Playing_Alert;

                // configure the output stream
                MP3 = false;
                audioOutputStream.NetworkProtocol = NetworkProtocolType.RTP;
                audioOutputStream.RtpPayload = audioInputStream.RtpPayload;
                audioOutputStream.Reset();

                // flush pipe and wait for delay
                waitForPlay(audioOutputStream.RtpPayload);
                threadState = AudioStreamThreadStateType.S_STREAM_INIT;

                // Clears disposed, so a Close or Dispose after this call runs again even if the
                // object was disposed before.
                disposed = false;
            }
        }

        public void PlayEmbeddedResource()
        {
            string myName = "::PlayEmbeddedResource";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            lock (this)
            {
                waitForStopState();

                UnmanagedMemoryStream stream = Properties.Resources._1K_TONE;
                // Each call builds a new 16-bit big-endian mono 8 kHz input from the tone resource
                // and subscribes the level handler to it.
                audioInputStream_EmbeddedResource = new AudioInputStream(
                  stream, RtpPayloadType.PCM16bitBigEndianMono8kHz, 44);
                audioInputStream_EmbeddedResource.MaximumCalculated += sampleAggregatorMaximumCalculatedEventHandler;
                audioInputStream = audioInputStream_EmbeddedResource;

                audioInputStream.Open();

                // send audio stream properties
                AudioStreamProperties.Name = "Resources._1K_TONE";
                // Duration is fixed, and the state is Playing_Alert as for the alert tone.
                AudioStreamProperties.Duration = 44;
                AudioStreamProperties.Progress = 0.0;
                AudioStreamState = AudioStateType.Playing_Alert;

                // configure the output stream
                MP3 = false;
                audioOutputStream.NetworkProtocol = NetworkProtocolType.RTP;
                audioOutputStream.RtpPayload = audioInputStream.RtpPayload;
                audioOutputStream.Reset();

                // flush pipe and wait for delay
                waitForPlay(audioOutputStream.RtpPayload);
                threadState = AudioStreamThreadStateType.S_STREAM_INIT;
            }
        }


        public void PlayLastRecorded()
        {
            string myName = "::PlayLastRecorded";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            lock (this)
            {
                // Does not arm the worker. After stopping and honouring the payload-change delay,
                // playback is left to the microphone stream's own PlayLastRecorded.
                waitForStopState();

                // flush pipe and wait for delay
                waitForPlay(audioInputStream_Microphone.RtpPayload);

                audioInputStream_Microphone.PlayLastRecorded();
            }
        }

        public void PlayMicrophone()
        {
            string myName = "::PlayMicrophone";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            lock (this)
            {
                waitForStopState();

                // Without an acquired microphone, the method returns with the state still Stopped
                // and raises no error event.
                if (MicrophoneDeviceManager.Instance.MicrophoneAcquired == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + myName + ": microphone not acquired.");
                    return;
                }

                audioInputStream = audioInputStream_Microphone;

                try
                {
                    audioInputStream.Open();
                }
                catch (MmException mmException)
                {
                    // raise an event for the UI
                    if (AudioStreamProcessError != null)
                    {
                        AudioStreamProcessError(mmException);
                    }
                    // Sensory Check for hard-coded microphone formats
                    try
                    {
                        // After a first MmException the UI is told, the acquired device is
                        // switched to PCM at the twentyfourK rate, and Open is tried once more.
                        MicrophoneDeviceManager.Instance.MicrophoneAcquired.UpdateProperties(CompressionTypesSupportedType.PCM, SampleRatesSupportedType.twentyfourK);
                        audioInputStream.Open();
                    }
                    catch (MmException mmEcx)
                    {
                        string eMessage = ": Failed to start recording microphone audio: " +
                          Environment.NewLine + mmEcx.ToString();
                        Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + myName + eMessage);
                        if (AudioStreamProcessError != null)
                        {
                            // If the retry fails too, the error event receives the first exception
                            // rather than the retry's, and the method returns with the worker left
                            // idle.
                            AudioStreamProcessError(mmException);
                        }
                        return;
                    }
                }

                // send audio stream properties
                AudioStreamProperties.Name = "Microphone Input";
                // A live input has no end, so Duration is int.MaxValue; the Mic_On state is what
                // keeps onStateStreamWait streaming regardless of Position and Length.
                AudioStreamProperties.Duration = int.MaxValue;
                AudioStreamProperties.Progress = 0.0; // repurpose to determine duration from beginning to end
                AudioStreamState = AudioStateType.Mic_On;

                // configure the output stream
                MP3 = false;
                audioOutputStream.NetworkProtocol = NetworkProtocolType.RTP;
                audioOutputStream.Reset();
                audioOutputStream.RtpPayload = audioInputStream.RtpPayload;

                // flush pipe and wait for delay
                waitForPlay(audioInputStream_Microphone.RtpPayload);

                threadState = AudioStreamThreadStateType.S_STREAM_INIT;
            }
        }

        public void Pause()
        {
            string myName = "::Pause";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // A second Pause does nothing, which keeps resumeAudioStreamState from being
            // overwritten with Paused.
            if (AudioStreamState == AudioStateType.Paused)
                return;

            // Pause writes S_PAUSED whatever the worker's current state; the worker then halts the
            // stopwatch, which freezes frame pacing.
            threadState = AudioStreamThreadStateType.S_PAUSED;
            resumeAudioStreamState = AudioStreamState;
            AudioStreamState = AudioStateType.Paused;

            // Zeroes the level meter while paused.
            AggregateMaxSample = 0;
        }
        public void Resume()
        {
            string myName = "::Resume";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // Acts only from Paused; from any other state it returns without change.
            if (AudioStreamState != AudioStateType.Paused)
                return;
            // Clearing the flag makes the worker raise SendPlayCommand again on its next
            // S_STREAM_WAIT pass.
            playCommandSent = false;
            // reset aggregator time stamp
            audioInputStream.RtpTimeStamp = 0;
            // Start continues from the elapsed time at the pause, not from zero, so pacing against
            // CurrentStreamTime picks up where it stopped.
            stopwatch.Start();

            // Resumes in S_STREAM_WAIT rather than S_STREAMING, so the next frame still waits for
            // its time slot.
            threadState = AudioStreamThreadStateType.S_STREAM_WAIT;
            AudioStreamState = resumeAudioStreamState;
        }
        public void Stop()
        {
            string myName = "::Stop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // A stopped preset gets its earlier Repeat back at once; S_CLOSE does the same when a
            // preset ends by itself.
            if (AudioStreamState == AudioStateType.Playing_Preset)
            {
                Repeat = repeatStateBeforePreset;
            }

            // Relies on the enum's order. Only states comparing below S_STOP move to S_STOP, so a
            // stop already at S_STOP or beyond is left to finish. S_IDLE is excluded, so an idle
            // worker is not pushed through a stop.
            if (threadState != AudioStreamThreadStateType.S_IDLE && threadState < AudioStreamThreadStateType.S_STOP)
            {
                threadState = AudioStreamThreadStateType.S_STOP;
            }
        }
        //***
        //arguments:        
        //path - The path that needs to be checked
        //description:  checks to see if the path identifies a wav file
        //***
        public static void AssertAudioFilePath(string path)
        {
            string myName = "::AssertAudioFilePath";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // The check is delegated to AudioInputFileStream; this method adds only the trace.
            AudioInputFileStream.AssertAudioFilePath(path);
        }

        public void FlushBuffer()
        {
            string myName = "::FlushBuffer";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // Jumps straight to S_FLUSH_BUFFERS and skips S_STOP, so waitAfterStopTicks is not
            // updated and the input is closed only in S_CLOSE. The worker then reports Stopped.
            // This write happens from any state, S_IDLE included.
            threadState = AudioStreamThreadStateType.S_FLUSH_BUFFERS;
        }
        #endregion

        #region Audio Stream Thread Method

        private void initializeProperties()
        {
            string myName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // The properties object has to exist before AudioStreamState is set below, because
            // that setter does nothing while AudioStreamProperties is null.
            AudioStreamStatistics = new AudioStreamStatisticsType();
            AudioStreamProperties = new AudioStreamPropertiesType();
            // The delegate is created before the streams so that each of them can subscribe this
            // same instance.
            sampleAggregatorMaximumCalculatedEventHandler = new EventHandler<MaxSampleEventArgs>(sampleAggregator_MaximumCalculated);

            MP3 = false;
            playCommandSent = false;
            audioOutputStream = new AudioOutputStream();
            audioInputStream_AudioFile = new AudioInputFileStream();
            audioInputStream_AudioFile.MaximumCalculated += sampleAggregatorMaximumCalculatedEventHandler;
            audioInputStream_ResourceFile = new AudioInputFileStream();
            audioInputStream_ResourceFile.MaximumCalculated += sampleAggregatorMaximumCalculatedEventHandler;
            audioInputStream_Microphone = new AudioInputMicrophoneStream();
            audioInputStream_Microphone.MaximumCalculated += sampleAggregatorMaximumCalculatedEventHandler;

            threadState = AudioStreamThreadStateType.S_IDLE;
            resumeAudioStreamState = AudioStateType.Stopped;
            AudioStreamState = AudioStateType.Stopped;
            OutputStreamNetworkProtocol = NetworkProtocolType.RTP;
            waitAfterStopTicks = 0;
            repeatStateBeforePreset = false;
        }
        private void setAudioFilePath(string value)
        {
            string myName = "::setAudioFilePath";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // check for invalid wav file path values
            if (string.IsNullOrEmpty(value))
                throw new ArgumentNullException(className + myName + ": " + value);

            // A null or empty path has already thrown ArgumentNullException; a missing file throws
            // FileNotFoundException here, and in both cases the stream's path is left unchanged.
            if (!File.Exists(value))
                throw new FileNotFoundException(className + myName + ": " + value);

            audioInputStream_AudioFile.AudioFilePath = value;
            signalPropertyChanged();
        }
        private void setAudioState(AudioStateType value)
        {
            string myName = "::setAudioState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            AudioStreamProperties.State = value;
            signalPropertyChanged();
        }
        private void setThreadState(AudioStreamThreadStateType value)
        {
            string myName = "::setThreadState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            threadState = value;
        }

        private void sampleAggregator_MaximumCalculated(object sender, MaxSampleEventArgs e)
        {
            string myName = "::sampleAggregator_MaximumCalculated";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            try
            {
                // Takes the larger magnitude of the block's extremes: MaxSample 0.4 and MinSample
                // -0.7 give 0.7.
                AggregateMaxSample = Math.Max(e.MaxSample, Math.Abs(e.MinSample));
                // When the value changed, PropertyChanged is raised twice, by the setter and here;
                // an unchanged value raises it once.
                signalPropertyChanged();
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + myName + ": " + ex.ToString());
            }
        }

        public event EventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with null event args on the calling thread, which during
        /// streaming is the worker thread, so handlers run there.
        /// </summary>
        private void signalPropertyChanged()
        {
            string myName = "::signalPropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // signal that the properties of the file or stream changed
            if (PropertyChanged != null) PropertyChanged(this, null);
        }

        #endregion
        #region Audio Stream Thread Method

        private void audioStreamThread_DoWork()
        {
            string myName = "::audioStreamThread_DoWork";
            Debugging.TRACE_EVENT(TraceEventType.Start, 256, className + myName);

            // put this thread in a continuous loop to manage all audio transmissions
            stayAlive = true;
            // A new Stopwatch is created each time the worker starts; Resume and waitForPlay use
            // it, so both depend on StartThread having run.
            stopwatch = new Stopwatch();
            AudioStreamStatistics.ResetAll();
            // Starts in S_IDLE, which overwrites any state a Play call wrote before the worker
            // reached this line.
            threadState = AudioStreamThreadStateType.S_IDLE;
            string message;
            try
            {
                // Each pass handles one state and goes back to the loop; states that wait sleep
                // briefly between passes.
                while (stayAlive)
                {
                    switch (threadState)
                    {
                        case AudioStreamThreadStateType.S_IDLE:
                            //***
                            //State idle
                            //***
                            Thread.Sleep(DEFAULT_IDLE_SLEEP);
                            break;
                        case AudioStreamThreadStateType.S_STREAM_INIT:
                            //***
                            //Stream initialization:
                            //This state opens streams and prepares the buffers, packet headers and audio aggregator
                            //to receive data from the input streams
                            //***
                            lastRtpPayload = audioOutputStream.RtpPayload;

                            // restart timer for incoming data
                            stopwatch.Restart();
                            // The stopwatch restart above puts stream time and wall time both at
                            // zero, and clearing the flag lets this stream's first S_STREAM_WAIT
                            // pass raise SendPlayCommand.
                            playCommandSent = false;

                            // reset properties of current stream
                            AudioStreamStatistics.ResetCurrentStream();
                            message = threadState.ToString() + ": Starting stream: StreamTime=" +
                            AudioStreamStatistics.CurrentStreamTime.ToString() + ", StopWatch=" + stopwatch.ElapsedMilliseconds.ToString();
                            // The move to S_STREAM_WAIT below happens only if the state is still
                            // S_STREAM_INIT, so a Stop, Pause or shutdown written meanwhile by
                            // another thread is kept.
                            Debugging.TRACE_EVENT(TraceEventType.Information, 8, message);

                            // state transition

                            if (threadState == AudioStreamThreadStateType.S_STREAM_INIT)
                                threadState = AudioStreamThreadStateType.S_STREAM_WAIT;

                            break;
                        case AudioStreamThreadStateType.S_STREAMING:
                            //***
                            //State streaming
                            //***
                            try
                            {
                                // An exception while reading or sending a frame is logged, and the
                                // stream winds down through S_WAIT_TO_STOP instead of ending the
                                // worker.
                                onStateStreaming();
                            }
                            catch (Exception err)
                            {
                                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + myName + ": " +
                                  err.ToString());
                                threadState = AudioStreamThreadStateType.S_WAIT_TO_STOP;
                            }

                            break;
                        case AudioStreamThreadStateType.S_STREAM_WAIT:
                            //***
                            //State stream wait
                            //***
                            try
                            {
                                onStateStreamWait();
                            }
                            catch (Exception err)
                            {
                                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + myName + ": " +
                                  err.ToString());
                                threadState = AudioStreamThreadStateType.S_WAIT_TO_STOP;
                            }

                            break;
                        case AudioStreamThreadStateType.S_WAIT_TO_STOP:
                            //***
                            //State wait to stop
                            //***
                            // transition to stop requires that the stopwatch time plus the delay equals
                            // or exceeds the current stream time
                            long stopwatchTime = stopwatch.ElapsedMilliseconds;
                            // Worked number: the lag is how long the speaker's start buffer
                            // (IXLENIA_RTP_START_THRESHOLD bytes) takes to drain at the input's byte
                            // rate. For 8 kHz μ-law at 8000 bytes/s, 19200 * 1000 / 8000 = 2400
                            // ms. The division is done in int before it is stored in the float, so
                            // fractions of a millisecond are dropped. A stream reporting zero
                            // AverageBytesPerSecond throws DivideByZeroException, and that escapes
                            // to the outer catch and ends the thread.
                            float ixleniaBufferLag = IXLENIA_RTP_START_THRESHOLD * 1000 / audioInputStream.AverageBytesPerSecond;
                            float delay = ixleniaBufferLag;
                            // Stream time already sent plus the lag. For example, after 10000 ms
                            // of frames and a 2400 ms lag, the stream may end once the stopwatch
                            // passes 12400 ms.
                            long currentStreamTime = (long)(AudioStreamStatistics.CurrentStreamTime + delay);

                            if (stopwatchTime > currentStreamTime)
                            {
                                // With Repeat set, both streams are rewound, progress and
                                // current-stream statistics are cleared, and the stopwatch
                                // restarts so pacing begins again at zero; the total statistics
                                // keep adding up.
                                if (audioInputStream.Repeat)
                                {
                                    audioInputStream.Reset();
                                    audioOutputStream.Reset();
                                    AudioStreamProperties.Progress = 0;
                                    stopwatch.Restart();
                                    AudioStreamStatistics.ResetCurrentStream();
                                    message = threadState.ToString() +
                                      ": Repeating stream: StreamTime=" +
                                      AudioStreamStatistics.CurrentStreamTime.ToString() +
                                      ", StopWatch=" +
                                      stopwatch.ElapsedMilliseconds.ToString();
                                    // A repeat goes straight to S_STREAMING, and because
                                    // playCommandSent is still set, no second SendPlayCommand is
                                    // raised for it.
                                    Debugging.TRACE_EVENT(TraceEventType.Information, 8, message);

                                    // go back to playing audio
                                    if (threadState == AudioStreamThreadStateType.S_WAIT_TO_STOP)
                                        threadState = AudioStreamThreadStateType.S_STREAMING;
                                }
                                else
                                {
                                    // stream has exceeded the 'delayed' limit and should end
                                    message = string.Format(": delay={0} msec, waitTime={1} msec", currentStreamTime.ToString(), stopwatchTime.ToString());
                                    Debugging.TRACE_EVENT(TraceEventType.Stop, 512, className + myName + message);
                                    // Without repeat, the stream moves to S_STOP; the logged delay
                                    // is the stream-time limit that the stopwatch passed.
                                    threadState = AudioStreamThreadStateType.S_STOP;
                                }
                            }
                            else
                            {
                                // go to sleep until it is time to stop
                                Thread.Sleep(20);
                            }

                            break;
                        case AudioStreamThreadStateType.S_PAUSED:
                            //***
                            //State paused
                            //***
                            // if paused, halt the stopwatch, which will also halt audio play back
                            if (stopwatch.IsRunning) stopwatch.Stop();
                            Thread.Sleep(15);
                            break;
                        case AudioStreamThreadStateType.S_STOP:
                            //***
                            //State stop:
                            //Closes up the input streams
                            //***
                            if (audioInputStream != null)
                            {
                                // The input is closed here and again in S_CLOSE; a flush started
                                // through FlushBuffer reaches only the second close.
                                audioInputStream.Close();
                            }
                            //Keep track of how much time elapses during a stop and then make
                            //the next stream wait at this difference.
                            waitAfterStopTicks = stopwatch.ElapsedMilliseconds;

                            threadState = AudioStreamThreadStateType.S_FLUSH_BUFFERS;
                            break;
                        case AudioStreamThreadStateType.S_FLUSH_BUFFERS:

                            //***
                            //State flush buffer:
                            //Clears all the buffers
                            //***
                            flushApplicationBuffers();
                            threadState = AudioStreamThreadStateType.S_CLOSE;

                            break;
                        case AudioStreamThreadStateType.S_CLOSE:
                            //***
                            //State close:
                            //Closes the audio stream and disposes of the file handler
                            //***
                            try
                            {
                                // close input audio stream
                                if (audioInputStream != null)
                                    audioInputStream.Close();
                            }
                            catch (IOException)
                            {
                                //Silent fail on Close.
                                message = "IO Exception during close";
                                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + myName + message);
                                // An IOException on close is not fatal; the state still moves on
                                // to Stopped below.
                            }

                            // A preset that ends by itself, or is stopped while paused, gets its
                            // saved Repeat back here, because Stop restores it only when the state
                            // reads Playing_Preset.
                            if (AudioStreamState == AudioStateType.Playing_Preset ||
                              (AudioStreamState == AudioStateType.Paused && resumeAudioStreamState == AudioStateType.Playing_Preset))
                                Repeat = repeatStateBeforePreset;

                            threadState = AudioStreamThreadStateType.S_IDLE;
                            // Setting Stopped is what releases a Play method looping in
                            // waitForStopState.
                            AudioStreamState = AudioStateType.Stopped;

                            // Raises the change even when the state was already Stopped, in which
                            // case the setter raised nothing.
                            signalPropertyChanged();

                            break;
                        case AudioStreamThreadStateType.S_SHUTDOWN:
                            //***
                            //State shutdown:
                            //***
                            if (audioInputStream != null)
                            {
                                audioInputStream.Close();
                            }

                            // Ends the loop after this pass; the thread method then returns and
                            // StopThread's Join completes.
                            stayAlive = false;

                            signalPropertyChanged();
                            break;
                        default:
                            // An unknown state is logged and left unchanged.
                            message = ": Invalid state: " + threadState.ToString();
                            Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + myName + message);
                            break;
                    }
                }
            }
            catch (System.Exception err)
            {
                // An exception escaping a state that has no catch of its own ends the loop and the
                // worker thread.
                message = err.ToString();
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + myName + message);
            }
            Debugging.TRACE_EVENT(TraceEventType.Stop, 512, className + myName);

        }

        private void onStateStreaming()
        {
            string myName = "::onStateStreaming";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);
            // A missing or closed input, for example one closed by S_STOP, sends the stream to
            // S_WAIT_TO_STOP instead of reading.
            if ((audioInputStream == null) || (!audioInputStream.StreamIsOpen))
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + myName + ": audioInputStream == null");
                threadState = AudioStreamThreadStateType.S_WAIT_TO_STOP; // send GetStatus
                return;
            }

            // append the next audio frame to the stream  
            audioInputStream.ReadAudioFrame(
              audioOutputStream.Buffer, audioOutputStream.DataOffset);
            // A read that yields no bytes returns to S_STREAM_WAIT without sending or counting
            // anything; onStateStreamWait then decides whether data remains.
            if (audioInputStream.ReadLength <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + myName + ": No bytes sent during read");
                if (threadState == AudioStreamThreadStateType.S_STREAMING)
                    threadState = AudioStreamThreadStateType.S_STREAM_WAIT;
                return; // nothing to send!
            }

            // send a frame of audio data and also update statistics
            sendAudioPacket(audioOutputStream.Buffer,
              audioOutputStream.DataOffset + audioInputStream.ReadLength);

            // The header is updated after the send, so the input's RTP time stamp takes effect in
            // the next packet.
            audioInputStream.AudioFramesSent += 1;

            // update rtp headers
            audioOutputStream.UpdateRtpHeader(audioInputStream.RtpTimeStamp);

            // update audio stream statistics
            AudioStreamStatistics.CurrentStreamTime += audioInputStream.FrameDuration;
            // Stream time advances by the frame duration in milliseconds, the stopwatch's unit.
            // With 20 ms frames, the fourth frame comes due when the stopwatch reaches 60 ms.
            AudioStreamStatistics.TotalStreamTime += audioInputStream.FrameDuration;
            AudioStreamProperties.Progress += audioInputStream.FrameDuration;
            AudioStreamStatistics.CurrentStreamBytes += audioInputStream.ReadLength;
            AudioStreamStatistics.TotalStreamBytes += audioInputStream.ReadLength;
            AudioStreamStatistics.CurrentStreamFrames += 1.0;
            AudioStreamStatistics.TotalStreamFrames += 1.0;

            signalPropertyChanged();
            // One frame is sent per S_STREAMING pass; the check keeps a Stop or Pause written
            // during the send.
            if (threadState == AudioStreamThreadStateType.S_STREAMING)
                threadState = AudioStreamThreadStateType.S_STREAM_WAIT;
        }
        private void onStateStreamWait()
        {
            string myName = "::onStateStreamWait";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            if ((audioInputStream == null) || (!audioInputStream.StreamIsOpen))
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + myName + ": audioInputStream == null");
                threadState = AudioStreamThreadStateType.S_WAIT_TO_STOP; // send GetStatus
                return;
            }

            // A file streams while Position is below Length; the microphone keeps streaming in
            // Mic_On regardless of those values.
            if ((audioInputStream.Position < audioInputStream.Length) ||
              (AudioStreamState == AudioStateType.Mic_On))
            {

                // A microphone that has stopped recording moves to S_WAIT_TO_STOP, and the check
                // further down then keeps that state instead of S_STREAMING.
                if ((audioInputStream is AudioInputMicrophoneStream) &&
                  !((AudioInputMicrophoneStream)audioInputStream).IsRecording)
                {
                    threadState = AudioStreamThreadStateType.S_WAIT_TO_STOP;
                }

                long streamTime = (long)AudioStreamStatistics.CurrentStreamTime;
                long stopwatchTime = stopwatch.ElapsedMilliseconds;
                // A frame comes due once the stopwatch reaches the stream time already sent. For
                // example, with 40 ms sent and the stopwatch at 37, the worker sleeps 1 ms per
                // pass until it reaches 40 and then moves to S_STREAMING.
                if (stopwatchTime >= streamTime)
                {
                    // allow audio stream delay to pass before transition to streaming
                    if (threadState == AudioStreamThreadStateType.S_STREAM_WAIT)
                    {
                        threadState = AudioStreamThreadStateType.S_STREAMING;
                    }
                }
                else
                {
                    // go to sleep until it is time to send the next frame
                    Thread.Sleep(1);
                }
                // allow response before play
                if (SendPlayCommand != null && !playCommandSent)
                {
                    // Raised on the stream's first wait pass, in the same call that can move to
                    // S_STREAMING, so the play command comes before the first frame sent.
                    SendPlayCommand(this, null);
                    playCommandSent = true;
                    string message = threadState.ToString() + ": Play command sent: StreamTime=" +
                    AudioStreamStatistics.CurrentStreamTime.ToString() + ", StopWatch=" + stopwatch.ElapsedMilliseconds.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Information, 8, message);
                }
            }
            else
            {
                // The input has been read to its end; S_WAIT_TO_STOP then lets the start-buffer
                // lag pass before stopping or repeating.
                threadState = AudioStreamThreadStateType.S_WAIT_TO_STOP;
            }
        }

        private void flushApplicationBuffers()
        {
            string myName = "::flushApplicationBuffers";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            audioOutputStream.Reset();
            // use this to get the buffers ready for a new stream
        }
        #endregion

        #region Audio Stream Thread Subordinate Methods

        private void sendAudioPacket(byte[] dataToSend, int dataLength)
        {

            string myName = "::sendAudioPacket";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            if (SendAudioPacket != null)
            {
                // Handlers run synchronously on the worker thread, so a slow handler delays the
                // pacing check for the next frame.
                SendAudioPacket(dataToSend, dataLength);
            }
        }
        private void waitForStopState()
        {
            string myName = "::waitForStopState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // Stop moves an active stream to S_STOP, and this loop then polls every 15 ms until
            // AudioStreamState reads Stopped. Unless the state is already Stopped, a running
            // worker is needed to get there.
            Stop();
            while (AudioStreamState != AudioStateType.Stopped) Thread.Sleep(15);
        }

        private void waitForPlay(RtpPayloadType nextRtpPayload)
        {
            string myName = "::waitForPlay";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + myName);

            // The delay applies only when the payload type changes, a stop has been recorded and
            // the stopwatch is running. Short-circuiting means the stopwatch is read only after
            // the worker has set waitAfterStopTicks.
            if ((lastRtpPayload != nextRtpPayload) &&
              (waitAfterStopTicks > 0) && stopwatch.IsRunning)
            {
                // Sleeps in 20 ms steps until 500 ms have passed since the stop. For example, a
                // stop at 12000 ms and a call at 12200 ms wait until the stopwatch reaches 12500
                // ms.
                while ((stopwatch.ElapsedMilliseconds - waitAfterStopTicks) < DELAY_AFTER_STOP)
                    Thread.Sleep(20);
            }
        }

        #endregion
    }
}

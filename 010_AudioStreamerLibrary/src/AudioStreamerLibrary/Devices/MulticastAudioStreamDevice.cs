using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using AudioStreamerLibrary.AudioIo;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;
using CommonLibrary.Forms;

namespace AudioStreamerLibrary.Devices
{
    /// <summary>
    /// The MulticastAudioStreamDevice class will interface with the AudioStreamProcess class
    /// to provide a basic interface to send WAV or MP3 formatted audio files to a socket,
    /// whether it be UDP, TCP, RTP, etc. It has simple Play, Pause, and Stop functionality,
    /// as well as the ability to load audio files.
    /// </summary>
    [ComVisible(false)]
    public class MulticastAudioStreamDevice : MulticastStreamDevice, IAudioStreamerDevice
    {
        #region Fields

        private const string className = nameof(MulticastAudioStreamDevice);

        public const string DEFAULT_DEVICE_DESCRIPTION = "Audio Multicast Streamer";
        public const string DEFAULT_DEVICE_NAME = "Broadcast Group";

        public const string
            DEFAULT_BROADCAST_SOCKET_DESCRIPTION = "Ixlenia Audio Streamer Broadcast Socket";

        public const NetworkProtocolType
            IXLENIA_DEFAULT_MP3_STREAMING_PROTOCOL = NetworkProtocolType.RTP;

        public const int IXLENIA_DEFAULT_UDP_STREAMING_PORT = 3030;
        public const int IXLENIA_DEFAULT_RTP_STREAMING_PORT = 3030;
        public const int IXLENIA_DEFAULT_BROADCAST_PORT = 3030;
        public const int IXLENIA_DEFAULT_WEB_APP_PORT = 3030;

        // Time to wait between UI update events.
        private const int USER_INTERFACE_UPDATE_RATE = 250;

        // Time to wait before attempting to reconnect with server when server
        // resets the socket after less than the socket timeout period.
        private const int RESET_CONNECT_RETRY_DELAY = 4000;

        // This value determines the scale of the volume level.
        // It is 50 (-50%) at minimum and 150 (150%) at maximum.
        // Setting this value less than 150 prevents the volume from
        // being increased beyond this level, particulary from the
        // remote control (which, by default, allows 150% volume).
        private const int DEFAULT_VOLUME_LIMIT = 100;

        private const string DEFAULT_SUBNET_MASK = "255.255.255.0";

        // Timer used to update form UI with device status information.
        private System.Timers.Timer userInterfaceUpdateTimer;

        private ElapsedEventHandler
            userInterfaceUpdateTimerElapsedEventHandler;

        private AudioStreamProcess audioStreamProcess;

        #endregion // Fields

        #region Properties

        #region AudioStreamProcess Properties

        public float AggregateMaxSample
        {
            // While audioStreamProcess is null (before InitializeProperties or after Dispose),
            // this returns 0 and writes a trace warning instead of throwing.
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                        nameof(MulticastAudioStreamDevice)
                            + "::AudioFilePath.get: audioStreamProcess == null");

                    return 0;
                }

                return audioStreamProcess.AggregateMaxSample;
            }
        }

        public AudioStreamPropertiesType AudioStreamProperties
        {
            // Returns null when there is no stream process, so callers must handle null.
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                        nameof(MulticastAudioStreamDevice)
                            + "::AudioFilePath.get: audioStreamProcess == null");

                    return null;
                }

                return audioStreamProcess.AudioStreamProperties;
            }
        }

        public AudioStreamStatisticsType AudioStreamStatistics
        {
            // Returns null when there is no stream process, so callers must handle null.
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                        nameof(MulticastAudioStreamDevice)
                            + "::AudioFilePath.get: audioStreamProcess == null");

                    return null;
                }

                return audioStreamProcess.AudioStreamStatistics;
            }
        }

        public string AudioFilePath
        {
            // Returns an empty string when there is no stream process, never null.
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                        nameof(MulticastAudioStreamDevice)
                            + "::AudioFilePath.get: audioStreamProcess == null");

                    return string.Empty;
                }

                return audioStreamProcess.AudioFilePath;
            }
        }

        public RtpPayloadType AudioFileType
        {
            // Returns RtpPayloadType.unknown when there is no stream process.
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                        nameof(MulticastAudioStreamDevice)
                            + "::AudioFileType.get: audioStreamProcess == null");

                    return RtpPayloadType.unknown;
                }

                return audioStreamProcess.AudioFileType;
            }
        }

        public AudioStateType AudioStreamState
        {
            // Reports Stopped when there is no stream process. The endpoint methods rely on this,
            // so after Dispose they never pause or resume.
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                        nameof(MulticastAudioStreamDevice)
                            + "::AudioStreamState.get: audioStreamProcess == null");

                    return AudioStateType.Stopped;
                }

                return audioStreamProcess.AudioStreamState;
            }
        }

        public bool Repeat
        {
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                        nameof(MulticastAudioStreamDevice)
                            + "::Repeat.get: audioStreamProcess == null");

                    return false;
                }

                return audioStreamProcess.Repeat;
            }

            // When there is no stream process the value is dropped with only a trace warning; it
            // is not remembered for a later process.
            set
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                        nameof(MulticastAudioStreamDevice)
                            + "::Repeat.set: audioStreamProcess == null");

                    return;
                }

                audioStreamProcess.Repeat = value;
            }
        }

        public int MicrophoneRtpTimeStampDelta
        {
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneRtpTimeStampDelta.get: audioStreamProcess == null");

                    return 0;
                }

                return audioStreamProcess.MicrophoneRtpTimeStampDelta;
            }

            // As with Repeat, a value set while there is no stream process is lost.
            set
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneRtpTimeStampDelta.set: audioStreamProcess == null");

                    return;
                }

                audioStreamProcess.MicrophoneRtpTimeStampDelta = value;
            }
        }

        public double MicrophoneRtpFrameDuration
        {
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneRtpFrameDuration.get: audioStreamProcess == null");

                    return 0.0;
                }

                return audioStreamProcess.MicrophoneRtpFrameDuration;
            }

            // As with Repeat, a value set while there is no stream process is lost.
            set
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneRtpFrameDuration.set: audioStreamProcess == null");

                    return;
                }

                audioStreamProcess.MicrophoneRtpFrameDuration = value;
            }
        }

        public int MicrophoneRtpFrameSize
        {
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneRtpFrameSize.get: audioStreamProcess == null");

                    return 0;
                }

                return audioStreamProcess.MicrophoneRtpFrameSize;
            }

            // As with Repeat, a value set while there is no stream process is lost.
            set
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneRtpFrameSize.set: audioStreamProcess == null");

                    return;
                }

                audioStreamProcess.MicrophoneRtpFrameSize = value;
            }
        }

        public int MicrophoneInputBufferSize
        {
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneInputBufferSize.get: audioStreamProcess == null");

                    return 0;
                }

                return audioStreamProcess.MicrophoneInputBufferSize;
            }

            // As with Repeat, a value set while there is no stream process is lost.
            set
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneInputBufferSize.set: audioStreamProcess == null");

                    return;
                }

                audioStreamProcess.MicrophoneInputBufferSize = value;
            }
        }

        public int MicrophoneInputBufferCount
        {
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneInputBufferCount.get: audioStreamProcess == null");

                    return 0;
                }

                return audioStreamProcess.MicrophoneInputBufferCount;
            }

            // As with Repeat, a value set while there is no stream process is lost.
            set
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneInputBufferCount.set: audioStreamProcess == null");

                    return;
                }

                audioStreamProcess.MicrophoneInputBufferCount = value;
            }
        }

        public int MicrophoneBlockAlign
        {
            // Read-only; it comes from the stream process and returns 0 when there is none.
            get
            {
                if (audioStreamProcess == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, nameof(MulticastAudioStreamDevice)
                        + "::MicrophoneBlockAlign.get: audioStreamProcess == null");

                    return 0;
                }

                return audioStreamProcess.MicrophoneBlockAlign;
            }
        }

        #endregion // AudioStreamProcess Properties

        #endregion // Properties

        #region Constructors

        public MulticastAudioStreamDevice() : base()
        {
            string methodName = "::" + nameof(MulticastAudioStreamDevice);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
        }

        #endregion // Constructors

        #region Methods

        #region Public Methods

        #region Connection Methods

        /// <summary>
        /// Attempts a connection with the remote device.
        /// </summary>
        public override void Connect()
        {
            string methodName = "::" + nameof(Connect) + "()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Reject an unknown or unusable protocol before opening any socket, so Close and the
            // rethrow below never run for a bad configuration.
            if (NetworkProtocol == NetworkProtocolType.unknown
                    || NetworkProtocol == NetworkProtocolType.unusable)
            {
                throw new ArgumentException("Invalid NetworkProtocol: "
                    + NetworkProtocol.ToString());
            }

            try
            {
                // The base connection must succeed before the UI timer and the stream thread
                // start, because the thread sends through the sockets opened here.
                base.Connect();

                // Start proccess threads.
                userInterfaceUpdateTimer.Start();
                audioStreamProcess.StartThread();
            }
            catch (TimeoutException toe)
            {
                // On any failure the device is closed first, so the timer and the stream thread do
                // not keep running against a half-open connection.
                Close(DeviceDescription + ": " + toe.Message);

                Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                    className + methodName + ": " + toe.Message);

                // A timeout is rethrown as a TimeoutException so callers can still tell it apart
                // from other failures. Only the message is kept; the original stack trace is not.
                throw new TimeoutException(toe.Message);
            }
            catch (Exception ex)
            {
                Close(DeviceDescription + ": " + ex.Message);

                Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                    className + methodName + ": " + ex.Message);

                // Every other failure is rethrown as a plain Exception carrying only the message,
                // so the original exception type is lost to the caller.
                throw new Exception(ex.Message);
            }
        } // Connect

        public override void Close(string reason)
        {
            string methodName = "::" + nameof(Close);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Once disposed, audioStreamProcess is null, so Close must return before touching it.
            if (Disposed)
                return;

            // We don't want the stream writer accessing parameters that don't
            // exist if we decide to reconnect a new socket (without restarting
            // the application).
            audioStreamProcess.Close();

            // Stop timers from interfering with disconnect process
            userInterfaceUpdateTimer.Stop();

            // The base class closes the sockets last, after the stream process and the timer have
            // stopped using them.
            base.Close(reason);
        } // Close

        #region Dispose Methods

        public override void Dispose()
        {
            string methodName = "::Shutdown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (Disposed)
                return;

            // The base class is disposed first, then the stream process, and the field is set to
            // null. After this point the property wrappers above return their defaults instead of
            // throwing.
            base.Dispose();
            audioStreamProcess.Dispose();
            audioStreamProcess = null;

            // Stop timers so that they don't hold up the device,
            // unsubscribe to all their events, and dispose them.
            if (userInterfaceUpdateTimer != null)
            {
                userInterfaceUpdateTimer.Stop();

                // The stored handler is removed so the timer keeps no reference back to this
                // device once it is disposed.
                if (userInterfaceUpdateTimerElapsedEventHandler != null)
                    userInterfaceUpdateTimer.Elapsed -= userInterfaceUpdateTimerElapsedEventHandler;

                userInterfaceUpdateTimer.Dispose();
                userInterfaceUpdateTimer = null;
            }
        } // Dispose

        #endregion // Dispose Methods

        #endregion // Connection Methods

        /// <summary>
        /// Static method to test supplied file path to determine if file is
        /// of a supported type.
        /// </summary>
        /// <param name="path">String path to file to test.</param>
        public static void AssertAudioFilePath(string path)
        {
            string methodName = "::" + nameof(AssertAudioFilePath);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            AudioStreamProcess.AssertAudioFilePath(path);
        } // AssertAudioFilePath

        /// <summary>
        /// Flushes the internal playback buffer so that data transmission ceases
        /// as soon as all buffered packets are transmitted.
        /// </summary>
        public void FlushBuffer()
        {
            string methodName = "::" + nameof(FlushBuffer);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Unlike the properties, this and the playback methods below have no null check, so
            // calling them after Dispose throws NullReferenceException.
            audioStreamProcess.FlushBuffer();
        } // FlushBuffer

        #region Audio Playback Control Methods

        /// <summary>
        /// Interface to start playing audio preset
        /// </summary>
        public void Play()
        {
            string methodName = "::" + nameof(Play) + "()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            audioStreamProcess.Play();
        } // Play

        /// <summary>
        /// Function decides whether to play the provided audio file or
        /// the currently loaded audio file (when audioFilePath is null)
        /// </summary>
        /// <param name="audioFilePath">Optional specific audio file to be played.</param>
        public void Play(string audioFilePath)
        {
            string methodName = "::" + nameof(Play) + "(String)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            audioStreamProcess.Play(audioFilePath);
        } // Play

        /// <summary>
        /// Plays a preset audio file at the specified volume and repeat.
        /// </summary>
        /// <param name="audioFilePath">String path to audio file to play.</param>
        /// <param name="volumePercentage">Integer default volume to play file at.</param>
        /// <param name="repeat">Boolean value to turn repeat on or off.</param>
        public void PlayAudioPreset(string audioFilePath, int volumePercentage, bool repeat)
        {
            string methodName = "::" + nameof(PlayAudioPreset);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            audioStreamProcess.PlayAudioPreset(audioFilePath, volumePercentage, repeat);
        } // PlayAudioPreset

        public void PlayAlertTone()
        {
            string methodName = "::" + nameof(PlayAlertTone);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            audioStreamProcess.PlayAlertTone();
        } // PlayAlertTone

        public void PlayEmbeddedResource()
        {
            string methodName = "::" + nameof(PlayEmbeddedResource);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            audioStreamProcess.PlayEmbeddedResource();
        } // PlayEmbeddedResource

        public void PlayLastRecorded()
        {
            string methodName = "::" + nameof(PlayLastRecorded);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            audioStreamProcess.PlayLastRecorded();
        } // PlayLastRecorded

        public void PlayMicrophone()
        {
            string methodName = "::" + nameof(PlayMicrophone);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            audioStreamProcess.PlayMicrophone();
        } // PlayMicrophone

        /// <summary>
        /// Pauses the current audio player.
        /// </summary>
        public void Pause()
        {
            string methodName = "::" + nameof(Pause);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            audioStreamProcess.Pause();

            // PropertyChanged is set before the signal is raised, so listeners see the flag
            // already set when they handle the event.
            PropertyChanged = true;
            SignalDevicePropertyChangedEvent();
        } // Pause

        /// <summary>
        /// Resumes the current audio player.
        /// </summary>
        public void Resume()
        {
            string methodName = "::" + nameof(Resume);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            audioStreamProcess.Resume();
        } // Resume

        /// <summary>
        /// Stops the current audio player.
        /// </summary>
        public void Stop()
        {
            string methodName = "::" + nameof(Stop);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Call audio streamer stop before
            // closing the multicast stream
            // so we don't get a null reference
            // exception when sending stop packet
            audioStreamProcess.Stop();

            // Only close the stream when it is connected, so calling Stop twice, or before any
            // connection, is harmless here.
            if (MulticastConnected)
                CloseMulticastStream();
        } // Stop

        /// <summary>
        /// Sends data on the multicast stream. Streaming WAV audio
        /// requires the RTP network protocol.
        /// </summary>
        /// <param name="dataToSend">Buffer containing data to be sent.</param>
        /// <param name="dataLength">The length of the data in the buffer.</param>
        public override int Send(byte[] dataToSend, int dataLength)
        {
            string methodName = "::" + nameof(Send);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // WAV audio may only go out over RTP; MP3 audio may use whatever protocol is
            // configured. The check runs on every packet, so a protocol change during playback is
            // caught on the next send rather than at Play.
            if (!audioStreamProcess.MP3 && (NetworkProtocol != NetworkProtocolType.RTP))
            {
                throw new NotSupportedException("Network protocol must be RTP when streaming WAV audio");
            }

            return base.Send(dataToSend, dataLength);
        } // Send

        #endregion // Audio Playback Control Methods

        #region Audio Component Control Methods

        public override string ToString()
        {
            string methodName = "::" + nameof(ToString);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            string connectionStatus
                = ConnectionState.ToString().Replace('_', ' ');

            string deviceName
                = DeviceName;

            if (deviceName == null)
                deviceName = string.Empty;

            string port = RemotePort.ToString();

            // A port of 0 means none is set and is shown as "N/A".
            if (port == "0")
                port = "N/A";

            // The field order is device name, IP address, host name, port, connection status, MAC
            // address, description and web port. Readers of this comma-separated list depend on
            // that order.
            return deviceName
                + "," // Device Name
                + RemoteIpAddress // IP Address
                + ",N/A," // Host Name
                + port // Port (manually changed to N/A)
                + "," + connectionStatus // Connection Status
                + "," + MacAddress // Mac Address
                + "," + DeviceDescription // Device Description
                + "," + WebPagePort.ToString() // Web server port number
            ;
        } // ToString

        public override string[] ToStringArray()
        {
            string methodName = "::" + nameof(ToStringArray);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Seven fields, with no connection status, unlike ToString. Host name is always empty
            // and the port is not replaced with "N/A".
            string[] arrayOut = new string[7];
            arrayOut[0] = DeviceName;
            arrayOut[1] = RemoteIpAddress;
            arrayOut[2] = string.Empty; // host name
            arrayOut[3] = RemotePort.ToString();
            arrayOut[4] = MacAddress;
            arrayOut[5] = DeviceDescription;
            arrayOut[6] = WebPagePort.ToString();
            return arrayOut;
        } // ToStringArray

        public override void LoadOptionSettings()
        {
            string methodName = "::" + nameof(LoadOptionSettings);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Any failure while reading settings is traced, and the values already set (the
            // defaults from InitializeProperties) remain for any property not yet assigned.
            try
            {
                this.RemotePort
                    = Properties.Settings.Default.SettingDefaultStreamPort;

                this.SendBufferSize
                    = Properties.Settings.Default.SettingDefaultSendBufferSize;

                this.SocketTimeOut
                    = Properties.Settings.Default.SettingDefaultSocketTimeout;

                this.WebPagePort
                    = Properties.Settings.Default.SettingDefaultWebPagePort;
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                className + methodName + ": Error loading option settings: "
                    + ex.ToString());
            }
        } // LoadOptionSettings

        /// <summary>
        /// Add a new multicast end point to our list of broadcast addresses, if
        /// the address already exists, do not add. If end point is added while
        /// currently streaming, pause stream, add end point, and then resume.
        /// </summary>
        /// <param name="endPoint">MulticastEndPoint to be added.</param>
        /// <returns>Index of added endpoint or index or matched endpoint.</returns>
        public override int AddEndPoint(MulticastEndPoint endPoint)
        {
            string methodName = "::" + nameof(AddEndPoint);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            bool isPaused = false;

            // Only a stream that is actually running is paused around the change. If it was
            // already Paused or Stopped it stays that way, and the caller's state is not resumed
            // by mistake.
            if (AudioStreamState != AudioStateType.Stopped
                    && AudioStreamState != AudioStateType.Paused)
            {
                isPaused = true;
                // Pausing stops packets going out while the base class changes the endpoint list,
                // so no send works on a half-updated list. Pause also raises a property-changed
                // signal.
                Pause();
            }

            // The base class returns the index of the new endpoint, or the index of an existing
            // endpoint with the same address, in which case nothing is added.
            int result = base.AddEndPoint(endPoint);

            // Resume only if this method did the pausing. A stream the caller had paused stays
            // paused after the endpoint is added.
            if (isPaused)
                Resume();

            return result;
        } // AddEndPoint

        /// <summary>
        /// Inserts a multicast end point in our list of broadcast addresses, if
        /// the address already exists, do not add. If end point is added while
        /// currently streaming, pause stream, add end point, and then resume.
        /// </summary>
        /// <param name="index">Index where endpoint should be inserted.</param>
        /// <param name="endPoint">MulticastEndPoint to be inserted.</param>
        public override void InsertEndPoint(int index, MulticastEndPoint endPoint)
        {
            string methodName = "::" + nameof(InsertEndPoint);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            bool isPaused = false;

            // Same pause, change, resume pattern as AddEndPoint, so an insert never runs while
            // packets are being sent.
            if (AudioStreamState != AudioStateType.Stopped
                    && AudioStreamState != AudioStateType.Paused)
            {
                isPaused = true;
                Pause();
            }

            base.InsertEndPoint(index, endPoint);

            if (isPaused)
                Resume();
        } // InsertEndPoint

        /// <summary>
        /// Removes the multicast end point from our list of broadcast addresses.
        /// </summary>
        /// <param name="index">Index of endpoint to be removed.</param>
        public override void RemoveEndPoint(int index)
        {
            string methodName = "::" + nameof(RemoveEndPoint);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            bool isPaused = false;

            // Same pause, change, resume pattern; a running stream is paused while the endpoint is
            // taken out of the list.
            if (AudioStreamState != AudioStateType.Stopped
                    && AudioStreamState != AudioStateType.Paused)
            {
                isPaused = true;
                Pause();
            }

            base.RemoveEndPoint(index);

            if (isPaused)
                Resume();
        } // RemoveEndPoint

        /// <summary>
        /// Method to set the IP address of the endpoint in the list with the
        /// supplied index. This method simply passes the method call
        /// up to SetEndPointIpAddress(index, value)
        ///
        /// The index that is supplied cannot be -1, the last element, or a
        /// value greater than the Count-1 of the array, but other than that
        /// range checking will be done in MulticastEndPoint::SetIp(value)
        /// </summary>
        /// <param name="index">Integer index of the endpoint in the list to set.</param>
        /// <param name="value">String value to set the IP address to.</param>
        public override void SetEndPointIpAddress(int index, string value)
        {
            string methodName = "::" + nameof(SetEndPointIpAddress);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            bool isPaused = false;

            // State SubMachine
            if (AudioStreamState != AudioStateType.Stopped
                    && AudioStreamState != AudioStateType.Paused)
            {
                isPaused = true;
                Pause();
            }

            base.SetEndPointIpAddress(index, value);

            if (isPaused)
                Resume();
        } // SetEndPointIpAddress

        /// <summary>
        /// Method to set the Port of the endpoint in the list with the
        /// supplied index. This method simply passes the method call
        /// up to SetEndPointPort(index, value)
        ///
        /// The index that is supplied cannot be -1, the last element, or a
        /// value greater than the Count-1 of the array, but other than that
        /// range checking will be done in MulticastEndPoints::SetIp(value)
        /// </summary>
        /// <param name="index">Integer index of the endpoint in the list to set.</param>
        /// <param name="value">Integer value to set the port to.</param>
        public override void SetEndPointPort(int index, int value)
        {
            string methodName = "::" + nameof(SetEndPointPort);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            bool isPaused = false;

            // A port change also pauses a running stream first and resumes it afterwards.
            if (AudioStreamState != AudioStateType.Stopped
                    && AudioStreamState != AudioStateType.Paused)
            {
                isPaused = true;
                Pause();
            }

            base.SetEndPointPort(index, value);

            if (isPaused)
                Resume();
        } // SetEndPointPort

        #endregion // Audio Component Control Methods

        #endregion // Public Methods

        #region Protected Methods

        protected override void InitializeProperties()
        {
            string methodName = "::" + nameof(InitializeProperties);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Instantiate the audio stream process object and subscribe
            // to property change event.
            audioStreamProcess = new AudioStreamProcess();
            audioStreamProcess.PropertyChanged
                += audioStreamProcess_PropertyChanged;

            audioStreamProcess.SendAudioPacket
                += audioStreamProcess_SendAudioPacket;

            audioStreamProcess.AudioStreamProcessError
                += audioStreamProcess_AudioStreamProcessError;

            // Set the device info to the defaults.
            this.DeviceDescription = DEFAULT_DEVICE_DESCRIPTION;

            base.InitializeProperties();

            this.DeviceName = DEFAULT_DEVICE_NAME;

            this.NetworkProtocol = NetworkProtocolType.RTP;

            // All four ports default to 3030. LoadOptionSettings later replaces RemotePort and
            // WebPagePort with the saved settings.
            this.RemotePort = IXLENIA_DEFAULT_RTP_STREAMING_PORT;
            this.RtpStreamPort = IXLENIA_DEFAULT_RTP_STREAMING_PORT;
            this.UdpStreamPort = IXLENIA_DEFAULT_UDP_STREAMING_PORT;
            this.WebPagePort = IXLENIA_DEFAULT_WEB_APP_PORT;

            // Initialise timer and handler for updating UI with device status info,
            // and configure timer properties.
            userInterfaceUpdateTimer
                = new System.Timers.Timer(USER_INTERFACE_UPDATE_RATE);

            userInterfaceUpdateTimerElapsedEventHandler
                = new ElapsedEventHandler(userInterfaceUpdateTimer_Elapsed);

            userInterfaceUpdateTimer.Elapsed
                += userInterfaceUpdateTimerElapsedEventHandler;

            // With AutoReset set, the timer keeps firing every 250 ms until it is stopped.
            userInterfaceUpdateTimer.AutoReset = true;

            // Setting Enabled to true starts the timer, so the Stop that follows is needed. Ticks
            // begin only when Connect calls Start.
            userInterfaceUpdateTimer.Enabled = true;

            // Stop timer starting until we are ready for it.
            userInterfaceUpdateTimer.Stop();

            // Settings are loaded last so that saved values override the defaults set above.
            LoadOptionSettings();
        } // InitializeProperties

        #endregion // Protected Methods

        #region Private Methods

        ///
        /// System and Event Methods
        ///

        /// <summary>
        /// Helper method for updating UI. Effect is simply
        /// to signal a device property change.
        /// </summary>
        private void userInterfaceUpdateTimer_Elapsed(
            object sender, ElapsedEventArgs e)
        {
            string methodName = "::" + nameof(userInterfaceUpdateTimer_Elapsed);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // This runs on a thread-pool thread from System.Timers, not on the UI thread.
            SignalDevicePropertyChangedEvent();
        } // userInterfaceUpdateTimer_Elapsed

        private void audioStreamProcess_PropertyChanged(object sender, EventArgs e)
        {
            string methodName = "::ixleniaController_DevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // This only sets the flag; the timer tick or the next explicit signal sends it on to
            // listeners.
            PropertyChanged = true;
        } // audioStreamProcess_PropertyChanged

        private void audioStreamProcess_SendAudioPacket(byte[] dataToSend, int dataLength)
        {
            string methodName = "::" + nameof(audioStreamProcess_SendAudioPacket);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            int result = 0;

            try
            {
                result = this.Send(dataToSend, dataLength);
            }
            catch (SocketException ioe)
            {
                // The sending thread is stopped before the dialog is shown. The dialog is modal,
                // and further sends would otherwise keep failing while it is open.
                audioStreamProcess.StopThread();

                string warningText = "SocketException occurred during socket write:"
                    + System.Environment.NewLine + ioe.ToString();

                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                    className + methodName + ": " + warningText);

                string warningHeading = "SocketException";
                warningText += " Press Ok to reconnect or Cancel to quit.";

                MessageBoxIcon dialogIcon = MessageBoxIcon.Error;
                MessageBoxButtons dialogButtons = MessageBoxButtons.OKCancel;

                MessageDialog messageDialog
                    = new CommonLibrary.Forms.MessageDialog(warningText, warningHeading, dialogButtons, dialogIcon);

                messageDialog.StartPosition = FormStartPosition.CenterScreen;

                // Show the message messageDialog and check dialogResult.
                DialogResult dialogResult = messageDialog.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    // OK reconnects only the multicast sockets that are currently not connected;
                    // sockets that are still up are left alone. Cancel reconnects nothing.
                    foreach (NetworkStreamDevice device in this.MulticastSocketList)
                    {
                        if (device.NotConnected)
                            device.Connect();
                    }
                }

                // The UI is told about the new state whichever button was pressed.
                PropertyChanged = true;
                SignalDevicePropertyChangedEvent();

                return;
            }

            // A send that returns zero or less is only traced; playback carries on, unlike a
            // SocketException.
            if (result <= 0)
            {
                string warningText = ": No bytes sent during socket write";

                Debugging.TRACE_EVENT(TraceEventType.Warning, 4,
                    className + methodName + warningText);
            }
        } // audioStreamProcess_SendAudioPacket

        private void audioStreamProcess_AudioStreamProcessError(Exception e)
        {
            string methodName = "::" + nameof(audioStreamProcess_AudioStreamProcessError);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Only NAudio MmException is handled, as an unsupported microphone compression type;
            // any other error reported by the process is ignored here.
            if (e is NAudio.MmException)
            {
                string compressionType = "unknown";

                // With no microphone acquired, the dialog reports the compression type as
                // "unknown".
                if (MicrophoneDeviceManager.Instance.MicrophoneAcquired != null)
                {
                    compressionType
                        = MicrophoneDeviceManager.Instance.MicrophoneAcquired.CompressionType.ToString();
                }

                string warningHeading = "Compression type not supported";

                string warningText = "The following compression type is not supported: "
                    + compressionType + System.Environment.NewLine;

                warningText += "Press Ok to use "
                    + CompressionTypesSupportedType.PCM.ToString()
                    + " or cancel to abort.";

                MessageBoxIcon dialogIcon = MessageBoxIcon.Error;
                MessageBoxButtons dialogButtons = MessageBoxButtons.OKCancel;

                MessageDialog messageDialog
                    = new CommonLibrary.Forms.MessageDialog(warningText, warningHeading, dialogButtons, dialogIcon);

                messageDialog.StartPosition = FormStartPosition.CenterScreen;

                // Show the message messageDialog and check dialogResult.
                DialogResult dialogResult = messageDialog.ShowDialog();

                // This text is built from the heading, the compression type and the exception but
                // is not written anywhere afterwards.
                warningText = ": " + warningHeading
                    + ": " + compressionType
                    + System.Environment.NewLine
                    + e.ToString();

                // Cancel stops the stream. OK does nothing further in this method; the switch to
                // PCM that the dialog offers happens elsewhere, if at all.
                if (dialogResult == DialogResult.Cancel)
                {
                    audioStreamProcess.Stop();
                    this.PropertyChanged = true;
                }
            }
        } // audioStreamProcess_AudioStreamProcessError

        #endregion // Private Methods

        #endregion // Methods
    } // MulticastAudioStreamDevice
} // AudioStreamerLibrary.Devices

using System;
using CommonLibrary;
using CommonLibrary.Protocol;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Timers;
using System.Threading;
using CommonLibrary.Forms;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Timer = System.Timers.Timer;

namespace CommonLibrary.Devices
{
    /// <summary>
    /// Abstract base class for network control device abstractions.
    /// </summary>
    [ComVisible(false)]
    public abstract class NetworkControlDevice : NetworkDevice, INetworkControlDevice
    {                 
        #region Constants

        private const string className = "NetworkControlDevice";
        public const int ASYNCHRONOUS_RECEIVE_BUFFER_SIZE = 8192;
        /// <summary>
        /// Pause in milliseconds taken by sendNextMessage after a command that expects no reply,
        /// before it recurses to send the next queued command.
        /// </summary>
        private const int DELAY_BETWEEN_TRANSMITS = 2; // ms 
        /// <summary>
        /// Fallback period used by responseTimeoutTimerInitialize only when
        /// ResponseTimeoutTimerInterval is still zero at that point.
        /// </summary>
        protected const double DEFAULT_RESPONSE_TIMEOUT_TIMER_INTERVAL = 1000; // ms
        /// <summary>
        /// Default for ResponseTimeoutRetries. The test is ResponseTimeoutCount &gt;
        /// ResponseTimeoutRetries, so with 1 the first timeout in a row retries (count 1) and the
        /// second gives up (count 2).
        /// </summary>
        private const int DEFAULT_RESPONSE_TIMEOUT_COUNT_MAX = 1;
        /// <summary>
        /// Fallback period used by statusTimerInitialize only when StatusTimerInterval is still
        /// zero at that point.
        /// </summary>
        protected const double DEFAULT_STATUS_TIMER_INTERVAL = 9000; // ms
        /// <summary>
        /// Delay after a reset begins before ResetTimer_Elapsed tries to reconnect;
        /// DeviceResetTimerInterval can change it once the timer exists.
        /// </summary>
        private const int DEFAULT_DEVICE_RESET_TIMER_INTERVAL = 10000; // ms

        #endregion

        #region Member Variables

        /// <summary>
        /// Created once in InitializeProperties and reused by every stream receive, so each
        /// BeginReceive posts the same onAsynDataReceive delegate.
        /// </summary>
        private AsyncCallback asyncReceiveCallback;

        /// <summary>
        /// True while a receive is posted and not yet completed. asynBeginReceive and
        /// beginReceiveFrom do nothing while it is set, which keeps at most one receive
        /// outstanding. It is cleared when a receive completes or fails to post, and on Close.
        /// </summary>
        private bool receiving;

        /// <summary>
        /// Holds incoming bytes: StopIndex is where the next receive writes and StartIndex is where
        /// parsing resumes, so the bytes between them have arrived but have not been consumed yet.
        /// </summary>
        private AsyncReceiveBuffer receiveBuffer;

        /// <summary>
        /// Backing field for StartupComplete. InitializeProperties writes it directly, which
        /// bypasses setStartupComplete and sets no connection state.
        /// </summary>
        private bool startupComplete;
        /// <summary>
        /// Command queue used to hold commands waiting for an acknowledgement.
        /// </summary>
        private List<INetworkDeviceCommand> transmitQueue;

        /// <summary>
        /// One-shot timer (AutoReset false) restarted by responseTimeoutTimerReset on each send and
        /// each processed receive; its expiry runs ResponseTimeoutTimer_Elapsed.
        /// </summary>
        private Timer responseTimeoutTimer;
        /// <summary>
        /// Consecutive timeouts, plus zero-byte reads on the stream path. ResetTimers zeroes it
        /// each time received data is processed, and so does a Yes in the timeout dialog.
        /// </summary>
        protected int ResponseTimeoutCount;
        /// <summary>
        /// Number of consecutive timeouts tolerated; responseTimeoutTimerInitialize sets it to the
        /// default.
        /// </summary>
        protected int ResponseTimeoutRetries;
        /// <summary>
        /// Backing field for ResponseTimeoutTimerInterval; zero marks the response timer as
        /// disabled.
        /// </summary>
        private double responseTimeoutTimerInterval;

        /// <summary>
        /// While true, statusTimerReset leaves the status timer stopped. A zero StatusTimerInterval
        /// or DisableTimers sets it.
        /// </summary>
        protected bool StatusTimerDisabled;
        private double statusTimerInterval;
        /// <summary>
        /// One-shot timer whose expiry calls the overridable StatusTimer_Elapsed.
        /// </summary>
        protected Timer StatusTimer;

        /// <summary>
        /// One-shot timer started when DeviceResetInProgress changes to true; its expiry runs
        /// ResetTimer_Elapsed.
        /// </summary>
        private Timer deviceResetTimer;
        private bool deviceResetInProgress;
        /// <summary>
        /// When true, sendNextMessage skips the socket write but otherwise acts as if the command
        /// had gone out: the sent event fires, the response timer starts and a receive is posted
        /// for commands that wait for a reply.
        /// </summary>
        protected bool DontSendCommands;

        /// <summary>
        /// Each handler is kept in a field so that Dispose detaches exactly the delegate that the
        /// initializer attached.
        /// </summary>
        private ElapsedEventHandler deviceResetTimerElapsedEventHandler;
        private ElapsedEventHandler statusTimerElapsedEventHandler;
        private ElapsedEventHandler responseTimeoutTimerElapsedEventHandler;
        #endregion

        #region Events
        /// <summary>
        /// Event handler delegate for communication timeouts.
        /// </summary>
        public event EventHandler NetworkControlDeviceCommunicationTimeoutEvent;

        /// <summary>
        /// Event handler delegate for transmit queue emptied.
        /// </summary>
        public event EventHandler TransmitQueueEmptyEvent;

        /// <summary>
        /// Event handler delegate for NetworkDeviceMessageSent signal.
        /// </summary>
        public event NetworkDeviceMessageDelegate NetworkDeviceMessageSent;

        /// <summary>
        /// Event handler delegate for NetworkDeviceMessageReceived signal.
        /// </summary>
        public event NetworkDeviceMessageDelegate NetworkDeviceMessageReceived;
        #endregion

        #region Properties

        /// <summary>
        /// Reads pass straight to the base class. Writes go through setConnectionState, which can
        /// turn a requested Connected into Connecting, or the reverse, depending on the socket and
        /// the startup state.
        /// </summary>
        public override ConnectionStateType ConnectionState
        {
            get { return base.ConnectionState; }
            protected set 
            {
                setConnectionState(value);
            }
        }

        /// <summary>
        /// The setter acts only on a change, so assigning true twice reports startup and requests
        /// Connected once.
        /// </summary>
        public virtual bool StartupComplete
        {
            protected set 
            {
                if (startupComplete != value)
                {
                    setStartupComplete(value);
                }
            }
            get { return startupComplete; }
        }

        public string DeviceVersion
        {
            get;
            protected set;
        }

        /// <summary>
        /// Reads and writes deviceResetTimer directly, so it needs the timer created by
        /// InitializeProperties; Dispose sets the timer back to null.
        /// </summary>
        public double DeviceResetTimerInterval
        {
            get 
            { 
                return deviceResetTimer.Interval; 
            }
            protected set 
            {
                deviceResetTimer.Interval = value;
            }
        }

        /// <summary>
        /// A change to true starts the one-shot reset timer, and a change to false only traces.
        /// Assigning the value already held does nothing, so a second true does not restart a
        /// pending reset.
        /// </summary>
        public bool DeviceResetInProgress
        {
            get 
            { 
                return deviceResetInProgress; 
            }
            protected set 
            {
                if (deviceResetInProgress != value)
                {
                    deviceResetInProgress = value;

                    if (deviceResetInProgress)
                    {
                        string s = ": " + DeviceDescription + " reset initiated.";

                        Debugging.TRACE_EVENT(TraceEventType.Start, Debugging.START_SECTION_FLAGS, "NetworkControlDevice" + "DeviceResetInProgress.set" + s);

                        // The timer is one-shot, so ResetTimer_Elapsed runs once for each reset
                        // that begins.
                        deviceResetTimer.Start();                        
                    }
                    else
                    {
                        string s = ": " + DeviceDescription + " reset complete.";

                        Debugging.TRACE_EVENT(TraceEventType.Stop, Debugging.END_SECTION_FLAGS, "NetworkControlDevice" + "DeviceResetInProgress.set" + s);
                    }
                }
            }
        }

        /// <summary>
        /// Read only by responseTimeoutTimerReset. Setting it stops future restarts but does not
        /// stop a timer that is already running.
        /// </summary>
        protected bool ResponseTimeoutTimerDisabled
        {
            get;
            set;
        }

        /// <summary>
        /// The setter only stores the value. A running timer keeps its old period until
        /// responseTimeoutTimerReset copies the new value into it.
        /// </summary>
        public double ResponseTimeoutTimerInterval
        {
            get
            {
                return responseTimeoutTimerInterval;
            }
            set
            {
                if (responseTimeoutTimerInterval != value)
                {
                    setResponseTimeoutTimerInterval(value);
                }
            }
        }

        /// <summary>
        /// As with the response interval, a running status timer picks up a new value only at its
        /// next statusTimerReset.
        /// </summary>
        public double StatusTimerInterval
        {
            get
            {
                return statusTimerInterval;
            }
            set
            {
                if (statusTimerInterval != value)
                {
                    setStatusTimerInterval(value);
                }
            }
        }
        #endregion

        #region Setters

        /// <summary>
        /// Sets the response timeout timer interval, in milliseconds.
        /// A zero value disables the response timer.
        /// </summary>
        /// <param name="value"></param>
        private void setResponseTimeoutTimerInterval(double value)
        {
            const string s = className + "::setResponseTimeoutTimerInterval";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, s);

            responseTimeoutTimerInterval = value;

            // Zero marks the timer disabled. Any other value clears the flag, which also undoes
            // DisableTimers, so the next responseTimeoutTimerReset starts the timer again.
            if (responseTimeoutTimerInterval == 0)
            {
                ResponseTimeoutTimerDisabled = true;
            }
            else
            {
                if (ResponseTimeoutTimerDisabled)
                {
                    ResponseTimeoutTimerDisabled = false;
                }
            }
        }

        /// <summary>
        /// Sets the status timer interval, in milliseconds.
        /// A zero value disables the status timer.
        /// </summary>
        /// <param name="value"></param>
        private void setStatusTimerInterval(double value)
        {
            const string s = className + "::setStatusTimerInterval";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, s);

            statusTimerInterval = value;

            // Zero marks the timer disabled. Any other value clears the flag, so the next
            // statusTimerReset restarts the timer even after DisableTimers.
            if (statusTimerInterval == 0)
            {
                StatusTimerDisabled = true;
            }
            else
            {
                if (StatusTimerDisabled)
                {
                    StatusTimerDisabled = false;
                }
            }
        }

        /// <summary>
        /// Setting true traces success and requests Connected; setConnectionState keeps Connected
        /// only when the socket is connected. Setting false only stores the flag and leaves the
        /// connection state alone.
        /// </summary>
        private void setStartupComplete(bool value)
        {
            string s = className + "::setStartupComplete";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            startupComplete = value;

            if (startupComplete)
            {
                string subject = s + ": Successfully completed startup for the " + DeviceDescription + " at " +
                    RemoteIpAddress + ":" + RemotePort;

                Debugging.TRACE_EVENT(TraceEventType.Stop, Debugging.END_SECTION_FLAGS, subject);

                ConnectionState = ConnectionStateType.Connected;
            }
        }

        /// <summary>
        /// Connected and Connecting are reconciled with reality when the socket is connected: a
        /// requested Connecting becomes Connected if startup has completed, and a requested
        /// Connected becomes Connecting while startup is still pending. With a disconnected socket,
        /// or for any other state, the value is stored unchanged.
        /// </summary>
        private void setConnectionState(ConnectionStateType value)
        {
            string subject = className + "::setConnectionState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            if (value == ConnectionStateType.Connected || value == ConnectionStateType.Connecting)
            {
                if (DeviceSocket.Connected)
                {
                    if (StartupComplete)
                    {
                        value = ConnectionStateType.Connected;
                    }
                    else
                    {
                        value = ConnectionStateType.Connecting;
                    }
                }
            }

            base.ConnectionState = value;
        }

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public NetworkControlDevice()
            : base()
        {
            string subject = className + "::NetworkControlDevice()";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);
        }
        /// <summary>
        /// Clean up.
        /// </summary>
        public override void Dispose()
        {
            string subject = className + "::Dispose";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            // Each timer is stopped before its handler is detached, then disposed and set to null;
            // the timer helpers check for null and skip a disposed timer. The base class is
            // disposed last, and after that sendNextMessage sees Disposed and only clears the
            // queue.
            if (deviceResetTimer != null)
            {
                deviceResetTimer.Stop();

                if (deviceResetTimerElapsedEventHandler != null)
                {
                    deviceResetTimer.Elapsed -= deviceResetTimerElapsedEventHandler;
                }

                deviceResetTimer.Dispose();

                deviceResetTimer = null;


            }

            if (responseTimeoutTimer != null)
            {
                responseTimeoutTimer.Stop();

                if (responseTimeoutTimerElapsedEventHandler != null)
                {
                    responseTimeoutTimer.Elapsed -= responseTimeoutTimerElapsedEventHandler;
                }

                responseTimeoutTimer.Dispose();

                responseTimeoutTimer = null;
            }

            if (StatusTimer != null)
            {
                StatusTimer.Stop();

                if (statusTimerElapsedEventHandler != null)
                {
                    StatusTimer.Elapsed -= statusTimerElapsedEventHandler;
                }

                StatusTimer.Dispose();

                StatusTimer = null;
            }            

            base.Dispose();
            
        }

        /// <summary>
        /// After the base connects, commands left from an earlier connection are dropped, and the
        /// startup exchange begins only if startup has not already completed.
        /// </summary>
        public override void Connect()
        {
            string subject = className + "::Connect()";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, subject);

            base.Connect();      
            
            ClearTransmitQueue();

            if (!StartupComplete)
            {
                StartupQuery();
            }
        }

        /// <summary>
        /// Timers and queue are stopped before the base closes the connection. Clearing receiving
        /// lets a fresh receive be posted after a reconnect even if the old one never completed,
        /// and resetting StartupComplete makes the next Connect run StartupQuery again.
        /// </summary>
        public override void Close(string reason)
        {
            string subject = className + "::Close";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, subject);

            StopTimers();

            ClearTransmitQueue();

            receiving = false;

            StartupComplete = false;

            base.Close(reason);
        }

        #region Public methods
        /// <summary>
        /// Clears the transmit buffer, keeping the command at the head of the queue.
        /// </summary>
        public void ClearTransmitBuffer()
        {   
            // The head is kept because it may already have been sent and still be waiting for the
            // reply that processReceiveBuffer matches against transmitQueue[0]. With three queued
            // commands, indexes 2 and then 1 are removed; with zero or one command nothing
            // changes. No lock is taken and the timers are not touched.
            string subject = className + "::ClearTransmitBuffer";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            // Remove them in reverse order, leaving [0] in place.
            for (int i = transmitQueue.Count - 1; i > 0; i--)
            {
                transmitQueue.RemoveAt(i);
            }
        }

        /// <summary>
        /// The text becomes an ordinary command, so it is dropped when not connected and otherwise
        /// waits behind any command already in flight.
        /// </summary>
        public virtual void SendCustomCommand(string text)
        {
            const string s = className + "::SendCustomCommand";

            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, s);

            NetworkDeviceCommand command = new NetworkDeviceCommand(text);
            
            AddCommandToTransmitQueue(command);
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// The timer initializers test their interval fields for zero, so a default period applies
        /// only where no interval was set before this runs. Each timer is created, enabled and then
        /// stopped, which leaves it idle until a reset or Start runs it.
        /// </summary>
        protected override void InitializeProperties()
        {
            string subject = className + "::InitializeProperties";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            base.InitializeProperties();

            // Assigning false never touches deviceResetTimer, which is only created further down.
            DeviceResetInProgress = false;

            DeviceVersion = string.Empty;

            receiving = false;

            startupComplete = false;

            // A new buffer and a new queue are made each time this runs; onAsynDataReceive ignores
            // a completion for an older buffer through its identity check.
            receiveBuffer = new AsyncReceiveBuffer();

            transmitQueue = new List<INetworkDeviceCommand>();

            asyncReceiveCallback = new AsyncCallback(onAsynDataReceive);
            
            statusTimerInitialize();

            responseTimeoutTimerInitialize();     

            deviceResetTimer = new Timer(DEFAULT_DEVICE_RESET_TIMER_INTERVAL);

            deviceResetTimer.AutoReset = false;

            deviceResetTimer.Enabled = true;

            deviceResetTimer.Stop();

            deviceResetTimerElapsedEventHandler = new ElapsedEventHandler(ResetTimer_Elapsed);

            deviceResetTimer.Elapsed += deviceResetTimerElapsedEventHandler;
        }

        /// <summary>
        /// A null queue is tolerated. The response timer is stopped because no command is waiting
        /// for a reply any more. No lock is taken here; ResponseTimeoutTimer_Elapsed takes it
        /// around its own call.
        /// </summary>
        protected void ClearTransmitQueue()
        {
            string subject = className + "::ClearTransmitQueue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);


            if (transmitQueue != null)
            {
                transmitQueue.Clear();
            }

            responseTimeoutTimerStop();
        }

        /// <summary>
        /// Returns the head of the queue, which is the command sent most recently and still
        /// waiting, or null when the queue is missing or empty.
        /// </summary>
        protected INetworkDeviceCommand GetLastCommandTransmitted()
        {
            string subject = className + "::GetLastCommandTransmitted";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            if (transmitQueue == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, subject + ": TransmitQueue == null");

                return null;
            }

            if (transmitQueue.Count <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, subject + ": TransmitQueue.Count <= 0");

                return null;
            }

            return transmitQueue[0];
        }

        /// <summary>
        /// Does nothing when the buffer has not been created yet.
        /// </summary>
        protected void ClearReceiveBuffer()
        {
            string subject = className + "::ClearReceiveBuffer";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            if (receiveBuffer != null)
            {
                receiveBuffer.Clear();
            }
        }

        /// <summary>
        /// Connect calls this when startup is not complete, and ResponseTimeoutTimer_Elapsed calls
        /// it to retry. The base version only clears the queue and the buffer and sends nothing;
        /// nothing in this class sets StartupComplete to true.
        /// </summary>
        protected virtual void StartupQuery()
        {
            string subject = className + "::StartupQuery";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            string s = ": Initiating startup for the " + DeviceDescription + " at " +
                RemoteIpAddress + ":" + RemotePort;

            Debugging.TRACE_EVENT(TraceEventType.Start, Debugging.START_SECTION_FLAGS, subject + s);

            ClearTransmitQueue();

            ClearReceiveBuffer();
        }

        /// <summary>
        /// Called from processReceiveBuffer, under the receive lock, once CreateResponse leaves the
        /// head command no longer waiting. The trace reads command.Response, so the command must
        /// hold a response by then.
        /// </summary>
        protected virtual void ProcessReceivedMessage(INetworkDeviceCommand command)
        {
            const string s = className + "::ProcessReceivedMessage";

            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, s + ": Processing received message: " +
                command.Response.ToString() + ": " + command.Response.Message);

            SignalNetworkDeviceMessageReceived(command);
        }

        /// <summary>
        /// The base version consumes bytes only when no command is queued. It then treats
        /// everything from startIndex up to stopIndex as one message: with startIndex 10 and
        /// stopIndex 25, a 15-byte message is raised and 15 is returned. While a command is queued
        /// it returns 0, so the bytes go to that command instead.
        /// </summary>
        protected virtual int ProcessUnsolicitedResponse(byte[] dataBuffer, int startIndex, int stopIndex)
        {
            const string s = className + "::ProcessUnsolicitedResponse";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            int bytesUsed = 0;

            if (transmitQueue.Count <= 0)
            {
                bytesUsed = stopIndex - startIndex;

                NetworkDeviceMessage unsolicitedResponse = new NetworkDeviceMessage(dataBuffer, startIndex, bytesUsed);

                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, s + ": " + DeviceDescription + ": Processing unsolicited response: " +
                     unsolicitedResponse.ToString() + ": " + unsolicitedResponse.Message);

                SignalNetworkDeviceMessageReceived(unsolicitedResponse);
            }

            return bytesUsed;
        }

        /// <summary>
        /// The base version only traces. The timer is one-shot, so this runs once for each restart
        /// of the status timer.
        /// </summary>
        protected virtual void StatusTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            const string s = className + "::StatusTimer_Elapsed";

            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, s);
        }

        /// <summary>
        /// Worked case with the default of 1 retry: the first timeout raises the count to 1, which
        /// is not above 1, so the request is retried. A second timeout without any data in between
        /// raises it to 2 and the connection is closed.
        /// </summary>
        protected virtual void ResponseTimeoutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            const string s = className + "::ResponseTimeoutTimer_Elapsed";

            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, s + ": " + DeviceDescription);

            try
            {
                INetworkDeviceCommand command = GetLastCommandTransmitted();

                // The lock is taken here, on the timer thread, and not in ClearTransmitQueue: Close
                // runs it too, and a receive callback may hold the lock while its dialog is open.
                lock (this)
                {
                    ClearTransmitQueue();
                }

                ClearReceiveBuffer();

                StopTimers();

                // Any received data zeroes this count through ResetTimers, so only timeouts that
                // follow one another without a reply are counted.
                ResponseTimeoutCount++;

                if (ResponseTimeoutCount > ResponseTimeoutRetries)
                {
                    // The state is set to Cannot_Connect before Close; the timeout event or dialog
                    // runs after the connection is already closed.
                    ConnectionState = ConnectionStateType.Cannot_Connect;

                    Close(s);
                    
                    SignalNetworkControlDeviceCommunicationTimeoutEvent();
                            
                        
                }
                else
                {
                    // Before startup completes, the whole startup query runs again. After that,
                    // only the command that timed out is queued again, and because the queue was
                    // just cleared it becomes the head and is sent at once, unless the connection
                    // is already closed.
                    if (!StartupComplete)
                    {
                        StartupQuery();
                    }
                    else if (command != null)
                    {
                        AddCommandToTransmitQueue(command);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during recovery is handled the same way as running out of retries.
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EXCEPTION, s + ": " + ex.ToString());

                ConnectionState = ConnectionStateType.Cannot_Connect;

                Close(s);

                SignalNetworkControlDeviceCommunicationTimeoutEvent();
                
            }
        }

        /// <summary>
        /// Runs once per reset because the timer is one-shot. It connects only when not connected,
        /// and a failed Connect is traced and is not retried from here.
        /// </summary>
        protected virtual void ResetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            const string s = className + "::ResetTimer_Elapsed";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            try
            {
                if (NotConnected)
                {
                    Connect();
                }
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, s + ": " + ex.ToString());
            }
        }

        /// <summary>
        /// Called on every processed receive. It restarts the response timer, zeroes the timeout
        /// count and restarts the status timer, subject to their disabled flags.
        /// </summary>
        protected void ResetTimers()
        {
            const string s = className + "::ResetTimers";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            responseTimeoutTimerReset();

            ResponseTimeoutCount = 0;

            statusTimerReset();
        }

        /// <summary>
        /// Both timers are stopped without changing their disabled flags, so the next reset runs
        /// them again; DisableTimers, by contrast, keeps later resets from restarting them.
        /// </summary>
        protected void StopTimers()
        {
            const string s = className + "::StopTimers";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            responseTimeoutTimerStop();

            statusTimerStop();
        }

        /// <summary>
        /// Both flags are set and both timers stopped, so later resets leave the timers idle until
        /// EnableTimers runs or a nonzero interval is set again.
        /// </summary>
        protected void DisableTimers()
        {
            const string s = className + "::DisableTimers";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            ResponseTimeoutTimerDisabled = true;

            responseTimeoutTimer.Enabled = false;
     
            StatusTimerDisabled = true;

            StatusTimer.Enabled = false;
        }

        /// <summary>
        /// Setting Enabled to true on a System.Timers.Timer starts it, so both timers begin a full
        /// interval at once, even with no command in flight.
        /// </summary>
        protected void EnableTimers()
        {
            const string s = className + "::EnableTimers";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            ResponseTimeoutTimerDisabled = false;

            responseTimeoutTimer.Enabled = true;
    
            StatusTimerDisabled = false;

            StatusTimer.Enabled = true;
        }

        /// <summary>
        /// A null command or null Data throws before any check of the connection. When not
        /// connected, the command is traced and discarded, with no queueing and no exception.
        /// </summary>
        protected void AddCommandToTransmitQueue(INetworkDeviceCommand networkDeviceCommand)
        {
            const string s = className + "::AddCommandToTransmitQueue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            if (networkDeviceCommand == null || networkDeviceCommand.Data == null)
            {
                throw new ArgumentNullException("Null data buffer.");
            }

            if (NotConnected)
            {

                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, s + ": Connection is closed.");

                return;
            }


            lock (this)
            {
                transmitQueue.Add(networkDeviceCommand);

                Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s + ": message in queue: " + networkDeviceCommand.ToString() + ": " + networkDeviceCommand.Message);

                // Only a command added to an empty queue triggers a send; any later one waits
                // until the head is removed and sendNextMessage moves on. That send runs on the
                // caller's thread while this lock is held, and a failed send throws back to the
                // caller with the command still queued.
                if (transmitQueue.Count == 1)
                {
                    sendNextMessage();
                }
            }
        }
        /// <summary>
        /// Both paths do nothing while a receive is already pending, so this can be called after
        /// every send and every completion.
        /// </summary>
        protected void BeginReceive()
        {
            string subject = className + "::BeginReceive";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, subject);

            if (Loopback)
            {
                beginReceiveFrom();
            }
            else
            {
                asynBeginReceive();
            }
        }
        /// <summary>
        /// Handlers run synchronously on the calling thread; for replies that is a socket callback
        /// thread that holds the receive lock.
        /// </summary>
        protected virtual void SignalNetworkDeviceMessageReceived(INetworkDeviceMessage message)
        {
            string s = className + "::SignalNetworkDeviceMessageReceived";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s + ": " + message.ToString() + ": " + message.Message);

            if (NetworkDeviceMessageReceived != null)
            {
                NetworkDeviceMessageReceived(this, new NetworkDeviceMessageEventArgs(message));
            }
        }

        /// <summary>
        /// Raised after the write in sendNextMessage, or without one when DontSendCommands is set,
        /// and before the response timer starts.
        /// </summary>
        protected virtual void SignalNetworkDeviceMessageSent(INetworkDeviceMessage message)
        {
            string s = className + "::SignalNetworkDeviceMessageSent";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s + ": " + message.ToString() + ": " + message.Message);

            if (NetworkDeviceMessageSent != null)
            {
                NetworkDeviceMessageSent(this, new NetworkDeviceMessageEventArgs(message));
            }

        }

        /// <summary>
        /// With a subscriber, only the event is raised. Without one, a modal dialog blocks the
        /// calling thread, usually a timer or socket callback: Yes or OK zeroes the count and calls
        /// Reconnect, and any other answer closes with the count in the reason.
        /// </summary>
        protected void SignalNetworkControlDeviceCommunicationTimeoutEvent()
        {
            const string s = className + "::SignalNetworkControlDeviceCommunicationTimeoutEvent";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            if (NetworkControlDeviceCommunicationTimeoutEvent != null)
            {
                NetworkControlDeviceCommunicationTimeoutEvent(this, null);
            }
            else
            {
                string caption = DeviceDescription + " Response Timeout";

                MessageBoxIcon icon = MessageBoxIcon.Hand;

                MessageBoxButtons buttons = MessageBoxButtons.YesNo;

                string msg = "The " + DeviceDescription + " at " + RemoteIpAddress + ":" + RemotePort.ToString() +
                    " has stopped responding. Would you like to attempt to reconnect?";


                MessageDialog form = new MessageDialog(msg, caption, buttons, icon);

                form.StartPosition = FormStartPosition.CenterScreen;

                DialogResult result = form.ShowDialog();

                if (result == DialogResult.Yes || result == DialogResult.OK)
                {
                    ResponseTimeoutCount = 0;
                    Reconnect();
                }
                else
                {
                    Close(DeviceDescription + " failed to respond to respond " + ResponseTimeoutCount.ToString() + " number of times.");
                }
            }
        }


        /// <summary>
        /// Raised by sendNextMessage each time it finds the queue empty, including after each reply
        /// that ends the queue.
        /// </summary>
        protected void SignalTransmitQueueEmptyEvent()
        {
            string subject = className + "::SignalTransmitQueueEmptyEvent";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            if (TransmitQueueEmptyEvent != null)
            {
                TransmitQueueEmptyEvent(this, null);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Matches by reference and removes the first match. A match found anywhere but index 0 is
        /// still removed and traced as a warning, since only the head should complete. A null
        /// command or queue, or a command not in the queue, is traced and ignored.
        /// </summary>
        private void removeMessageFromTransmitQueue(INetworkDeviceCommand command)
        {
            string subject = className + "::removeMessageFromTransmitQueue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            string s = ": Removed from transmit queue: " + command.ToString() + ": " + command.Message;

            Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.VERY_VERBOSE_TRACE, subject + s);

            if (transmitQueue == null)
            {
                s = ": transmitQueue == null";

                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, subject + s);

                return;
            }

            if (command == null)
            {
                s = ": command == null";

                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, subject + s);

                return;
            }

            for (int i = 0; i < transmitQueue.Count; i++)
            {
                if (transmitQueue[i] == command)
                {
                    transmitQueue.RemoveAt(i);

                    if (i != 0)
                    {
                        s = ": index != 0";

                        Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, subject + s);
                    }

                    return;
                }
            }
            s = ": could not find message in transmit queue: " + command.ToString();

            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, subject + s);
        }

        /// <summary>
        /// Sends the head of the queue, or handles the idle case. It is reached from
        /// AddCommandToTransmitQueue, from processReceiveBuffer after a reply completes, and from
        /// itself after a command that needs no reply.
        /// </summary>
        private void sendNextMessage()
        {
            string subject = className + "::sendNextMessage";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            if (Disposed)
            {
                ClearTransmitQueue();

                return;
            }

            // When the queue is empty, there is nothing left to time out, so the status timer
            // runs again, listeners are notified and a receive is posted to catch unsolicited
            // messages.
            if (transmitQueue.Count <= 0)
            {
                responseTimeoutTimerStop();

                statusTimerReset();

                SignalTransmitQueueEmptyEvent();

                SignalDevicePropertyChangedEvent();

                BeginReceive();

                return;
            }

            AssertConnection();

            INetworkDeviceCommand command = transmitQueue[0];

            if (!DontSendCommands)
            {
                // Send is synchronous. A short count throws to the caller and leaves the command
                // at the head, with the status timer still running and the response timer not
                // restarted.
                int bytesSent = DeviceSocket.Send(command.Data, command.DataLength, SocketFlags.None);

                if (bytesSent != command.DataLength)
                {
                    throw new Exception(subject + ": bytesSent != command.DataLength");
                }
            }

            SignalNetworkDeviceMessageSent(command);

            // The status timer is stopped while a command is in flight, and it restarts when data
            // is received or the queue is empty.
            statusTimerStop();

            responseTimeoutTimerReset();

            if (command.WaitingForResponse)
            {
                BeginReceive();
            }
            else
            {
                // A command that needs no reply is removed at once, and after a short pause the
                // next one is sent by recursion. A run of n such commands therefore nests n calls
                // before the empty queue reaches the idle branch.
                removeMessageFromTransmitQueue(command);

                Thread.Sleep(DELAY_BETWEEN_TRANSMITS);

                sendNextMessage();
            }
        }

        #region Asynchronous methods

        /// <summary>
        /// Posts one stream receive into the free tail of the buffer. With a BufferSize of 8192 and
        /// a StopIndex of 100, the receive may fill at most 8092 bytes starting at offset 100.
        /// </summary>
        private void asynBeginReceive()
        {
            string subject = className + "::asynBeginReceive()";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, subject);

            try
            {

                if (!receiving)
                {
                    receiving = true;

                    // WorkSocket records the socket the receive was posted on; onAsynDataReceive
                    // uses it for EndReceive even if DeviceSocket changes later.
                    receiveBuffer.WorkSocket = DeviceSocket;

                    if (DeviceSocket == null)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": DeviceSocket == null");

                        receiving = false;

                        return;
                    }

                    if (!DeviceSocket.Connected)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": DeviceSocket.Connected == false");

                        receiving = false;

                        return;
                    }


                    DeviceSocket.BeginReceive(receiveBuffer.Buffer,
                                          receiveBuffer.StopIndex,
                                          receiveBuffer.BufferSize - receiveBuffer.StopIndex,
                                          SocketFlags.None,
                                          asyncReceiveCallback,
                                          receiveBuffer);
                }
            }
            catch (Exception ex)
            {
                // Clearing the flag after a failure lets the next BeginReceive try again.
                receiving = false;

                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, subject + ": Exception caught - " + ex.ToString());
            }
        }


        /// <summary>
        /// Asynchroneous receive event handler.
        /// </summary>
        /// <param name="ar">Interface reference to a buffer object.</param>
        private void onAsynDataReceive(IAsyncResult ar)
        {
            string subject = className + "::onAsynDataReceive";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, subject);

            /*We want to allow this function to exit from any point, so
         * do not want it to be called from two execution paths simultaneously
         * to avoid nondeterministic behaviour. This can occurr when a particular
         * application uses (is designed for) polling method, yet the opposing
         * application on the other end is also transmitting asynchroneously.*/

            bool lockWasTaken = false;

            try
            {
                // This is the same monitor used by AddCommandToTransmitQueue and by the timeout
                // recovery, so replies, new commands and timeout recovery are handled one at a
                // time.
                Monitor.Enter(this, ref lockWasTaken);

                if (ar == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": " + DeviceDescription + " IAsyncResult ar is null");

                    return;
                }

                if (!(ar.AsyncState is AsyncReceiveBuffer))
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": " + DeviceDescription +
                        " (ar.AsyncState is AsyncReceiveBuffer) == false");

                    return;
                }

                // Only the current buffer is accepted; a completion for a buffer that
                // InitializeProperties has replaced is dropped.
                if (ar.AsyncState != receiveBuffer)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": " + DeviceDescription +
                        " AsyncReceiveBuffer object is invalid.");

                    return;
                }

                AsyncReceiveBuffer asyncReceiveBuffer = (AsyncReceiveBuffer)ar.AsyncState;

                // The socket this receive was posted on; handling the data may move the device to
                // another socket.
                Socket workSocket = asyncReceiveBuffer.WorkSocket;


                if (asyncReceiveBuffer.Buffer.Length <= 0)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": " + DeviceDescription +
                        " AsyncReceiveBuffer.Buffer.Length <= 0.");

                    return;
                }



                if (asyncReceiveBuffer.WorkSocket == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": " + DeviceDescription + " asyncReceiveBuffer.WorkSocket is null");

                    return;
                }

                // endReceive completes the operation and clears receiving, but no new receive is
                // posted on this path.
                if (!asyncReceiveBuffer.WorkSocket.Connected)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": " + DeviceDescription + " asyncReceiveBuffer.WorkSocket.Connected is false");

                    endReceive(ar);

                    return;
                }

                // Data arriving after the device is considered disconnected is completed and
                // discarded, and no receive is posted again.
                if (NotConnected)
                {
                    string s = ": " + DeviceDescription + " received message when not connected.";

                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + s);

                    endReceive(ar);

                    return;
                }
                try
                {
                    int read = asyncReceiveBuffer.WorkSocket.EndReceive(ar);

                    // A count of zero from EndReceive on a stream socket means the remote end has
                    // shut down its side of the connection.
                    if (read > 0)
                    {
                        receiveBuffer.StopIndex += read;

                        processReceiveBuffer();
                    }
                    else
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": read <= 0");

                        // Zero-byte reads are counted like timeouts, and because
                        // processReceiveBuffer does not run they do not reset the count. With 1
                        // retry, the first zero read posts a new receive and a second in a row
                        // closes the connection as Not_Connected.
                        ResponseTimeoutCount++;

                        if (ResponseTimeoutCount > ResponseTimeoutRetries)
                        {
                            ConnectionState = ConnectionStateType.Not_Connected;

                            Close(subject + ": read <= 0");

                            SignalNetworkControlDeviceCommunicationTimeoutEvent();

                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures in EndReceive or in parsing are only traced, and a new receive is
                    // still posted below.
                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject +
                        ": Exception caught - " + ex.Message);
                }

                // A device that reconnected while handling the data already receives on its new
                // socket.
                if (DeviceSocket != workSocket)
                {
                    return;
                }

                // the receive is complete, so toggle buffer semaphore and restart receive
                receiving = false;

                BeginReceive();


            }
            finally
            {
                if (lockWasTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Loopback path: the socket only needs to be bound, not connected. The state object is
        /// RemoteEndPoint rather than the buffer, so onDataReceiveFrom works on the receiveBuffer
        /// field directly.
        /// </summary>
        private void beginReceiveFrom()
        {
            string subject = className + "::beginReceiveFrom()";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, subject);

            try
            {

                if (!receiving)
                {
                    receiving = true;

                    receiveBuffer.WorkSocket = DeviceSocket;

                    if (DeviceSocket == null)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": DeviceSocket == null");

                        receiving = false;

                        return;
                    }

                    if (!DeviceSocket.IsBound)
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": DeviceSocket.Connected == false");

                        receiving = false;

                        return;
                    }

                    EndPoint remoteEndPoint = RemoteEndPoint;

                    DeviceSocket.BeginReceiveFrom(receiveBuffer.Buffer,
                                          receiveBuffer.StopIndex,
                                          receiveBuffer.BufferSize - receiveBuffer.StopIndex,
                                          SocketFlags.None,
                                          ref remoteEndPoint,
                                          new AsyncCallback(onDataReceiveFrom),
                                          RemoteEndPoint);
                }
            }
            catch (Exception ex)
            {
                receiving = false;

                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, subject + ": Exception caught - " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike the stream path, this checks neither the buffer identity nor the socket state,
        /// and a zero-byte completion is not counted: the count is added, and processReceiveBuffer
        /// still runs and restarts the timers.
        /// </summary>
        private void onDataReceiveFrom(IAsyncResult ar)
        {
            string subject = className + "::onDataReceiveFrom";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, subject);

            /*We want to allow this function to exit from any point, so
             * do not want it to be called from two execution paths simultaneously
             * to avoid nondeterministic behaviour. This can occurr when a particular
             * application uses (is designed for) polling method, yet the opposing
             * application on the other end is also transmitting asynchroneously.*/

            bool lockWasTaken = false;

            try
            {
                // Same monitor as the stream callback and the transmit queue.
                Monitor.Enter(this, ref lockWasTaken);

                if (ar == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": IAsyncResult ar is null");

                    return;
                }

                if (NotConnected)
                {
                    string s = ": Received message when not connected.";

                    Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.VERY_VERBOSE_TRACE, subject + s);

                    endReceive(ar);

                    return;
                }
                try
                {

                    // The byte count is the count returned by EndReceiveFrom, which also
                    // completes the pending receive.
                    EndPoint remoteEndPoint = RemoteEndPoint;

                    int read = receiveBuffer.WorkSocket.EndReceiveFrom(ar, ref remoteEndPoint);

                    receiveBuffer.StopIndex += read;

                    processReceiveBuffer();
                }
                catch (Exception ex)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, CommonLibrary.Debugging.WARNING_TRACE, subject + ": Exception caught - " + ex.Message);
                }

                // the receive is complete, so toggle buffer semaphore and restart receive
                receiving = false;

                BeginReceive();    


            }
            finally
            {
                if (lockWasTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Completes the pending receive with the call that matches how it was posted, so the
        /// socket releases the operation, and clears receiving even if completing it throws.
        /// </summary>
        private void endReceive(IAsyncResult ar)
        {
            string subject = className + "::endReceive";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, subject);

            try
            {
                if (Loopback)
                {
                    EndPoint remoteEndPoint = RemoteEndPoint;

                    receiveBuffer.WorkSocket.EndReceiveFrom(ar, ref remoteEndPoint);
                }
                else
                {
                    receiveBuffer.WorkSocket.EndReceive(ar);
                }

            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.WARNING_TRACE, subject + ": Exception caught - " + ex.Message);
            }

            receiving = false;
        }

        /// <summary>
        /// Processes the accumulated receive buffer by pulling commands out
        /// of the buffer until no more full commands are available.
        /// </summary>
        private void processReceiveBuffer()
        {
            string subject = className + "::processReceiveBuffer";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, CommonLibrary.Debugging.VERBOSE_TRACE, subject +
                ": StartIndex=" + receiveBuffer.StartIndex.ToString() +
                ", StopIndex=" + receiveBuffer.StopIndex.ToString());

            // Any arriving data counts as a sign of life, even part of a reply: the response timer
            // restarts, the count goes to zero and the status timer restarts.
            ResetTimers();

            // A reply whose handling reconnects the device (ProcessReceivedMessage changing its
            // address) leaves the cleared buffer and the new queue to the new connection.
            Socket socket = DeviceSocket;

            while (receiveBuffer.StartIndex < receiveBuffer.StopIndex)
            {
                // A subclass override gets the first chance at the bytes, so it can consume an
                // unsolicited message even while a command is waiting.
                int bytesUsed = ProcessUnsolicitedResponse(receiveBuffer.Buffer, receiveBuffer.StartIndex, receiveBuffer.StopIndex);

                if (transmitQueue.Count > 0)
                {
                    // The head command sees the bytes only when the unsolicited handler took none;
                    // CreateResponse returns how many bytes it consumed, and 0 means the reply is
                    // not complete yet.
                    if (bytesUsed == 0)
                    {
                        INetworkDeviceCommand command = transmitQueue[0];
                        try
                        {
                            bytesUsed += command.CreateResponse(receiveBuffer.Buffer,
                                                                receiveBuffer.StartIndex,
                                                                receiveBuffer.StopIndex - receiveBuffer.StartIndex);

                            if (!command.WaitingForResponse)
                            {
                                ProcessReceivedMessage(command);
                            }
                        }
                        catch (Exception ex)
                        {
                            string s;
                            s = ": An exception was thrown while " +
                                "processing the response to the following command: " + transmitQueue[0].ToString() + ": " + transmitQueue[0].Message;

                            s += Environment.NewLine + "Exception: " + ex.ToString();

                            s += Environment.NewLine + "Stack trace: " + ex.StackTrace;

                            Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.EXCEPTION, subject + s);

                            // The rest of the buffer is dropped so the bytes that failed are not
                            // parsed again on the next pass.
                            receiveBuffer.Clear();
                        }
                        finally
                        {
                            // Worked case: StartIndex 0, StopIndex 20, head waiting.
                            // CreateResponse consumes 12 and completes the command, so it is
                            // processed, removed and the next command is sent, and StartIndex
                            // moves to 12. On the next pass, an empty queue lets the default
                            // unsolicited handler take the remaining 8 bytes, while a new waiting
                            // head that returns 0 breaks the loop and keeps them for the next
                            // receive.
                            if ((command == null || !command.WaitingForResponse) && DeviceSocket == socket)
                            {
                                removeMessageFromTransmitQueue(command);

                                sendNextMessage();
                            }
                        }
                    }
                }

                // The loop stops when nothing was consumed, which leaves a partial reply for the
                // next receive, or when handling moved the device to another socket.
                if (bytesUsed == 0 || DeviceSocket != socket)
                {
                    break;
                }

                receiveBuffer.StartIndex += bytesUsed;

                string bufferProgress;
                bufferProgress = ": Bytes processed=" + bytesUsed.ToString() +
                    ", StartIndex=" + receiveBuffer.StartIndex.ToString() +
                    ", StopIndex=" + receiveBuffer.StopIndex.ToString();

                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.VERY_VERBOSE_TRACE, subject + bufferProgress);
            }

            Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.VERY_VERBOSE_TRACE, subject + ": complete");
        }
        #endregion

        #region Timer methods
        /// <summary>
        /// A zero interval is replaced by the default through the property setter, which also
        /// clears StatusTimerDisabled. The timer is created idle and attached to the overridable
        /// handler.
        /// </summary>
        private void statusTimerInitialize()
        {
            const string s = className + "::statusTimerInitialize";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            if (StatusTimerInterval == 0)
            {
                StatusTimerInterval = DEFAULT_STATUS_TIMER_INTERVAL;
            }


            StatusTimer = new Timer(StatusTimerInterval);

            StatusTimer.AutoReset = false;

            StatusTimer.Enabled = true;

            StatusTimer.Stop();

            statusTimerElapsedEventHandler = new ElapsedEventHandler(StatusTimer_Elapsed);

            StatusTimer.Elapsed += statusTimerElapsedEventHandler;
        }

        /// <summary>
        /// Stop, copy the interval and Start restart a full period and pick up any interval change.
        /// Nothing happens when the timer is disabled or not created.
        /// </summary>
        private void statusTimerReset()
        {
            string subject = className + "::statusTimerReset";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);

            if (StatusTimer != null && !StatusTimerDisabled)
            {
                StatusTimer.Stop();
                StatusTimer.Interval = StatusTimerInterval;
                StatusTimer.Start();
            }
        }

        /// <summary>
        /// The disabled flag is left alone, so the next statusTimerReset runs the timer again.
        /// </summary>
        private void statusTimerStop()
        {
            string subject = className + "::statusTimerStop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, subject);
            if (StatusTimer != null)
            {
                StatusTimer.Stop();
                StatusTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Initilizes the response timeout timer.
        /// </summary>
        private void responseTimeoutTimerInitialize()
        {
            // A zero interval is replaced by the default through the property setter. This also
            // resets the count to 0 and the retries to the default, which overwrites any retry
            // count set before InitializeProperties.
            const string s = className + "::responseTimeoutTimerInitialize";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            if (ResponseTimeoutTimerInterval == 0)
            {
                ResponseTimeoutTimerInterval = DEFAULT_RESPONSE_TIMEOUT_TIMER_INTERVAL;
            }

            responseTimeoutTimer = new Timer(ResponseTimeoutTimerInterval);

            responseTimeoutTimer.AutoReset = false;

            responseTimeoutTimer.Enabled = true;

            responseTimeoutTimer.Stop();

            responseTimeoutTimerElapsedEventHandler = new ElapsedEventHandler(ResponseTimeoutTimer_Elapsed);

            responseTimeoutTimer.Elapsed += responseTimeoutTimerElapsedEventHandler;

            ResponseTimeoutCount = 0;

            ResponseTimeoutRetries = DEFAULT_RESPONSE_TIMEOUT_COUNT_MAX;
        }

        /// <summary>
        /// Resets the response timeout timer, if it has been initialized.
        /// </summary>
        private void responseTimeoutTimerReset()
        {
            // Stop, copy the interval and Start restart a full period from now, so each send or
            // receive pushes the timeout back. Nothing happens when the timer is disabled or not
            // created.
            string s = className + "::responseTimeoutTimerReset";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            if (responseTimeoutTimer != null && !ResponseTimeoutTimerDisabled)
            {
                responseTimeoutTimer.Stop();
                responseTimeoutTimer.Interval = ResponseTimeoutTimerInterval;
                responseTimeoutTimer.Start();
            }
        }

        /// <summary>
        /// The disabled flag is left alone, so the next responseTimeoutTimerReset starts the timer
        /// again.
        /// </summary>
        private void responseTimeoutTimerStop()
        {
            string s = className + "::responseTimeoutTimerStop";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.VERBOSE_TRACE, s);

            if (responseTimeoutTimer != null)
            {
                responseTimeoutTimer.Stop();
                responseTimeoutTimer.Enabled = false;
            }
        }
        #endregion

        #endregion

    }

}

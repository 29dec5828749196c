/*
 * Searches local IPv4 networks for devices by sending a discovery datagram from UDP sockets and
 * collecting replies for a set time on a BackgroundWorker. A search opens one socket per host IPv4
 * address and per port in discoveryPortList and calls SendDiscoveryCommand on each. It then polls
 * all sockets and hands each reply to ProcessDiscoveryResponse until the wait time ends.
 * Subclasses supply the ports, the outgoing command and the reply parsing, and they record devices
 * through AddDiscoveryResponseToList. Progress, completion and port-bind failures reach callers
 * through the three public events, and the previous search's results are kept for comparison.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CommonLibrary.Forms;
using CommonLibrary.Protocol;
using CommonLibrary.UserControls;

namespace CommonLibrary.Devices
{
    [ComVisible( false )]
    public abstract class NetworkDeviceDiscovery : INetworkDeviceDiscovery, IDisposable
    {
        #region Constants

        private const string className = "NetworkDeviceDiscovery";
        /// <summary>
        /// Default length in milliseconds of the receive loop, used until LoadOptionSettings
        /// replaces it.
        /// </summary>
        private const int NETWORK_DEVICE_SEARCH_TIMEOUT = 4000;
        /// <summary>
        /// Milliseconds the receive loop sleeps between polls; the same value of 100 is also used
        /// as the progress cap of 100 percent.
        /// </summary>
        private const int SEARCH_THREAD_SLEEP = 100;
        /// <summary>
        /// Applied as each socket's send timeout, and also used as the wait in milliseconds between
        /// port bind retries.
        /// </summary>
        private const int BROADCAST_SEND_TIMEOUT = 1000;
        /// <summary>
        /// Applied as each socket's receive timeout in milliseconds.
        /// </summary>
        private const int BROADCAST_RECEIVE_TIMEOUT = 5000;
        private const int BROADCAST_MICROTIK_DISCOVERY_PORT = 5678;

        #endregion

        #region Events

        public event ProgressChangedEventHandler DiscoveryProgressChanged;
        public event RunWorkerCompletedEventHandler DiscoveryCompleted;
        /// <summary>
        /// Raised on the worker thread after three failed binds of one endpoint; when no handler is
        /// attached, a retry/cancel dialog is shown instead.
        /// </summary>
        public event DiscoveryPortAccessErrorEventHandler DiscoveryPortAccessErrorEvent;

        #endregion

        #region Properties

        /// <summary>
        /// Milliseconds the receive loop lasts after the commands are sent; InitializeProperties
        /// sets it and then LoadOptionSettings may replace it.
        /// </summary>
        protected int DiscoveryResponseWaitTime { get; set; }

        /// <summary>
        /// Devices found by the current or most recent search; it is cleared when a search starts
        /// and may be swapped back to the previous run's objects when the search ends.
        /// </summary>
        public List<IDiscoveryResponse> DiscoveryResponseList { get; private set; }

        /// <summary>
        /// True while DoWork is running, including the time spent waiting between port bind
        /// retries.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return backgroundWorkerDiscovery != null && backgroundWorkerDiscovery.IsBusy;
            }
        }

        /// <summary>
        /// Searching while commands are sent and replies are polled, and Waiting_For_Port while a
        /// bind retry waits; it is set to Stopped at construction and when a search reaches its
        /// final steps.
        /// </summary>
        public NetworkDeviceDiscoveryStateType State { get; private set; }

        #endregion

        #region Data Members

        /// <summary>
        /// Last progress percentage, from 0 to 100, which is reused when Waiting_For_Port is
        /// reported.
        /// </summary>
        private int threadProgressCounter;
        private BackgroundWorker backgroundWorkerDiscovery;
        private Stopwatch stopwatch;
        private List<IPAddress> ipAddressListHost;
        private List<Socket> discoverySocketList;
        /// <summary>
        /// Snapshot of DiscoveryResponseList taken at the start of each search, used to decide
        /// whether the new results differ.
        /// </summary>
        private List<IDiscoveryResponse> previousDiscoveryResponseList;
        private int discoveryResponseThreadSleepTime;
        private int udpSendTimeOut;
        private int udpReceiveTimeOut;
        /// <summary>
        /// Ports to bind in each search; InitializeDiscoveryPortList clears it and AddDiscoveryPort
        /// fills it.
        /// </summary>
        private List<int> discoveryPortList;

        #endregion

        #region Constructors

        public NetworkDeviceDiscovery()
        {
            string methodName = "::NetworkDeviceDiscovery";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            // InitializeProperties is virtual and is called from the base constructor, so an
            // override runs before the derived class's constructor body has set its own fields.
            InitializeProperties();
        }

        #endregion

        #region Methods

        public virtual void StartDiscovery()
        {
            string methodName = "::StartDiscovery";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
            className + methodName );
            // A search that is still running is left to finish, because RunWorkerAsync on a busy
            // worker throws InvalidOperationException.
            if( backgroundWorkerDiscovery.IsBusy )
                return;
            CancelDiscovery();

            backgroundWorkerDiscovery.RunWorkerAsync();
        }

        /// <summary>
        /// Only requests cancellation; DoWork notices CancellationPending at its checks and sets
        /// e.Cancel, so DiscoveryCompleted still arrives later.
        /// </summary>
        public virtual void CancelDiscovery()
        {
            string methodName = "::CancelDiscovery";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            if( backgroundWorkerDiscovery.IsBusy )
                backgroundWorkerDiscovery.CancelAsync();
        }

        /// <summary>
        /// Closes the sockets but does not cancel the worker; a running DoWork that reads Available
        /// on a closed socket catches ObjectDisposedException and returns.
        /// </summary>
        public void Dispose()
        {
            string methodName = "::Dispose";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );
            closeDiscoverySocketList();
            // With the list set to null, a second Dispose does nothing, because
            // closeDiscoverySocketList returns on null.
            discoverySocketList = null;
        }

        /// <summary>
        /// Returns true when the new results differ from the snapshot, checking the count first and
        /// then looking for each previous entry in the current list; it returns false when
        /// DiscoveryResponseList is null.
        /// </summary>
        public bool CheckForDiscoveryResponseChange()
        {
            string methodName = "::CheckForDiscoveryResponseChange";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            if( DiscoveryResponseList == null )
            {
                Debugging.TRACE_EVENT( TraceEventType.Error, Debugging.EXCEPTION,
                    className + methodName + ": DiscoveryResponseList == null" );
                return false;
            }

            // Example: two devices in the snapshot and three now returns true here, without the
            // element check.
            if( previousDiscoveryResponseList.Count != DiscoveryResponseList.Count )
            {
                Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                    className + methodName + ": DiscoveryResponseList changed." );
                return true;
            }

            // A previous entry counts as present when some current response's Equals accepts that
            // entry's MacAddress; the first entry not found ends the scan with true.
            bool bChanged = true;
            foreach( DiscoveryResponse previousDiscoveryResponse in previousDiscoveryResponseList )
            {
                bChanged = true;
                foreach( DiscoveryResponse discoveryResponse in DiscoveryResponseList )
                {
                    if( discoveryResponse.Equals( previousDiscoveryResponse.MacAddress ) )
                    {
                        bChanged = false;
                        break;
                    }
                }

                if( bChanged )
                {
                    Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                        className + methodName + ": DiscoveryResponseList changed." );
                    return true;
                }
            }

            Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                className + methodName + ": DiscoveryResponseList unchanged." );
            return false;
        }

        /// <summary>
        /// If reading the setting throws, the error is logged and DiscoveryResponseWaitTime keeps
        /// its earlier value, which is 4000 ms when this runs from InitializeProperties.
        /// </summary>
        public virtual void LoadOptionSettings()
        {
            string methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            try
            {
                DiscoveryResponseWaitTime = Properties.Settings.Default.SettingDefaultDiscoveryResponseWaitTime;
            }
            catch( Exception ex )
            {
                Debugging.TRACE_EVENT( TraceEventType.Error, Debugging.EXCEPTION,
                    className + methodName + ": Error loading option settings: " + ex.ToString() );
            }
        }

        /// <summary>
        /// The lists and the worker must exist before LoadOptionSettings runs and before any search
        /// starts; DoWork depends on the worker reporting progress and supporting cancellation.
        /// </summary>
        protected virtual void InitializeProperties()
        {
            string methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            State = NetworkDeviceDiscoveryStateType.Stopped;
            stopwatch = new Stopwatch();
            threadProgressCounter = 0;
            DiscoveryResponseWaitTime = NETWORK_DEVICE_SEARCH_TIMEOUT;
            discoveryResponseThreadSleepTime = SEARCH_THREAD_SLEEP;
            udpSendTimeOut = BROADCAST_SEND_TIMEOUT;
            udpReceiveTimeOut = BROADCAST_RECEIVE_TIMEOUT;
            ipAddressListHost = new List<IPAddress>();
            discoverySocketList = new List<Socket>();
            discoveryPortList = new List<int>();
            DiscoveryResponseList = new List<IDiscoveryResponse>();
            previousDiscoveryResponseList = new List<IDiscoveryResponse>();
            backgroundWorkerDiscovery = new BackgroundWorker();
            backgroundWorkerDiscovery.WorkerReportsProgress = true;
            backgroundWorkerDiscovery.WorkerSupportsCancellation = true;
            backgroundWorkerDiscovery.DoWork += 
                new DoWorkEventHandler( backgroundWorkerDiscovery_DoWork );
            backgroundWorkerDiscovery.ProgressChanged +=
                new ProgressChangedEventHandler( backgroundWorkerDiscovery_ProgressChanged );
            backgroundWorkerDiscovery.RunWorkerCompleted += 
                new RunWorkerCompletedEventHandler( backgroundWorkerDiscovery_RunWorkerCompleted );

            LoadOptionSettings();
        }

        /// <summary>
        /// Duplicates are not filtered here; initializeDiscoverySockets avoids binding the same
        /// port twice on one address.
        /// </summary>
        protected void AddDiscoveryPort( int port )
        {
            string methodName = "::AddDiscoveryPort";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            discoveryPortList.Add( port );
        }

        /// <summary>
        /// Runs at the start of every search, before sockets are created. The base version leaves
        /// the list empty, so no socket is created and the search ends at the empty-socket check.
        /// </summary>
        protected virtual void InitializeDiscoveryPortList()
        {
            string methodName = "::InitializeDiscoveryPortList";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            discoveryPortList.Clear();
        }

        /// <summary>
        /// Called once for each open socket right after State becomes Searching; the base version
        /// throws, so any search that opens a socket needs an override.
        /// </summary>
        protected virtual void SendDiscoveryCommand( Socket discoverySocket )
        {
            string methodName = "::SendDiscoveryCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            throw new NotImplementedException();
        }

        /// <summary>
        /// Called for each received datagram whose sender is not the receiving socket's own
        /// address, with a buffer sized to the bytes that were available.
        /// </summary>
        protected virtual void ProcessDiscoveryResponse( IPEndPoint localEndPoint,
            IPEndPoint remoteEndPoint, byte[] responseData, int responseLength )
        {
            string methodName = "::ProcessDiscoveryResponse";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds a response unless one with the same MacAddress and the same IpAddress is already
        /// listed; a device seen with the same MAC under a second IP address becomes a second
        /// entry.
        /// </summary>
        protected void AddDiscoveryResponseToList( IDiscoveryResponse discoveryResponse )
        {
            string methodName = "::AddDiscoveryResponseToList";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            bool bListUpdated = true;
            foreach( IDiscoveryResponse searchResponseListItem in DiscoveryResponseList )
                if( searchResponseListItem.MacAddress.Equals( discoveryResponse.MacAddress ) &&
                    searchResponseListItem.IpAddress.Equals( discoveryResponse.IpAddress ) )
                {
                    bListUpdated = false;
                    break;
                }

            if( bListUpdated )
            {
                DiscoveryResponseList.Add( discoveryResponse );

                string results = discoveryResponse.DeviceDescription + ": " +
                    discoveryResponse.IpAddress + ", " + discoveryResponse.MacAddress + ", " +
                    discoveryResponse.DeviceName;
                Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                    className + methodName + ": " + results );
            }
        }

        #endregion

        #region Event Hanlers

        /// <summary>
        /// Forwards progress to DiscoveryProgressChanged unless cancellation was requested, so
        /// listeners get no updates after CancelDiscovery. The UserState carries a
        /// NetworkDeviceManagerStateType such as Searching or Waiting_For_Port.
        /// </summary>
        private void backgroundWorkerDiscovery_ProgressChanged(
            object sender, ProgressChangedEventArgs e )
        {
            string methodName = "::backgroundWorkerDiscovery_ProgressChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            if( backgroundWorkerDiscovery.CancellationPending )
            {
                Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                    className + methodName + ": Background worker cancelled by user." );
            }
            else
            {
                if( DiscoveryProgressChanged != null )
                    DiscoveryProgressChanged( sender, e );
            }
        }

        /// <summary>
        /// Forwards the worker's completion: e.Cancelled is true when DoWork set e.Cancel, and
        /// e.Error holds any exception DoWork threw, such as one from an override.
        /// </summary>
        private void backgroundWorkerDiscovery_RunWorkerCompleted( object sender,
            RunWorkerCompletedEventArgs e )
        {
            string methodName = "::backgroundWorkerDiscovery_RunWorkerCompleted";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            if( DiscoveryCompleted != null )
                DiscoveryCompleted( sender, e );
        }

        private void backgroundWorkerDiscovery_DoWork(
            object sender, DoWorkEventArgs e )
        {
            string methodName = "::backgroundWorkerDiscovery_DoWork";
            string results = ": " + DateTime.Now.TimeOfDay;
            Debugging.TRACE_EVENT( TraceEventType.Start, Debugging.START_METHOD,
                className + methodName + results );

            // The current results become the snapshot before they are cleared, so the comparison
            // at the end can restore them.
            previousDiscoveryResponseList.Clear();
            foreach( DiscoveryResponse discoveryResponse in DiscoveryResponseList )
                previousDiscoveryResponseList.Add( discoveryResponse );
            DiscoveryResponseList.Clear();

            // Ports must be set before the sockets are built, because one socket is created per
            // listed port.
            InitializeDiscoveryPortList();
            initializeDiscoverySockets();

            if( backgroundWorkerDiscovery.CancellationPending )
            {
                results = "Background worker cancelled by user.";
                Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                    className + methodName + ": " + results );
                e.Cancel = true;
                return;
            }

            // When no socket is bound, progress is reported as 100 percent and the search ends
            // with DiscoveryResponseList empty and State left as it was.
            if( discoverySocketList.Count <= 0 )
            {
                Debugging.TRACE_EVENT( TraceEventType.Warning, Debugging.WARNING,
                    className + methodName + ": DiscoverySocketList.Count <= 0" );
                backgroundWorkerDiscovery.ReportProgress(
                    SEARCH_THREAD_SLEEP, NetworkDeviceManagerStateType.Searching );
                return;
            }

            State = NetworkDeviceDiscoveryStateType.Searching;
            foreach( Socket discoverySocket in discoverySocketList )
                SendDiscoveryCommand( discoverySocket );

            // Restarted for each search, so elapsed time counts from the moment the commands were
            // sent.
            stopwatch.Restart();
            int available = 0;
            long doWorkTimeout = DiscoveryResponseWaitTime;
            // The loop runs until the wait time passes, and it keeps going after that while the
            // last socket checked in the previous pass still had data, because available holds
            // that socket's value.
            while( available > 0 || stopwatch.ElapsedMilliseconds < doWorkTimeout )
            {
                if( backgroundWorkerDiscovery.CancellationPending )
                {
                    results = "Background worker cancelled by user.";
                    Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                        className + methodName + ": " + results );
                    e.Cancel = true;
                    break;
                }

                long elapsedMilliseconds = stopwatch.ElapsedMilliseconds;
                float time = elapsedMilliseconds;
                // Example: with a 4000 ms wait and 1000 ms elapsed, 1000 * 100 / 4000 gives 25
                // percent; past the wait time the value would exceed 100, so it is capped.
                threadProgressCounter = ( int ) ( time * 100f / doWorkTimeout );
                if( threadProgressCounter >= SEARCH_THREAD_SLEEP )
                    threadProgressCounter = SEARCH_THREAD_SLEEP;
                time /= 1000.0f;
                results = className + methodName + ": " + time.ToString( "F2" ) + " sec, " +
                    threadProgressCounter.ToString() + "%";
                Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL, results );
                backgroundWorkerDiscovery.ReportProgress(
                    threadProgressCounter, NetworkDeviceManagerStateType.Searching );
                Thread.Sleep( discoveryResponseThreadSleepTime );
                foreach( Socket discoverySocket in discoverySocketList )
                {
                    try
                    {
                        // A socket closed by Dispose during the search throws here, and DoWork
                        // returns at once, skipping the socket close, list restore and State reset
                        // below.
                        available = discoverySocket.Available;
                    }
                    catch( ObjectDisposedException )
                    {
                        return;
                    }

                    if( available > 0 )
                    {
                        // The starting endpoint only gives ReceiveFrom an IPv4 endpoint of the
                        // right family to fill; after the call it holds the sender's address and
                        // port.
                        IPEndPoint remoteEndPoint = new IPEndPoint( IPAddress.Any,
                            ( ( IPEndPoint ) ( discoverySocket.LocalEndPoint ) ).Port );
                        EndPoint remoteEndpoint = remoteEndPoint;
                        byte[] buffer = new byte[available];
                        int receivedLength = discoverySocket.ReceiveFrom( buffer, ref remoteEndpoint );
                        // A datagram from the socket's own address is this host's broadcast coming
                        // back, so it is skipped and continue moves on to the next socket.
                        if( ( ( IPEndPoint ) remoteEndpoint ).Address.Equals(
                            ( ( IPEndPoint ) ( discoverySocket.LocalEndPoint ) ).Address ) )
                        {
                            Debugging.TRACE_EVENT( TraceEventType.Information,
                                Debugging.INFORMATIONAL,
                                className + methodName + ": Echo received, remoteEndPoint.Address: " +
                                ( ( IPEndPoint ) remoteEndpoint ).Address.ToString() +
                                ", socket.LocalEndPoint.Address: " +
                                ( ( IPEndPoint ) ( discoverySocket.LocalEndPoint ) ).Address.ToString() );
                            continue;
                        }

                        ProcessDiscoveryResponse(
                            ( IPEndPoint ) ( discoverySocket.LocalEndPoint ), ( IPEndPoint ) remoteEndpoint,
                            buffer, receivedLength );
                    }
                }
            }

            stopwatch.Stop();
            // Sockets are closed after each search, so every search binds them again.
            closeDiscoverySocketList();
            // When the results match the snapshot, the previous run's response objects replace the
            // new ones in DiscoveryResponseList.
            if( !CheckForDiscoveryResponseChange() )
            {
                DiscoveryResponseList.Clear();
                foreach( DiscoveryResponse previousDiscoveryResponse in previousDiscoveryResponseList )
                {
                    DiscoveryResponseList.Add( previousDiscoveryResponse );
                }
            }

            State = NetworkDeviceDiscoveryStateType.Stopped;
            results = ": " + DateTime.Now.TimeOfDay;
            Debugging.TRACE_EVENT( TraceEventType.Stop, Debugging.STOP_METHOD,
                className + methodName + results );

            // A cancel requested during the final steps is still reported as a cancelled run.
            if( backgroundWorkerDiscovery.CancellationPending )
            {
                results = "Background worker cancelled by user.";
                Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                    className + methodName + ": " + results );
                e.Cancel = true;
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Builds one UDP socket per host IPv4 address and per discovery port. Example: two IPv4
        /// addresses and two ports give four sockets.
        /// </summary>
        private void initializeDiscoverySockets()
        {
            string methodName = "::initializeDiscoverySockets";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            try
            {
                // If the lookup throws, the cleared list stays empty and the method returns before
                // any socket is created.
                ipAddressListHost.Clear();
                string strHostName = Dns.GetHostName();
                ipAddressListHost.AddRange( Dns.GetHostAddresses( strHostName ) );
            }
            catch( Exception ex )
            {
                Debugging.TRACE_EVENT( TraceEventType.Warning, Debugging.WARNING,
                    className + methodName + ": " + ex.ToString() );
                if( ipAddressListHost == null || ipAddressListHost.Count <= 0 )
                    return;
            }

            closeDiscoverySocketList();
            foreach( IPAddress ipAddress in ipAddressListHost )
            {
                // Addresses that CommonUtilities.IsValidIpVersion4Address rejects are skipped,
                // since the sockets below are created for IPv4 only.
                if( !CommonUtilities.IsValidIpVersion4Address( ipAddress.ToString() ) )
                {
                    Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                        ": Invalid IP address: " + ipAddress.ToString() );
                    continue;
                }

                foreach( int port in discoveryPortList )
                {
                    bool bNewSocket = true;
                    foreach( Socket socket in discoverySocketList )
                    {
                        // A port already bound on this same address is not bound again; other
                        // addresses get their own socket on that port.
                        if( ( ( IPEndPoint ) socket.LocalEndPoint ).Port == port &&
                            ( ( IPEndPoint ) socket.LocalEndPoint ).Address.Equals( ipAddress ) )
                        {
                            bNewSocket = false;
                            break;
                        }
                    }

                    if( bNewSocket )
                        createDiscoverySocket( new IPEndPoint( ipAddress, port ) );
                }
            }
        }

        /// <summary>
        /// Keeps trying to bind until it succeeds, cancellation is requested or the user picks
        /// Cancel in the dialog; only a bound socket is added to discoverySocketList.
        /// </summary>
        private void createDiscoverySocket( IPEndPoint localEndPoint )
        {
            string methodName = "::createDiscoverySocket";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            // After three failed binds the counter goes back to 3, so the port error is raised or
            // shown again after every three failures.
            int tries = 3;
            Socket socket = null;
            while( socket == null && !backgroundWorkerDiscovery.CancellationPending )
            {
                socket = new Socket(
                    AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp );
                socket.Blocking = true;
                socket.SendTimeout = udpSendTimeOut;
                socket.ReceiveTimeout = udpReceiveTimeOut;
                socket.EnableBroadcast = true;
                try
                {
                    // Bind throws SocketException when it fails, for example when another process
                    // holds the port; the socket is then closed and a new one is made on the next
                    // pass.
                    socket.Bind( localEndPoint );
                }
                catch( SocketException ex )
                {
                    tries--;
                    Debugging.TRACE_EVENT( TraceEventType.Warning, Debugging.WARNING,
                        className + methodName + ": " + ex.Message );
                    socket.Close();
                    socket.Dispose();
                    socket = null;

                    if( tries <= 0 )
                    {
                        tries = 3;

                        // A handler takes the place of the dialog, so with a handler attached the
                        // retries go on until cancellation and the user is never prompted.
                        if( DiscoveryPortAccessErrorEvent != null )
                        {
                            DiscoveryPortAccessErrorEvent( backgroundWorkerDiscovery,
                                new DiscoveryPortAccessErrorEventArgs( localEndPoint ) );
                        }
                        else
                        {
                            string text = "Unable to access port " + localEndPoint.Port +
                                ". Please stop any applications that may be using this port.";
                            string caption = "Error";
                            MessageBoxButtons buttons = MessageBoxButtons.RetryCancel;
                            MessageBoxIcon icon = MessageBoxIcon.Error;
                            MessageDialog messageDialog = new MessageDialog( text, caption, buttons, icon );
                            messageDialog.StartPosition = FormStartPosition.CenterScreen;
                            // The modal dialog blocks the worker thread until it is answered;
                            // Retry continues the bind loop with the counter reset.
                            DialogResult result = messageDialog.ShowDialog();
                            if( result == DialogResult.Cancel )
                                return;
                        }
                    }

                    Debugging.TRACE_EVENT( TraceEventType.Information, Debugging.INFORMATIONAL,
                        ": Waiting for port..." );
                    // Each failed bind sets Waiting_For_Port, reports it with the last progress
                    // value, and then waits 1000 ms before the next attempt.
                    State = NetworkDeviceDiscoveryStateType.Waiting_For_Port;
                    backgroundWorkerDiscovery.ReportProgress(
                        threadProgressCounter, NetworkDeviceManagerStateType.Waiting_For_Port );
                    Thread.Sleep( BROADCAST_SEND_TIMEOUT );
                }
            }

            if( socket != null )
                discoverySocketList.Add( socket );
        }

        /// <summary>
        /// Returns on a null list, which Dispose leaves behind; otherwise closes every socket and
        /// empties the list so it can be refilled.
        /// </summary>
        private void closeDiscoverySocketList()
        {
            string methodName = "::closeDiscoverySocketList";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            if( discoverySocketList == null )
                return;
            foreach( Socket socket in discoverySocketList )
            {
                socket.Close();
                socket.Dispose();
            }
            discoverySocketList.Clear();
        }

        #endregion
    }
}

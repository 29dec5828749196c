//
// NetworkStreamDevice.cs
//
// SYSTEM: Framework definitions for TELVOTEC devices.
//
// DESCRIPTION: Base class to make communications to LRADs over a network
//		using sockets. 
//


namespace CommonLibrary.Devices
{
    using System;
    using System.Text;
    using System.Net.Sockets;
    using System.Diagnostics;
    using System.Threading;

    using CommonLibrary;


    /// <summary>
    /// This class performs data 'downloads' from an input telemetry TELVOTEC to a 
    /// specified host.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkStreamDevice : NetworkDevice, INetworkStreamDevice, INetworkDevice, IDisposable
    {
        //
        // Fields -
        //

        private const string     className = "NetworkStreamDevice";
        /// <summary>
        /// Sizes every receive buffer that AsyncReceiveBuffer creates. It also sets the most bytes
        /// a single BeginReceive call can deliver, 1024 here.
        /// </summary>
        private const int        ASYNCHRONOUS_SEND_BUFFER_SIZE = 1024;

        /// <summary>
        /// Both callbacks are created in InitializeProperties, not in the constructor. They stay
        /// null until the base class calls that override.
        /// </summary>
        private AsyncCallback    asyncSendCallback = null;
        private AsyncCallback    asyncReceiveCallback = null;

        /// <summary>
        /// Each device has its own event. asyncBeginSend creates it before the send starts, and
        /// waitForResetEvent disposes and nulls it after each wait.
        /// </summary>
        private ManualResetEvent
                                 sendDone = null;


        ////
        //// Properties -
        ////

        public int BytesSent { get; private set; }


        //
        // Constructors -
        //

        /// <summary>
        /// Constructor.
        /// </summary>
        public NetworkStreamDevice()
        {
            string methodName = "::NetworkStreamDevice()";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                Debugging.TEL_DETAILED_TRACE,
                className + methodName);

        } // End of constructor


        //
        // Methods -
        //

        /// <summary>
        /// Sends the contents of the dataToSend buffer to the TELVOTEC.
        /// </summary>
        /// <param name="dataToSend">The contents to send to the TELVOTEC.</param>
        /// <param name="dataLength">The length of the dataToSend argument.</param>
        /// <returns>Returns the number of bytes sent.</returns>
        public virtual int Send(byte[] dataToSend, int dataLength)
        {
            string methodName = "::Send(byte[], int)";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            if (dataToSend == null)
            {
                // The 'data' object is null.                
                throw new ArgumentNullException(
                    className + methodName + ": Null data buffer.");
            }

            // A zero or negative length is rejected here before the socket is touched, so
            // sendSynchronously always sees a length of at least one from this path.
            if (dataLength < 1)
            {
                // The 'data' object is empty.
                throw new ArgumentOutOfRangeException(
                    className + methodName + ": Data length less than one.");
            }

            // BytesSent keeps the result of the most recent send, so later readers see the last
            // count and not a running total.
            BytesSent = sendSynchronously(dataToSend, dataLength);
            return BytesSent;

        } // End of Send method


        /// <summary>
        /// Initiializes the class member variables to default values.
        /// </summary>
        protected override void InitializeProperties()
        {
            string methodName = "::initialize";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // The base initialization runs first so its defaults are in place before the callbacks
            // are attached.
            base.InitializeProperties();

            this.asyncSendCallback = new AsyncCallback(onAsyncDataSend);
            this.asyncReceiveCallback = new AsyncCallback(onAsynDataReceive);

        } // End of initialize method


        /// <summary>
        /// Synchronously sends the contents of the dataToSend buffer to the TELVOTEC.
        /// </summary>
        /// <param name="dataToSend">The buffer to send through the network socket.</param>
        /// <param name="dataLength">The byte length of the data to send in the buffer.</param>
        /// <returns>Returns the number of bytes sent.</returns>
        private int sendSynchronously(byte[] dataToSend, int dataLength)
        {
            string methodName = "::sendSynchronously";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                Debugging.TEL_DETAILED_TRACE,
                className + methodName);
            
            // Locks on the instance, so concurrent Send calls on one device reach the socket one
            // at a time. The multicast Send takes the same lock, and because Monitor locks are
            // re-entrant its base.Send call does not deadlock.
            lock (this)
            {
                if (dataToSend == null)
                {
                    // The 'data' object is null.                
                    throw new ArgumentNullException("Null data buffer.");
                }

                if (dataLength < 1)
                {
                    // The 'data' object is empty.
                    throw new ArgumentOutOfRangeException("Data length less than one.");
                }

                // Returns -1 rather than throwing. Callers that add results together, such as the
                // multicast Send, will count the -1 as a byte total.
                if (this.DeviceSocket == null)
                {
                    // Shouldn't get here.
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                        Debugging.TEL_ERROR,
                        className + methodName + ": DeviceSocket == null");
                    return -1;
                }

                int bytesSent = 0;
                // In loopback mode the datagram is addressed on each call with SendTo. Otherwise
                // the socket must already have a connected peer for Send to work.
                if (this.Loopback)
                {
                    bytesSent = this.DeviceSocket.SendTo(dataToSend, dataLength, SocketFlags.None, this.RemoteEndPoint);
                }
                else
                { 
                    bytesSent = this.DeviceSocket.Send(dataToSend, dataLength, SocketFlags.None);
                }

                // A short send is treated as a broken connection. Partial writes are never
                // retried, so the caller gets either the full length or an exception.
                if (bytesSent != dataLength)
                {
                    throw new Exception("Connection failure.");
                }

                return bytesSent;
            }

        } // end of sendSynchronously method


        /// <summary>
        /// Begin an asynchronous send of the data through the socket.
        /// </summary>
        /// <param name="dataToSend">The buffer to send through the network socket.</param>
        /// <param name="dataLength">The byte length of the data to send in the buffer.</param>
        private void asyncBeginSend(byte[] dataToSend, int dataLength)
        {
            string methodName = "::asyncBeginSend";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            try
            {
                // Cleared before the send starts, so BytesSent reads 0 if the wait times out
                // before onAsyncDataSend stores the real count.
                this.BytesSent = 0;
                this.sendDone = new ManualResetEvent(false);
                this.DeviceSocket.BeginSend(dataToSend, 0, dataLength, SocketFlags.None,
                    this.asyncSendCallback, this.DeviceSocket);
                // Blocks the caller for up to 5000 ms while the callback completes the send. If
                // the time runs out, execution simply continues with BytesSent still 0.
                waitForResetEvent(5000);
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.TEL_WARNING,
                    className + methodName + ": Exception caught - " + ex.Message);
                this.BytesSent = 0;
            }

        } // End of asyncBeginSend method


        /// <summary>
        /// Waits for the reset event.
        /// </summary>
        /// <param name="millisecondsTimeout">The timeout number of 
        /// milliseconds.</param>
        private void waitForResetEvent(int millisecondsTimeout)
        {
            string methodName = "::waitForResetEvent";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // The event is created here if the caller has not created one.
            if (sendDone == null)
            {
                sendDone = new ManualResetEvent(false);
            }

            // The second argument, false, means the wait does not leave the synchronization
            // context before waiting.
            this.sendDone.WaitOne(millisecondsTimeout, false);
            // Under the instance lock, so a send completing late never signals an event that is
            // being disposed.
            lock (this)
            {
                if (sendDone != null)
                {
                    // Disposing and nulling the event after every wait means the next wait always
                    // starts with a fresh, unsignalled event.
                    this.sendDone.Dispose();
                    this.sendDone = null;
                }
            }

        } // End of waitForResetEvent method


        /// <summary>
        /// Processes the end of an asynchronous data send.
        /// </summary>
        /// <param name="ar">The IAsyncResult object to process.</param>
        private void onAsyncDataSend(IAsyncResult ar)
        {
            string methodName = "::onAsyncDataSend";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            lock (this)
            {
                if (ar == null)
                {
                    // Shouldn't get here.
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
                        Debugging.TEL_WARNING,
                        className + methodName + ": IAsyncResult ar is null");
                    return;
                }

                // The socket was passed as the state object to BeginSend, so any other state type
                // means the callback did not come from asyncBeginSend.
                if ((ar.AsyncState is Socket) == false)
                {
                    // Shouldn't get here.
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
                        Debugging.TEL_WARNING,
                        className + methodName + ": (ar.AsyncState is AsyncReceiveBuffer) == false");
                    return;
                }

                Socket workSocket = ar.AsyncState as Socket;

                try
                {
                    // EndSend returns the count actually sent and rethrows any socket error from
                    // the send, which is only traced.
                    this.BytesSent = workSocket.EndSend(ar);
                }
                catch (Exception ex)
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.TEL_WARNING,
                        className + methodName + ": Exception caught - " + ex.Message);
                }
                finally
                {
                    // Signalling the event releases the thread blocked in waitForResetEvent, also
                    // after a failed send. A wait that has timed out has already nulled it.
                    if (this.sendDone != null)
                    {
                        this.sendDone.Set();
                    }
                }
            }

        } // End of onAsyncDataSend method




        /// <summary>
        /// Begin an asynchronous read from the socket.
        /// </summary>
        private void asynBeginReceive()
        {
            string methodName = "::asynBeginReceive";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // Any failure to start the receive is only logged. No receive is pending afterwards,
            // so the loop of receives stops.
            try
            {
                // Create async read buffer object
                AsyncReceiveBuffer asyncReceiveBuffer = new AsyncReceiveBuffer(this.DeviceSocket);

                // Begin async receive operation
                this.DeviceSocket.BeginReceive(asyncReceiveBuffer.Buffer, 0, asyncReceiveBuffer.BufferSize,
                    SocketFlags.None, this.asyncReceiveCallback, asyncReceiveBuffer);
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.TEL_WARNING,
                    className + methodName + ": Exception caught - " + ex.Message);
            }

        } // End of asynBeginReceive method


        /// <summary>
        /// Processes an asynchronous data read.
        /// </summary>
        /// <param name="ar">The IAsyncResult object to process.</param>
        private void onAsynDataReceive(IAsyncResult ar)
        {
            // The instance lock is taken before any check, so a receive completion and a
            // synchronous send on the same device never overlap.
            lock (this)
            {
                string methodName = "::onAsynDataReceive";
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                    Debugging.TEL_DETAILED_TRACE,
                    className + methodName);

                if (ar == null)
                {
                    // Shouldn't get here.
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
                        Debugging.TEL_WARNING,
                        className + methodName + ": IAsyncResult ar is null");
                    return;
                }

                if ((ar.AsyncState is AsyncReceiveBuffer) == false)
                {
                    // Shouldn't get here.
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
                        Debugging.TEL_WARNING,
                        className + methodName + ": (ar.AsyncState is AsyncReceiveBuffer) == false");
                    return;
                }

                // Async receive buffer
                AsyncReceiveBuffer asyncReceiveBuffer = (AsyncReceiveBuffer)ar.AsyncState;

                if (asyncReceiveBuffer == null)
                {
                    // Shouldn't get here.
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
                        Debugging.TEL_WARNING,
                        className + methodName + ": AsyncReceiveBuffer object is null.");
                    return;
                }

                if (asyncReceiveBuffer.Buffer.Length <= 0)
                {
                    // Shouldn't get here.
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
                        Debugging.TEL_WARNING,
                        className + methodName + ": AsyncReceiveBuffer.Buffer.Length <= 0.");
                    return;
                }

                if (asyncReceiveBuffer.WorkSocket == null)
                {
                    // Shouldn't get here.
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
                        Debugging.TEL_WARNING,
                        className + methodName + ": asyncReceiveBuffer.WorkSocket is null");
                    return;
                }

                // Once the socket reports it is disconnected, the receive loop stops because
                // BeginReceive is not called again.
                if (asyncReceiveBuffer.WorkSocket.Connected == false)
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information,
                        Debugging.TEL_INFO,
                        className + methodName + ": asyncReceiveBuffer.WorkSocket.Connected is false");
                    return;
                }

                // NotConnected is checked as well as the socket state, so receive processing also
                // stops after the device has been closed at its own level.
                if (NotConnected)
                {
                    string  str = ": Received message when not connected.";
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information,
                        Debugging.TEL_INFO,
                        className + methodName + str);
                    return;
                }

                try
                {
                    // The received bytes are not read. EndReceive only finishes the operation, and
                    // the next call re-arms the receive loop. A count of zero means the peer closed
                    // the connection, so the loop stops there.
                    if (asyncReceiveBuffer.WorkSocket.EndReceive(ar) > 0)
                    {
                        // Call for another receive
                        asynBeginReceive();
                    }
                }
                catch (Exception ex)
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.TEL_WARNING,
                        className + methodName + ": Exception caught - " + ex.Message);
                    return;
                }
            }

        } // End of onAsynDataReceive method


        //
        // Classes -
        //

        /// <summary>
        /// Encapsulates an asynchronous read buffer that can be passed through
        /// an AsyncCallback method call.
        ///</summary> 
        private class AsyncReceiveBuffer
        {
            /// <summary>
            /// Shadows the outer className, so trace output from this nested class is labelled with
            /// its own name.
            /// </summary>
            private const string className = "AsyncReceiveBuffer";


            //
            // Properties -
            //

            public Socket WorkSocket { get; set; }
            public int BufferSize { get; set; }
            public byte[] Buffer { get; set; }
            public StringBuilder StringBuffer { get; set; }


            //
            // Constructors -
            //

            /// <summary>
            /// 'Default' constructor
            /// </summary>
            /// <param name="workSocket">The Sockets.Socket for this device</param>
            public AsyncReceiveBuffer(Socket workSocket)
            {
                string methodName = "::AsyncReceiveBuffer";
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                    Debugging.TEL_DETAILED_TRACE,
                    className + methodName);

                // The buffer is allocated once per receive at ASYNCHRONOUS_SEND_BUFFER_SIZE bytes.
                // BufferSize and Buffer.Length agree unless a caller changes one of them later.
                this.BufferSize = ASYNCHRONOUS_SEND_BUFFER_SIZE;
                this.Buffer = new byte[this.BufferSize];
                this.StringBuffer = new StringBuilder();
                this.WorkSocket = workSocket;

            } // End of constructor


        } // End AsyncReceiveBuffer class


    } // End of NetworkStreamDevice class


} // End of namespace

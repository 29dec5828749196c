//
// MulticastStreamDevice.cs 
//
// SYSTEM: Framework definitions for MelteDex.
//
// DESCRIPTION: High-level interface to make communications to LRADs 
//      through telemetry connections using local area network (LAN).
//

namespace CommonLibrary.Devices
{
	using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
	using System.Collections.Generic;

    using CommonLibrary.BaseTypes;


    /// <summary>
	/// Encapsulates TELVOTEC multicast stream device to broadcast data to 1 or more
    /// LRADs.
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class MulticastStreamDevice : NetworkStreamDevice, IMulticastStreamDevice, 
		INetworkStreamDevice, INetworkDevice, IDisposable
	{
		// 
		// Constants -
		//
		
	    private const string 		className = "MulticastStreamDevice";
	    /// <summary>
	    /// Defaults for a multicast group. The constants are public so that callers can construct
	    /// endpoints with matching values.
	    /// </summary>
	    public const bool           DEFAULT_MULTICAST_ENABLED_STATE = false;
	    public const string         DEFAULT_MULTICAST_GROUP_NAME = "Multicast Group";
        public const string         DEFAULT_MULTICAST_IP_ADDRESS = "229.1.1.1";
    	public const int            DEFAULT_MULTICAST_PORT = 3030;

        /// <summary>
        /// Stored here only. Changing it restarts an open connection, but nothing shown reads the
        /// value when connecting.
        /// </summary>
        private int                 rtpStreamPort = 0;        
        private int                 udpStreamPort = 0;
        /// <summary>
        /// The backing field is written through setBroadcastEnabled and reset to false in
        /// InitializeProperties. It decides which path Send takes.
        /// </summary>
        private bool                broadcastEnabled = false;

        //
        // Protected members -
        //

        protected List<INetworkStreamDevice> 
                                    MulticastSocketList = null;


        #region FIELDS

        //
        // field members -
        //

        protected bool              MulticastConnected = false;

        #endregion FIELDS


        #region PROPERTIES

        //
        // properties -
        //

        //
        // NetworkConnectedEvent members of NetworkStreamDevice base class
        //

        /// <summary>
        /// Flag indicating if a network connection is not currently established.
        /// </summary>
        public override bool NotConnected { get { return base.NotConnected; } }

        //
        // Multicast device specific 
        //

        /// <summary>
        /// The number of multicast destination IP addresses.
        /// </summary>
        public int EndPointCount
        {
            get
            {
                if (this.EndPointList == null)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING, 
                        "MulticastStreamDevice::EndPointCount.get EndPointList == null");
                    // The getter creates an empty list on first access, so EndPointCount never
                    // throws because the list is null and always returns at least 0.
                    this.EndPointList = new List<MulticastEndPoint>();
                }

                return this.EndPointList.Count;
            }
        } // End of MulticastCount property
        /// <summary>
        /// A list of multicast destination end points.
        /// </summary>
        public List<MulticastEndPoint> EndPointList { get; private set; }

        /// <summary>
        /// A flag indicating if broadcast addresssing is enabled.
        /// </summary>
        public bool BroadcastEnabled 
        { 
            get 
            { 
                return this.broadcastEnabled;
            }

            set
            {
                // Equal values are ignored, so writing the current value repeatedly has no side
                // effects.
                if (this.broadcastEnabled != value)
                {
                    setBroadcastEnabled(value);
                }
            }
        } // End of BroadcastEnabled property

        //
        // NetworkConnectedEvent members of NetworkStreamDevice base class
        //


        /// <summary>
        /// Gets/sets the RemoteEndPoint property.
        /// </summary>
        public override NetworkDeviceEndPoint RemoteEndPoint
        {
            get
            {
                return base.RemoteEndPoint;
            }
            set
            {
                // Reference comparison. A different object holding the same address and port still
                // goes through setRemoteEndPoint and may reconnect.
                if (base.RemoteEndPoint != value)
                {
                    setRemoteEndPoint(value);
                }
            }
        } // End of RemoteEndPoint property

        /// <summary>
        /// The remote IP address as a string
        /// </summary>
        public override string RemoteIpAddress
        {
            get
            {
                return base.RemoteIpAddress;
            }
            set
            {
                // Setting the same address string again is ignored. A different string closes and
                // reopens the base connection if it is open.
                if (base.RemoteIpAddress != value)
                {
                    setRemoteIpAddress(value);
                }
            }
        } // End of TargetIp property

        /// <summary>
        /// The host remote port number
        /// </summary>
        public override int RemotePort
        {
            get
            {
                return base.RemotePort;
            }
            set            
            {
                if (base.RemotePort != value)
                {
                    setRemotePort(value);
                }
            }
        } // End of RemotePort property

        /// <summary>
        /// The stream network protocol property.
        /// </summary>
        public override NetworkProtocolType NetworkProtocol 
        { 
            get 
            { 
                return base.NetworkProtocol;
            }
            set
            {
                if (base.NetworkProtocol != value)
                {
                    setNetworkProtocol(value);
                }
            }
        } // End of StreamNetworkProtocol property

        /// <summary>
        /// RTP stream port property.
        /// </summary>
        public int RtpStreamPort 
        { 
            get 
            { 
                return this.rtpStreamPort; 
            }
            
            set 
            {
                if (this.rtpStreamPort != value)
                {
                    setRtpStreamPort(value);
                }
            }
         } // End of RtpStreamPort property

        /// <summary>
        /// Datagram(UDP) port property.
        /// </summary>
        public int UdpStreamPort 
        { 
            get 
            { 
                return this.udpStreamPort; 
            }
            set 
            {
                if (this.udpStreamPort != value)
                {
                    setUdpStreamPort(value);
                }
            }
        } // End of UdpStreamPort property


        #endregion PROPERTIES


        #region INITIALIZATION

        //
        // Constructors -
        //

		/// <summary>
		/// Constructor for a bi-directional multicast stream device using 
        /// System.Net.Sockets.Socket class.
		/// </summary>
        public MulticastStreamDevice()
        {
            string  methodName = "::MulticastStreamDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE, 
                className + methodName);

        }  // End of constructor


        #endregion INITIALIZATION


        #region PUBLIC METHODS

		//
		// Methods -
		//

        /// <summary>
        /// Initializes a connection to the TELVOTEC and will notify all subscribers
        /// to the ConnectionStateChanged event.
        /// </summary>
        public override void Connect()
        {
            string methodName = "::Connect()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // The protocol must be a real protocol before the base connection is attempted.
            // Otherwise the method fails here with ArgumentException.
            if ((this.NetworkProtocol == NetworkProtocolType.unknown) ||
                (this.NetworkProtocol == NetworkProtocolType.Error))
            {
                throw new ArgumentException("Invalid NetworkProtocol: " + 
                    this.NetworkProtocol.ToString());
            }

            // Connect the PC's Ethernet port
            base.Connect();

            // Connected is set only after base.Connect returns. An exception from that call leaves
            // the earlier state unchanged.
            this.ConnectionState = ConnectionStateType.Connected;
            string msg = ": Successfully created a " + 
                this.NetworkProtocol.ToString() + " network connection to the " + this.DeviceDescription;
            Debugging.TRACE_EVENT(TraceEventType.Start, Debugging.TEL_NETWORK, 
                className + methodName + msg);

            // Subscribers are notified after the state is updated, so handlers observe Connected.
            this.SignalDevicePropertyChangedEvent();

        } // End of Connect method


        /// <summary>
        /// Shutsdown the Ethernet connection to the TELVOTEC device.
        /// </summary>
        /// <param name="reason">The reason for the shutdown.</param>
        public override void Close(string reason)
        {
            string methodName = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // Skipped after Dispose, so Close never reaches per-endpoint sockets that
            // disposeMulticastStream has already released.
            if (this.Disposed == true)
            {
                // Already shut-down or de-intialized
                return;
            }

            // The per-endpoint devices are closed before the shared base socket.
            // MulticastConnected is then false, so the next Send reconnects them.
            CloseMulticastStream();
            base.Close(reason);

        } // End of Close method


        public override void Dispose()
        {
            string methodName = "::Shutdown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            if (this.Disposed == true)
            {
                // Already shut-down or de-intialized
                return;
            }

            // The child devices are disposed and the list is set to null before the base releases
            // its own resources.
            disposeMulticastStream();
            base.Dispose();

        } // End of Shutdown method


        /// <summary>
        /// Send data to LRADs of the multicast group.
        /// </summary>
        /// <param name="dataToSend">The buffer to send through the multicast network socket.</param>
        /// <param name="dataLength">The byte length of the data to send in the buffer.</param>
        /// <returns>Returns the number of bytes sent.</returns>
        public override int Send(byte[] dataToSend, int dataLength)
        {
            string methodName = "::Send";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE, 
                className + methodName);

            lock (this)
            {
                int bytesSent = 0;
                // Broadcast mode bypasses the endpoint list entirely and sends once through the
                // base socket to RemoteEndPoint.
                if (this.BroadcastEnabled == true)
                {
                    // Default behavior is to broadcast
                    bytesSent = base.Send(dataToSend, dataLength);
                    return bytesSent;
                }


                // The endpoint sockets are connected lazily on the first multicast Send after
                // construction or Close.
                if (this.MulticastConnected == false)
                {
                    ConnectMulticastStream();
                }

                // Loop thru each multicast address and send to those that are enabled.
                int deviceCount = 0;
                // Iterates EndPointList by index and uses the same index into MulticastSocketList.
                // The two lists must stay the same length and in the same order.
                for (int i = 0; i < this.EndPointCount; i++)
                {
                    if (this.EndPointList[i].Enabled == true)
                    {
                        try
                        {
                            // Make sure the multi-cast socket is connected
                            if (this.MulticastSocketList[i].NotConnected == true)
                            {
                                this.MulticastSocketList[i].Connect();
                                Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TEL_INFO,
                                    className + methodName + ": multicast socket connected: " +
                                    this.MulticastSocketList[i].RemoteEndPoint.ToString());
                            }
                        } // End if try ends
                        catch (Exception ex)
                        {
                            // Shutdown and disable connection
                            string str = className + methodName + ": " + Environment.NewLine + ex.Message;
                            // A device that fails to connect is closed and its endpoint disabled.
                            // It is then skipped below and is not retried automatically.
                            this.MulticastSocketList[i].Close(str);

                            // Disable this endpoint
                            this.EndPointList[i].Enabled = false;
                            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING, str);

                            // Listeners are told that the endpoint's Enabled flag changed inside
                            // Send.
                            this.PropertyChanged = true;
					        this.SignalDevicePropertyChangedEvent();
                        } // End of catch block

                    } // End of if block

                    // Checked again because the catch above may have just disabled this endpoint.
                    if (this.EndPointList[i].Enabled == true)
                    {
                        // Enabled - send to the remote device
                        bytesSent += this.MulticastSocketList[i].Send(dataToSend, dataLength);
                        deviceCount++;
                    } // End of if block
                    
                } // End of for loop

                if (deviceCount != 0)
                {
                    // Gives the bytes per device, not the total. For example, 3 devices each
                    // sending 160 bytes sum to 480, and 480 / 3 = 160. It returns 0 when no
                    // endpoint is enabled.
                    bytesSent /= deviceCount;
                }

                return bytesSent;
            }           

        } // End of Send method


        #endregion PUBLIC METHODS


        #region PROTECTED METHODS

        /// <summary>
        /// Adds a new EndPointList object.  Returns the index of the newly 
        /// added EndPoint object.
        /// </summary>
        /// <param name="endPoint">The EndPoint object to add to the EndPointList 
        /// collection.</param>
        /// <returns>
        /// The EndPointCount property is returned to get the number of 
        /// EndPoint objects in the list.
        /// </returns>
        public virtual int AddEndPoint(MulticastEndPoint endPoint)
        {
            string methodName = "::AddEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            lock (this)
            {
                if (this.EndPointList == null)
                {
                    this.EndPointList = new List<MulticastEndPoint>();
                }
                
                // The endpoint and its device are appended at the same time, which keeps the two
                // lists index-aligned.
                this.EndPointList.Add(endPoint);

                // New device
                NetworkStreamDevice multicastStreamDevice = new NetworkStreamDevice();

                // The child device is given the same endpoint object, so changes made later to
                // that object are visible to both lists.
                multicastStreamDevice.RemoteEndPoint = endPoint;
                multicastStreamDevice.DeviceDescription = endPoint.GroupName;

                // Every child device is fixed to RTP, whatever this device's own NetworkProtocol
                // is.
                multicastStreamDevice.NetworkProtocol = NetworkProtocolType.RTP;

                if (this.MulticastSocketList == null)
                {
                    this.MulticastSocketList = new List<INetworkStreamDevice>();
                }

                this.MulticastSocketList.Add(multicastStreamDevice);
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.TEL_INFO,
                    className + methodName + ": endpoint=" + endPoint.ToString());
                // The new item is always last, so its index is EndPointCount - 1. For example,
                // with 2 endpoints already present the new one is at index 2.
                return this.EndPointCount - 1;
            }

        } // End of AddEndPoint method


        /// <summary>
        /// Inserts an EndPoint object.
        /// </summary>
        /// <param name="index">The position at which to insert the EndPoint object.</param>
        /// <param name="endPoint">The EndPoint object to insert into the EndPointList 
        /// collection.</param>
        public virtual void InsertEndPoint(int index, MulticastEndPoint endPoint)
        {
            string methodName = "::InsertEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            lock (this)
            {
                if (this.EndPointList == null)
                {
                    this.EndPointList = new List<MulticastEndPoint>();
                }
                
                // Throws ArgumentOutOfRangeException if index is greater than Count. In that case
                // neither list changes.
                this.EndPointList.Insert(index, endPoint);

                // New device
                NetworkStreamDevice multicastStreamDevice = new NetworkStreamDevice();

                multicastStreamDevice.RemoteEndPoint = endPoint;
                multicastStreamDevice.DeviceDescription = endPoint.GroupName;

                multicastStreamDevice.NetworkProtocol = NetworkProtocolType.RTP;

                if (this.MulticastSocketList == null)
                {
                    this.MulticastSocketList = new List<INetworkStreamDevice>();
                }

                // The device is inserted at the same index as the endpoint so that the two lists
                // stay aligned.
                this.MulticastSocketList.Insert(index, multicastStreamDevice);
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.TEL_INFO,
                    className + methodName + ": endpoint=" + endPoint.ToString());
            }

        } // End of InsertEndPoint method


        /// <summary>
        /// Removes the EndPoint object at the specified index.
        /// </summary>
        /// <param name="index">The index of the EndPoint object to 
        /// remove.</param>
        public virtual void RemoveEndPoint(int index)
        {
            string methodName = "::RemoveEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            lock (this)
            {
                // Guards only against an empty list. An out-of-range index on a non-empty list
                // throws from RemoveAt.
                if (this.EndPointCount <= 0)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                        className + methodName);
                    return;
                }

                // The endpoint is removed before the device list is checked. If that check fails,
                // the lists are no longer aligned.
                this.EndPointList.RemoveAt(index);

                if ((this.MulticastSocketList == null) || 
                    (index >= this.MulticastSocketList.Count))
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                        className + methodName);
                    return;
                }

                // The device is disposed before it is removed, so its socket is released while the
                // reference is still reachable.
                this.MulticastSocketList[index].Dispose();
                this.MulticastSocketList.RemoveAt(index);
            }

        } // End of RemoveEndPoint method


        /// <summary>
        /// Returns enabled state of the EndPoint at the specified index. 
        /// </summary>
        /// <param name="index">The index of the specified EndPoint object.</param>
        /// <returns>Returns the enabled state of the specified 
        /// EndPoint object.</returns>
        public bool GetEndPointEnableState(int index)
        {
            string methodName = "::GetEndPointEnableState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // Returns false for an empty list, which cannot be told apart from an endpoint that
            // exists but is disabled.
            if (this.EndPointCount <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                    className + methodName);
                return false;
            }

            return this.EndPointList[index].Enabled;

        } // End of GetEndPointEnableState method


        /// <summary>
        /// Sets the enabled state of the EndPoint at the specified index. 
        /// </summary>
        /// <param name="index">The index of the specified EndPoint object.</param>
        /// <param name="value">The new enabled state to set for the
        /// specified EndPoint object.</param>
        public void SetEndPointEnableState(int index, bool value)
        {
            string methodName = "::SetEndPointEnableState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            if (this.EndPointCount <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                    className + methodName);
                return;
            }

            // Only the flag changes. Send reads it, and the device's connection is left as it is.
            this.EndPointList[index].Enabled = value;

        } // End of SetEndPointEnableState method



        /// <summary>
        /// Returns group name of the EndPoint at the specified index. 
        /// </summary>
        /// <param name="index">The index of the specified EndPoint object.</param>
        /// <returns>Returns the group name of the specified 
        /// EndPoint object.</returns>
        public string GetEndPointGroupName(int index)
        {
            string methodName = "::GetEndPointGroupName";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            if (this.EndPointCount <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                    className + methodName);
                // string.Empty is returned when there are no endpoints.
                return string.Empty;
            }

            return this.EndPointList[index].GroupName;

        } // End of GetEndPointGroupName method


        /// <summary>
        /// Sets the group name of the EndPoint at the specified index. 
        /// </summary>
        /// <param name="index">The index of the specified EndPoint object.</param>
        /// <param name="value">The new group name to set for the
        /// specified EndPoint object.</param>
        public void SetEndPointGroupName(int index, string value)
        {
            string methodName = "::SetEndPointGroupName";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            if (this.EndPointCount <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                    className + methodName);
                return;
            }

            this.EndPointList[index].GroupName = value;

            if ((this.MulticastSocketList == null) ||
                (index >= this.MulticastSocketList.Count))
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                    className + methodName);
                return;
            }

            // The device description is kept in step with the endpoint's group name, as
            // AddEndPoint set it up.
            this.MulticastSocketList[index].DeviceDescription = value;

        } // End of SetEndPointGroupName method




        /// <summary>
        /// Returns the IP address of the EndPoint at the specified index. 
        /// </summary>
        /// <param name="index">The index of the specified EndPoint object.</param>
        /// <returns>Returns the IP address string of the specified 
        /// EndPoint object.</returns>
        public string GetEndPointIpAddress(int index)
        {
            string methodName = "::GetEndPointIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            if (this.EndPointCount <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                    className + methodName);
                return string.Empty;
            }

            return this.EndPointList[index].AddressString;

        } // End of GetEndPointIpAddress method


        /// <summary>
        /// Sets the IP address of the EndPoint at the specified index. 
        /// </summary>
        /// <param name="index">The index of the specified EndPoint object.</param>
        /// <param name="value">The new IP address to set for the
        /// specified EndPoint object.</param>
        public virtual void SetEndPointIpAddress(int index, string value)
        {
            string methodName = "::SetEndPointIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            lock (this)
            {
                if (this.EndPointCount <= 0)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                        className + methodName);
                    return;
                }

                // The endpoint object is updated first and then the child device. If the device is
                // connected, that setter may restart it.
                this.EndPointList[index].AddressString = value;

                if ((this.MulticastSocketList == null) ||
                    (index >= this.MulticastSocketList.Count))
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                        className + methodName);
                    return;
                }

                this.MulticastSocketList[index].RemoteIpAddress = value;
            }

        } // End of SetEndPointIpAddress method


        /// <summary>
        /// Returns the port of the EndPoint at the specified index. 
        /// </summary>
        /// <param name="index">The index of the specified EndPoint object.</param>
        /// <returns>Returns the port number of the specified 
        /// EndPoint object.</returns>
        public int GetEndPointPort(int index)
        {
            string methodName = "::GetEndPointPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            if (this.EndPointCount <= 0)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                    className + methodName);
                // -1 marks an empty list, since it is not a valid port.
                return -1;
            }

            return this.EndPointList[index].Port;

        } // End of GetEndPointPort method


        /// <summary>
        /// Sets the port of the EndPoint at the specified index. 
        /// </summary>
        /// <param name="index">The index of the specified EndPoint object.</param>
        /// <param name="value">The new port number to set for the
        /// specified EndPoint object.</param>
        public virtual void SetEndPointPort(int index, int value)
        {
            string methodName = "::SetEndPointPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            lock (this)
            {
                if (this.EndPointCount <= 0)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                        className + methodName);
                    return;
                }

                // The endpoint list is updated first and the child device is given the same port
                // below.
                this.EndPointList[index].Port = value;

                if ((this.MulticastSocketList == null) ||
                    (index >= this.MulticastSocketList.Count))
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING,
                        className + methodName);
                    return;
                }

                this.MulticastSocketList[index].RemotePort = value;
            }

        } // End of SetEndPointPort method


        /// <summary>
        /// Matches by Equals over EndPointList and returns false when the list is null or empty. A
        /// null endPoint throws once the list has items.
        /// </summary>
        public bool ContainsEndPoint(NetworkDeviceEndPoint endPoint)
        {
            string methodName = "::ContainsEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            if ((this.EndPointList == null) || (this.EndPointList.Count <= 0))
            {
                return false;
            }

            foreach (NetworkDeviceEndPoint value in this.EndPointList)
            {
                // endPoint is the object whose Equals is called, so its own equality rules decide
                // the match.
                if (endPoint.Equals(value) == true)
                {
                    return true;
                }
            }

            return false;

        } // End of ContainsEndPoint method


        /// <summary>
        /// Initiializes the class member variables to default values.
        /// </summary>
        protected override void InitializeProperties()
        {
            string methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            base.InitializeProperties();

            // An existing endpoint list is kept, but MulticastSocketList is always replaced with
            // an empty one. Any endpoints already present are then without devices.
            if (this.EndPointList == null)
            {
                this.EndPointList = new List<MulticastEndPoint>();
            }

            this.MulticastSocketList = new List<INetworkStreamDevice>();
            // The default destination is the limited broadcast address, used when BroadcastEnabled
            // routes Send through the base socket.
            this.RemoteIpAddress = IPAddress.Broadcast.ToString();
            this.broadcastEnabled = false;
            this.MulticastConnected = false;

        } // End of InitializeProperties method


        #endregion PROTECTED METHODS


        #region PRIVATE METHODS
		//
		// Methods -
		//

        /// <summary>
        /// Connects the socket of each multicast end point.
        /// </summary>
        protected void ConnectMulticastStream()
        {
            string methodName = "::ConnectMulticastStream";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // Throws if the sockets are already connected. Send calls this only while
            // MulticastConnected is false.
            if (this.MulticastConnected == true)
            {
                throw new Exception(className + methodName +
                    ": MulticastConnected == true");
            }

            // The two lists must be the same length, or the indexed loops in this class would pair
            // the wrong endpoint and device.
            if ((this.MulticastSocketList == null) ||
                (this.EndPointCount != this.MulticastSocketList.Count))
            {
                throw new Exception(className + methodName + 
                    ": EndPointCount == null || MulticastSocketList == null || EndPointCount != MulticastSocketList.Count");
            }

            // Loop thru each multicast address and connect its socket.
            for (int i = 0; i < this.EndPointCount; i++)
            {
                try
                {
                    // Make sure the multi-cast socket is connected
                    if (this.MulticastSocketList[i].NotConnected == true)
                    {
                        this.MulticastSocketList[i].Connect();
                        Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.TEL_INFO,
                            className + methodName + ": multicast socket connected: " +
                            this.MulticastSocketList[i].RemoteEndPoint.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Shutdown and disable connection
                    string str = className + methodName + ": " + Environment.NewLine + ex.Message;
                    // One failed endpoint is closed and disabled without stopping the loop, so the
                    // other endpoints still connect.
                    this.MulticastSocketList[i].Close(str);

                    // Disable this endpoint
                    this.EndPointList[i].Enabled = false;
                    Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEL_WARNING, str);
                }

            } // End of for loop

            // Set to true even if some endpoints failed. Those stay disabled until they are
            // enabled again.
            this.MulticastConnected = true;

        } // End of ConnectMulticastStream method


        /// <summary>
        /// Close the device connection.
        /// </summary>
        protected void CloseMulticastStream()
        {
            string methodName = "::CloseMulticastStream";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // Cleared first, so the next Send reconnects even if the list is null or empty.
            this.MulticastConnected = false;

            if ((this.MulticastSocketList == null) || 
                (this.MulticastSocketList.Count <= 0))
            {
                return;
            }

            // Shutdown and release any resources.
            foreach (NetworkStreamDevice networkStreamDevice in this.MulticastSocketList)
            {
                if (networkStreamDevice != null)
                {
                    networkStreamDevice.Close("Closing multicast stream.");
                }
            }

        } // End of close method


        /// <summary>
        /// Disposes the connection.
        /// </summary>
        private void disposeMulticastStream()
        {
            string methodName = "::disposeMulticastStream";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            this.MulticastConnected = false;

            if ((this.MulticastSocketList == null) || 
                (this.MulticastSocketList.Count <= 0))
            {
                return;
            }

            // Shutdown and release any resources.
            foreach (NetworkStreamDevice networkStreamDevice in this.MulticastSocketList)
            {
                if (networkStreamDevice != null)
                {
                    networkStreamDevice.Dispose();
                }
            }

            this.MulticastSocketList.Clear();
            // After dispose the list is null. AddEndPoint and InsertEndPoint recreate it when
            // endpoints are added later.
            this.MulticastSocketList = null;

        } // End of close method


        /// <summary>
        /// Set the broadcastEnabled state.
        /// </summary>
        /// <param name="value">The desired value of the broadcastEnabled
        /// state</param>
        private void setBroadcastEnabled(bool value)
        {
            string methodName = "::setMulticastEnabled";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // Cache the value if different
            this.broadcastEnabled = value;

        } // End of SetBroadcastEnabled property


        /// <summary>
        /// Setting a new remote end point for the RemoteEndPoint, sets the port
        /// number and the IP address object settings for the remote host.
        /// </summary>
        /// <param name="value">The remote IP our device will open another 
        /// stream to.</param>
        private void setRemoteEndPoint(NetworkDeviceEndPoint value)
        {
            string methodName = "::setRemoteEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // When either endpoint is null, the reference is replaced outright and no reconnect is
            // done. Otherwise the existing object is updated in place.
            if ((value == null) || (this.RemoteEndPoint == null))
            {
                // Nothing to do here.
                base.RemoteEndPoint = value;
                return;
            }

            // May need to shutdown and re-connect to the new settings
            bool reconnect = false;
            // An open connection is closed, updated and reopened so the new address takes effect.
            // A closed connection is only updated.
            if (this.NotConnected == false)
            {
                // Re-connect after shutdown
                reconnect = true;
                base.Close("setting remote end point");
            }

            // Set the new port IP address
            this.RemoteEndPoint.AddressString = value.AddressString;
            this.RemoteEndPoint.Port = value.Port;

            // connect on new settings
            if (reconnect == true)
            {
                base.Connect();
            }

        } // End of setRemoteEndPoint method


        /// <summary>
        /// Setting a new remote IP address for the RemoteIpAddress, sets the
        /// IP address object settings for the remote host.
        /// </summary>
        /// <param name="value">The remote IP our device will open another 
        /// stream to.</param>
        private void setRemoteIpAddress(string value)
        {
            string methodName = "::setRemoteIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // May need to shutdown and re-connect to the new settings
            bool reconnect = false;
            if (this.NotConnected == false)
            {
                // Re-connect after shutdown
                reconnect = true;
                base.Close("setting remote ip address");
            }

            // Set the new port IP address
            this.RemoteEndPoint.AddressString = value;

            // connect on new settings
            if (reconnect == true)
            {
                base.Connect();
            }
        } // End of setRemoteIpAddress method


        /// <summary>
        /// Setting a new port number for the RemotePort, sets the port
        /// number for the remote host.
        /// </summary>
        /// <param name="value">The remote port our device will open another 
        /// stream to.</param>
        private void setRemotePort(int value)
        {
            string methodName = "::setRemotePort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // May need to shutdown and re-connect to the new settings
            bool reconnect = false;
            if (this.NotConnected == false)
            {
                // Re-connect after shutdown
                reconnect = true;
                base.Close("setting remote port");
            }

            // Set the new port IP address
            this.RemoteEndPoint.Port = value;

            // connect on new settings
            if (reconnect == true)
            {
                base.Connect();
            }

        } // End of setRemotePort method


        /// <summary>
        /// Sets the stream port property.
        /// </summary> 
        /// <param name="value">The new port number</param>
        private void setRtpStreamPort(int value)
        {
            string methodName = "::setRtpStreamPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // May need to shutdown and re-connect to the new settings
            bool reconnect = false;
            if (this.NotConnected == false)
            {
                // Re-connect after shutdown
                reconnect = true;
                // Calls this class's Close and Connect, not the base ones, so the multicast
                // streams are also closed and reopened.
                Close("setting RTP port");
            }
            
            this.rtpStreamPort = value;

            // connect on new settings
            if (reconnect == true)
            {
                Connect();
            }

        } // End of setRtpPortStream method


        /// <summary>
        /// Sets the datagram port property.
        /// </summary> 
        /// <param name="value">The new port number</param>
        private void setUdpStreamPort(int value)
        {
            string methodName = "::setUdpStreamPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // May need to shutdown and re-connect to the new settings
            bool reconnect = false;
            if (this.NotConnected == false)
            {
                // Re-connect after shutdown
                reconnect = true;
                Close("setting UDP port");
            }
            
            this.udpStreamPort = value;

            // connect on new settings
            if (reconnect == true)
            {
                Connect();
            }

        } // End of setUdpPortStream method


        /// <summary>
        /// Sets the network protocol property.
        /// </summary> 
        /// <param name="value">The new network protocol</param>
        private void setNetworkProtocol(NetworkProtocolType value)
        {
            string methodName = "::setNetworkProtocol";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEL_DETAILED_TRACE,
                className + methodName);

            // May need to shutdown and re-connect to the new settings
            bool reconnect = false;
            if (this.NotConnected == false)
            {
                // Re-connect after shutdown
                reconnect = true;
                // The connection is closed before the protocol changes because Connect checks the
                // protocol. The reconnect uses the new value.
                Close("setting network protocol");
            }

            base.NetworkProtocol = value;

            // connect on new settings
            if (reconnect == true)
            {
                Connect();
            }
        } // End of setNetworkProtocol method     

		#endregion PRIVATE METHODS		


	} // End of MulticastStreamDevice class


} // End of namespace

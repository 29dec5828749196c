/*
 * Wraps one TCP or UDP socket to a remote device and tracks its connection state, name,
 * description and end point, raising a property-changed event when the state, name or description
 * changes. Connect checks the end point, builds a blocking IPv4 socket, starts an asynchronous
 * connect and waits on a per-device ManualResetEvent that connectCallback sets on success. Close
 * and Dispose tear the socket down. Changes go through private set methods that raise the shared
 * PropertyChanged flag and call SignalDevicePropertyChangedEvent. Changing the address, port, end
 * point or protocol while connected closes and reconnects. ToStringArray and
 * InitializeProperties(StringCollection, int) share a seven-entry layout.
 */
#region Namespace

using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

using CommonLibrary.BaseTypes;
using CommonLibrary.Protocol;

#endregion

namespace CommonLibrary.Devices {
    #region Network Device

    /// <summary>
    /// Holds one socket at a time in deviceSocket. The connection state decides which settings may
    /// still change, since each socket-setting setter throws unless NotConnected is true.
    /// </summary>
    [ComVisible(false)]
    public class NetworkDevice : INetworkDevice, IDisposable {
        private const string DEFAULT_DEVICE_DESCRIPTION = "Unknown Network Device";
        private const Int32 DEFAULT_SOCKET_TIMEOUT = 3000; // milliseconds
        private const Int32 DEFAULT_SOCKET_SEND_BUFFER_SIZE = 1024; // bytes
        /// <summary>
        /// Matches the seven entries ToStringArray returns and
        /// InitializeProperties(StringCollection, int) consumes, so all three must change together
        /// when a field is added.
        /// </summary>
        public const Int32 TO_STRING_ARRAY_LENGTH = 7;
        /// <summary>
        /// Applied as the IP multicast time-to-live only when Connect finds a multicast remote
        /// address.
        /// </summary>
        private const Int32 DEFAULT_MULTICAST_TTL = 64;
        
        /// <summary>
        /// Prefix of every trace message in this class.
        /// </summary>
        private static String className = "NetworkDevice";

        /// <summary>
        /// Replaced by each Connect and nulled through the field in Close, so it is null whenever
        /// no connection attempt is live.
        /// </summary>
        private Socket deviceSocket;
        private NetworkProtocolType networkProtocol;
        private Int32 socketTimeOut;
        private Int32 sendBufferSize;
        /// <summary>
        /// Read through NotConnected by every guard. Only Unknown and Not_Connected count as not
        /// connected.
        /// </summary>
        private ConnectionStateType connectionState;

        private String deviceDescription;
        private String deviceName;
        private Int32 webPagePort;
        private Boolean powerState;
        private NetworkDeviceEndPoint remoteEndPoint;

        /// <summary>
        /// Created by Connect when null and set by connectCallback on a successful connect.
        /// WaitForResetEvent disposes and nulls it after each wait, so every attempt gets a fresh
        /// unsignalled event.
        /// </summary>
        ManualResetEvent connectDone;
        /// <summary>
        /// Backing delegate for DevicePropertyChangedEvent. Dispose nulls it, so later signals
        /// reach no one.
        /// </summary>
        private DevicePropertyChangedHandler devicePropertyChangedEvent;

        public event DevicePropertyChangedHandler DevicePropertyChangedEvent {
            // Lock-free subscribe: it combines onto a snapshot and publishes the result only if
            // the field still holds that snapshot. When another thread changed the field in
            // between, it retries with the newer value, so concurrent adds and removes are not
            // lost.
            add {
                DevicePropertyChangedHandler newEvent;
                DevicePropertyChangedHandler oldEvent = devicePropertyChangedEvent;
                do {
                    newEvent = oldEvent;
                    DevicePropertyChangedHandler combinedEvent = (DevicePropertyChangedHandler)Delegate.Combine(newEvent, value);
                    oldEvent = System.Threading.Interlocked.CompareExchange<DevicePropertyChangedHandler>(ref devicePropertyChangedEvent, combinedEvent, newEvent);
                } while (oldEvent != newEvent);
            }
            // Mirrors add with Delegate.Remove. Without a concurrent change, removing a handler
            // that is not subscribed leaves the list as it was, and the swap succeeds on the first
            // pass.
            remove {
                DevicePropertyChangedHandler newEvent;
                DevicePropertyChangedHandler oldEvent = devicePropertyChangedEvent;
                do {
                    newEvent = oldEvent;
                    DevicePropertyChangedHandler combinedEvent = (DevicePropertyChangedHandler)Delegate.Remove(newEvent, value);
                    oldEvent = System.Threading.Interlocked.CompareExchange<DevicePropertyChangedHandler>(ref devicePropertyChangedEvent, combinedEvent, newEvent);
                } while (oldEvent != newEvent);
            }
        }

        #region Properties
        public virtual ConnectionStateType ConnectionState {
            get {
                return connectionState;
            }
            // Protected, so only this class and subclasses drive the state. Equal values are
            // skipped, so a repeated state raises no event.
            protected set {
                if(this.connectionState != value) {
                    setConnectionState(value);
                }
            }
        }

        /// <summary>
        /// If TRUE the connection to the device is not established, or is closing.
        /// </summary>
        public virtual Boolean NotConnected {
            // Connecting, Connected, Cannot_Connect and any other state read as connected here.
            // After a timed-out Connect leaves Cannot_Connect, Connect refuses to run again until
            // Close or Reconnect resets the state.
            get {
                return ( (connectionState == ConnectionStateType.Unknown) || (connectionState == ConnectionStateType.Not_Connected) );
            }
        }

        protected Boolean Disposed { get; set; }

        /// <summary>
        /// Set by the setters that report a change, and cleared by SignalDevicePropertyChangedEvent
        /// only when it actually raises the event. A change made with no subscriber stays pending
        /// for the next signal.
        /// </summary>
        protected Boolean PropertyChanged { get; set; }

        /// <summary>
        /// Plain storage with no change event, though equality compares it.
        /// </summary>
        public virtual String MacAddress { get; set; }

        /// <summary>
        /// Name of device from discovery query.
        /// </summary>
        public virtual String DeviceName {
            get {
                return this.deviceName;
            }
            // Only a real change goes to setDeviceName, which raises the property-changed event.
            set {
                if(this.deviceName != value) {
                    setDeviceName(value);
                }
            }
        }

        /// <summary>
        /// Description of device from discovery query.
        /// </summary>
        public virtual String DeviceDescription {
            get {
                return this.deviceDescription;
            }
            // Same rule as DeviceName: an unchanged value raises nothing.
            set {
                if(this.deviceDescription != value) {
                    setDeviceDescription(value);
                }
            }
        }

        /// <summary>
        /// Unlike the name and description, WebPagePort and PowerState are stored directly and
        /// never signal the property-changed event.
        /// </summary>
        public virtual Int32 WebPagePort {
            get {
                return this.webPagePort;
            }
            set {
                this.webPagePort = value;
            }
        }

        public virtual Boolean PowerState {
            get {
                return this.powerState;
            }
            set {
                this.powerState = value;
            }
        }

        /// <summary>
        /// When true, Connect moves on to the Connected state even if the socket did not connect.
        /// Only subclasses can set it, and InitializeProperties resets it to false.
        /// </summary>
        protected Boolean Loopback { get; set; }

        protected Socket DeviceSocket {
            get {
                return this.deviceSocket;
            }
            // Allowed only while NotConnected. Close writes the field directly because it clears
            // the socket before the state leaves the connected group.
            set {
                if(!NotConnected) {
                    throw new InvalidOperationException("Socket properties cannot be changed when socket is connected (DeviceSocket). Call Close() first.");
                }
                deviceSocket = value;
            }
        }

        public virtual NetworkDeviceEndPoint RemoteEndPoint {
            get {
                return remoteEndPoint;
            }
            // Goes through setRemoteEndPoint, which copies the address and port into the end point
            // already held rather than storing value itself.
            set {
                if(remoteEndPoint != value) {
                    setRemoteEndPoint(value);
                }
            }
        }

        /// <summary>
        /// Reads through the end point. With none held it logs and returns an empty string, which
        /// Connect rejects.
        /// </summary>
        public virtual String RemoteIpAddress {
            get {
                if(RemoteEndPoint == null) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + "::RemoteIpAddress.get: networkDeviceEndPoint == null");
                    return String.Empty;
                }

                return RemoteEndPoint.AddressString;
            }
            // With no end point held, the write is dropped after a warning.
            set {
                if(RemoteEndPoint == null) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + "::RemoteIpAddress.set: networkDeviceEndPoint == null");
                    return;
                }
                if(RemoteEndPoint.AddressString != value) {
                    setRemoteIpAddress(value);
                }
            }
        }

        /// <summary>
        /// Returns -1 when no end point is held, which Connect's 0 to 65535 range check rejects.
        /// </summary>
        public virtual Int32 RemotePort {
            get {
                if(RemoteEndPoint == null) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + "::Port.get: networkDeviceEndPoint == null");
                    return (-1);
                }

                return RemoteEndPoint.Port;
            }
            set {
                if(RemoteEndPoint == null) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + "::Port.set: networkDeviceEndPoint == null");
                    return;
                }
                if(RemoteEndPoint.Port != value) {
                    setRemotePort(value);
                }
            }
        }

        public virtual NetworkProtocolType NetworkProtocol {
            get {
                return this.networkProtocol;
            }
            // On an open connection a changed protocol closes and reconnects through
            // setNetworkProtocol.
            set {
                if(this.networkProtocol != value) {
                    setNetworkProtocol(value);
                }
            }
        }

        /// <summary>
        /// Milliseconds, used for the send and receive timeouts and for the connect wait. Like
        /// SendBufferSize it is applied only when Connect builds the socket, hence the guard.
        /// </summary>
        public Int32 SocketTimeOut {
            get {
                return this.socketTimeOut;
            }
            set {
                if(!NotConnected) {
                    throw new InvalidOperationException("Socket properties cannot be changed when socket is connected (TimeOut). Call Close() first.");
                }
                socketTimeOut = value;
            }
        }

        public Int32 SendBufferSize {
            get {
                return this.sendBufferSize;
            }
            set {
                if(!NotConnected) {
                    throw new InvalidOperationException("Socket properties cannot be changed when socket is connected (SendBufferSize). Call Close() first.");
                }
                sendBufferSize = value;
            }
        }

        #endregion

        #region Constructors
        // default constructor
        public NetworkDevice()
            : base() {

            String methodName = "::" + className + "()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            // Leaves the device Not_Connected with TCP and an empty end point. Nothing connects
            // until Connect is called.
            this.InitializeProperties();

        } // end: constructor


        // constructor
        public NetworkDevice(String ipAddress, Int32 port, NetworkProtocolType networkProtocolType) {

            String methodName = "::" + className + "(String, int)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            // Defaults come first, so the state is already Not_Connected and the setters below
            // only store values instead of reconnecting. The port is not range-checked until
            // Connect.
            this.InitializeProperties();
            this.RemoteIpAddress = ipAddress;
            this.RemotePort = port;
            this.NetworkProtocol = networkProtocolType;

        } // end: constructor

        #endregion

        #region Methods
        /// <summary>
        /// Checks the address, port, protocol, disposal and state before touching any socket, so a
        /// rejected call leaves the device as it was.
        /// </summary>
        public virtual void Connect() {
            String methodName = "::Connect()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            if(String.IsNullOrEmpty(this.RemoteIpAddress)) {
                throw new ArgumentNullException("Invalid RemoteIpAddress.");
            }
            // The -1 returned for a missing end point fails here too, while 0 passes.
            if(this.RemotePort < 0 || this.RemotePort > 65535) {
                throw new ArgumentOutOfRangeException("Invalid RemotePort.");
            }
            if(this.NetworkProtocol == NetworkProtocolType.unknown) {
                throw new ArgumentOutOfRangeException("Invalid NetworkProtocol.");
            }

            String message = String.Empty;
            if(this.Disposed) {
                message = "Object was previously disposed.";
                throw new ObjectDisposedException(message);
            }
            // Connecting and Cannot_Connect also land here, because NotConnected is false for
            // them.
            if(!this.NotConnected) {
                message = "Connect cannot be called when socket is connected. Call Reconnect().";
                throw new InvalidOperationException(message);
            }

            // A socket left over from earlier is disposed first. The property setter accepts null
            // because the state is still not connected at this point.
            if(this.DeviceSocket != null) {
                message = ": The socket was not disposed for the following device: " + this.DeviceDescription + ", disposing!";
                Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + message);

                this.DeviceSocket.Dispose();
                this.DeviceSocket = null;
            }

            // Every protocol other than TCP, now that unknown has been rejected, gets a UDP
            // datagram socket. Both kinds are IPv4 only.
            if(this.NetworkProtocol == NetworkProtocolType.TCP) {
                this.DeviceSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            } else {
                this.DeviceSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            }

            // From here NotConnected is false, so the DeviceSocket, SocketTimeOut and
            // SendBufferSize setters throw. The state change also signals subscribers.
            this.ConnectionState = ConnectionStateType.Connecting;
            this.DeviceSocket.SendBufferSize = this.SendBufferSize;
            // The socket blocks, and both timeouts equal SocketTimeOut, so later sends and
            // receives give up after the same time as the connect wait, 3000 ms by default.
            this.DeviceSocket.Blocking = true;
            this.DeviceSocket.SendTimeout = this.SocketTimeOut;
            this.DeviceSocket.ReceiveTimeout = this.SocketTimeOut;

            // A device on this machine is connected like any other: a socket only bound to its
            // port could not reach a device listening there.
            if(connectDone == null) {
                // Normally null here, because WaitForResetEvent disposes and clears the event
                // after every wait.
                connectDone = new ManualResetEvent(false);
            }
            // The socket itself is passed as the async state so the callback calls EndConnect on
            // the socket of this attempt.
            IAsyncResult result = this.DeviceSocket.BeginConnect(this.RemoteEndPoint, new AsyncCallback(connectCallback), this.DeviceSocket);

            // halt until the connection is completed, then set reset = true
            this.WaitForResetEvent(this.SocketTimeOut);

            // The wait's result is ignored and the socket's own Connected flag decides. A refused
            // or unreachable connect never sets the event, so Connect still waits out the whole
            // timeout before failing here.
            if(!this.DeviceSocket.Connected && !this.Loopback) {
                // With the default 3000 ms this gives 3.0, which the f02 format prints as 3.00 in
                // the message.
                Single timeOutSeconds = (Single)this.SocketTimeOut / 1000;
                message = "The connection attempt failed because the connected party did not properly respond after " + timeOutSeconds.ToString("f02") + " seconds.";

                // Close drops the socket and resets the state to Not_Connected before
                // Cannot_Connect is set. The device ends in Cannot_Connect with no socket, and the
                // caller gets a TimeoutException.
                this.Close(message);
                this.ConnectionState = ConnectionStateType.Cannot_Connect;

                message = "Failed to create a " + this.NetworkProtocol.ToString() + " network connection to the " + this.DeviceDescription
                    + " at " + this.RemoteIpAddress + ":" + this.RemotePort + ". " + message;
                Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + ": " + message);

                throw new TimeoutException(message);
            }

            String s = String.Empty;
            // A first octet from 224 to 239 marks a multicast group. For those, a membership is
            // joined on the socket's local address, and a failed join is only logged.
            if(IsMulticastIpAddress(this.RemoteEndPoint.Address)) {
                s = "multicast ";

                try {
                    MulticastOption mcastOption = new MulticastOption(this.RemoteEndPoint.Address, ((IPEndPoint)this.DeviceSocket.LocalEndPoint).Address);
                    this.DeviceSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, mcastOption);
                } catch(Exception e) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + ": " + e.ToString());
                }

                // Set outside the try, so unlike the membership join an error from these two
                // options is not caught.
                this.DeviceSocket.DontFragment = true;
                this.DeviceSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, DEFAULT_MULTICAST_TTL);
            }

            // The state change signals by itself. The signal after the log fires only if
            // PropertyChanged is still set, because setConnectionState already cleared it when a
            // handler exists.
            this.ConnectionState = ConnectionStateType.Connected;
            message = ": Successfully created a " + s + this.NetworkProtocol.ToString() + " network connection to the " + this.DeviceDescription
                    + " at " + this.RemoteIpAddress + ":" + this.RemotePort;
            Debugging.TRACE_EVENT(TraceEventType.Start, EventTypes.ConnectionClose, className + methodName + message);

            this.SignalDevicePropertyChangedEvent();

        } // end: Connect()

        /// <summary>
        /// When not connected, the setters only store the three values. On an open connection each
        /// changed value makes its setter close and reconnect before this Connect runs its own
        /// checks.
        /// </summary>
        public virtual void Connect(String ipAddress, Int32 port, NetworkProtocolType networkProtocolType) {
            String methodName = "::Connect(String, int, NetworkProtocolType)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            this.RemoteIpAddress = ipAddress;
            this.RemotePort = port;
            this.NetworkProtocol = networkProtocolType;

            this.Connect();
        }

        /// <summary>
        /// Close leaves NotConnected true on a device that is not disposed, which lets the socket
        /// be nulled through the guarded property and Connect run again. On a disposed device Close
        /// does nothing and Connect then throws.
        /// </summary>
        public virtual void Reconnect() {
            String methodName = "::Reconnect";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            this.Close("reconnect");
            DeviceSocket = null;

            GC.Collect();

            this.Connect();

        } // end: Reconnect() 

        /// <summary>
        /// Works in any state. It drops any socket, moves a connected-looking state such as
        /// Connecting, Connected or Cannot_Connect to Not_Connected, and raises at most one
        /// property-changed event. After Dispose it does nothing.
        /// </summary>
        public virtual void Close(String reason) {
            String methodName = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            if(this.Disposed) { return; }

            if(this.DeviceSocket != null) {
                // The 50 passed to Close bounds how long queued data may still be sent before the
                // socket is released. The field is cleared directly because the DeviceSocket
                // setter would throw while the state still reads as connected.
                this.DeviceSocket.Close(50);
                this.DeviceSocket.Dispose();
                this.deviceSocket = null;
            }

            if(!this.NotConnected) {
                String message = ": Closed the " + this.NetworkProtocol.ToString() + " network connection to the " + this.DeviceDescription
                    + " at " + this.RemoteIpAddress + ":" + this.RemotePort + ". Reason: " + reason;
                Debugging.TRACE_EVENT(TraceEventType.Stop, EventTypes.DeviceCodeExceptions, className + methodName + message);
            }

            // Writes the field rather than ConnectionState, so setConnectionState does not signal
            // on its own. The flag plus the signal below raise at most one event.
            if(!this.NotConnected) {
                this.connectionState = ConnectionStateType.Not_Connected;
                this.PropertyChanged = true;
            }

            this.SignalDevicePropertyChangedEvent();

        } // end: Close()

        /// <summary>
        /// Clears subscribers before Close so the closing state change is not reported. It then
        /// marks the device disposed, so Close returns early and Connect throws from then on.
        /// </summary>
        public virtual void Dispose() {
            String methodName = "::Dispose";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            if(this.Disposed) { return; }

            this.devicePropertyChangedEvent = null;
            this.Close("disposing");

            this.Disposed = true;

            // Does not null the field: setRemoteEndPoint keeps the end point it holds and writes
            // an empty address and port 0 into it, so RemoteEndPoint stays non-null after Dispose.
            this.RemoteEndPoint = null;
            // Close already set Not_Connected, so the guarded setter accepts this.
            this.DeviceSocket = null;

        } // end: Dispose()

        /// <summary>
        /// Property names comma-delimited in the following order: DeviceName, RemoteIpAddress, RemotePort, ConnectionState, MacAddress, DeviceDescription
        /// </summary>
        /// <returns></returns>
        public override String ToString() {
            String methodName = "::ToString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            /// replace '_' with ' '
            String connectionStateStr = this.ConnectionState.ToString().Replace('_', ' ');

            // For example, Not_Connected prints as Not Connected, and a null name prints as two
            // double-quote characters.
            String deviceName = this.DeviceName;
            if(deviceName == null) {
                deviceName = "\"\"";
            }

            // Fields are not escaped, so a comma inside a name or description adds an extra field
            // for any reader that splits on commas.
            return deviceName + "," + this.RemoteIpAddress + "," + this.RemotePort.ToString() + "," + connectionStateStr
                + "," + this.MacAddress + "," + this.DeviceDescription;

        } // end: ToString()

        #region SetObject
        public override Boolean Equals(Object obj) {
            String methodName = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            if(obj == null) {
                return false;
            }

            // Accepts only NetworkDevice and its subclasses. Any other INetworkDevice
            // implementation compares false here, even though Equals(INetworkDevice) would compare
            // it by value.
            NetworkDevice rhs = obj as NetworkDevice;
            if(rhs == null) {
                return false;
            }

            return this.equals(this, (INetworkDevice)rhs);

        } // end: Equals()

        public virtual Boolean Equals(INetworkDevice value) {
            String methodName = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            if(value == null) {
                return false;
            }

            return this.equals(this, value);

        } // end: Equals() 

        /// <summary>
        /// Matches a discovery response against this device. The IDiscoveryResponse equals overload
        /// holds the port rule.
        /// </summary>
        public virtual Boolean Equals(IDiscoveryResponse value) {
            String methodName = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            if(value == null) {
                return false;
            }

            return this.equals(this, value);

        } // end: Equals() 

        public override Int32 GetHashCode() {
            String methodName = "::GetHashCode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            // Hashes by address, which Equals compares, so equal devices hash the same whatever
            // their ports. With no end point, for example after Dispose, the address is empty.
            return (this.RemoteIpAddress.GetHashCode());

        } // end: GetHashCode() 
        #endregion

        /// <summary>
        /// length = 7, 
        /// following are returned in the indicated indices: 
        /// [0] = DeviceName; 
        /// [1] = RemoteIpAddress; 
        /// [2] = RemotePort; 
        /// [3] = ConnectionState; 
        /// [4] = MacAddress; 
        /// [5] = DeviceDescription;
        /// [6] = WebPagePort;
        /// </summary>
        /// <returns></returns>
        public virtual String[] ToStringArray() {
            String methodName = "::ToStringArray";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            // Slot 3 holds an empty string, not the connection state. This keeps the seven-slot
            // layout that InitializeProperties(StringCollection, int) reads back, where that slot
            // is parsed and discarded. A null name or MAC stays null here.
            return new String[] { 
                this.DeviceName,
                this.RemoteIpAddress,
                this.RemotePort.ToString(),
                String.Empty,
                this.MacAddress,
                this.DeviceDescription,
                this.WebPagePort.ToString()
            };

        } // end: ToStringArray

        // retval = (endIndex - startIndex) + 1;
        public virtual Int32 InitializeProperties(StringCollection propertiesList, Int32 startIndex) {
            // Reads seven consecutive entries from startIndex and returns 7, the count consumed,
            // so callers can step to the next record. With fewer than startIndex + 7 entries, the
            // StringCollection indexer throws.
            String methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Error, EventTypes.Errors, className + methodName);

            Int32 index = startIndex;

            // The name and IP go through their setters, so on a connected device a changed address
            // closes and reconnects.
            this.DeviceName = propertiesList[index++];
            this.RemoteIpAddress = propertiesList[index++];
            Int32 value;
            Boolean bret;
            // An unparsable port keeps the current one. For example, abc leaves RemotePort
            // unchanged, while 8080 sets it to 8080.
            bret = Int32.TryParse(propertiesList[index++], out value);
            if(bret) {
                RemotePort = value;
            }
            Int32.TryParse(propertiesList[index++], out value); //empty entry for now.
            this.MacAddress = propertiesList[index++];
            this.DeviceDescription = propertiesList[index++];
            // As with the remote port, an unparsable entry leaves WebPagePort unchanged.
            bret = Int32.TryParse(propertiesList[index++], out value);
            if(bret) {
                this.WebPagePort = value;
            }

            return (index - startIndex);

        } // end: InitializeProperties()

        /// <summary>
        /// Always throws NotImplementedException here, so any caller relies on a subclass override.
        /// </summary>
        public virtual void LoadOptionSettings() {
            String methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Error, EventTypes.Errors, className + methodName);

            throw new NotImplementedException(className + methodName);

        } // end: LoadOptionSettings()

        /// <summary>
        /// Fields are written before the property setters, so connectionState is already
        /// Not_Connected when RemoteEndPoint and NetworkProtocol are assigned. This keeps those
        /// setters from closing or reconnecting.
        /// </summary>
        protected virtual void InitializeProperties() {
            String methodName = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            this.connectionState = ConnectionStateType.Not_Connected;
            this.Disposed = false;
            this.MacAddress = "00000000";
            this.deviceName = String.Empty;
            // Keeps a description already present and otherwise uses the default. When called from
            // a constructor, the field is still null, so the default applies.
            this.deviceDescription = !String.IsNullOrEmpty(this.deviceDescription) ? this.deviceDescription : DEFAULT_DEVICE_DESCRIPTION;
            this.deviceSocket = null;
            // The setter creates the end point it holds and copies this empty end point's address
            // and port into it.
            this.RemoteEndPoint = new NetworkDeviceEndPoint();
            // Set to unknown and then to TCP by the setter below, which only stores the value
            // because the device is not connected. TCP is therefore the default.
            this.networkProtocol = NetworkProtocolType.unknown;
            this.socketTimeOut = DEFAULT_SOCKET_TIMEOUT;
            this.sendBufferSize = DEFAULT_SOCKET_SEND_BUFFER_SIZE;
            this.PropertyChanged = false;
            this.NetworkProtocol = NetworkProtocolType.TCP;
            this.WebPagePort = 0;
            this.powerState = true;
            this.Loopback = false;

        } // end: InitializeProperties()

        /// <summary>
        /// Throws a SocketException when no socket is held or the held socket reports not
        /// connected. The state field is not consulted.
        /// </summary>
        protected virtual void AssertConnection() {
            String methodName = "::AssertConnection";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            if(this.deviceSocket == null) {
                throw new SocketException();
            }
            if(!this.deviceSocket.Connected) {
                throw new SocketException();
            }

        } // end: AssertConnection()

        #region Events
        /// <summary>
        /// Clears the flag before the call, so a change made by a handler sets it again. The sender
        /// is this device and the event data is null. A handler's exception is logged, not
        /// rethrown, and handlers after it in the list are not called.
        /// </summary>
        protected virtual void SignalDevicePropertyChangedEvent() {
            String methodName = "::devicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);
            try {
                if(this.devicePropertyChangedEvent != null && this.PropertyChanged) {
                    this.PropertyChanged = false;
                    this.devicePropertyChangedEvent(this, null);
                }

            } catch(Exception e) {
                Debugging.TRACE_EVENT(TraceEventType.Error, EventTypes.Errors, className + methodName + ": " + e.ToString());
            }

        }
        #endregion

        /// <summary>
        /// Passing null stores an empty address and port 0. On an open connection it closes,
        /// applies both values and reconnects, logging a failed reconnect instead of throwing.
        /// Otherwise it only stores the values.
        /// </summary>
        private void setRemoteEndPoint(NetworkDeviceEndPoint value) {
            String methodName = "::setRemoteEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            if(this.remoteEndPoint == null) {
                this.remoteEndPoint = new NetworkDeviceEndPoint();
            }

            String address = String.Empty;
            Int32 port = 0;

            if(value != null) {
                address = value.AddressString;
                port = value.Port;
            }


            if(!this.NotConnected) {
                this.Close("Closing to set remote end point.");

                NetworkDeviceEndPoint oldEndPoint = this.remoteEndPoint;
                // After Close the device is not connected, so these setters only store values and
                // Connect below opens a single new connection.
                this.RemoteIpAddress = address;
                this.RemotePort = port;
                try {
                    this.Connect();

                } catch(Exception e) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + ": Failed to connect to new RemoteEndPoint: " + value.ToString()
                        + ", old value: " + oldEndPoint.ToString() + ", because " + e.ToString());
                }
            } else {
                this.RemoteIpAddress = address;
                this.RemotePort = port;
            }

        }

        /// <summary>
        /// Does nothing but warn when no end point is held. When connected it closes, writes the
        /// address and reconnects. A failed reconnect is only logged, and the state stays as
        /// Connect left it, for example Cannot_Connect after a timeout.
        /// </summary>
        private void setRemoteIpAddress(String value) {
            String methodName = "::setRemoteIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            if(this.RemoteEndPoint == null) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + ": networkDeviceEndPoint == null");
                return;
            }

            if(!this.NotConnected) {
                this.Close("Closing to set remote IP address.");

                String oldAddress = this.RemoteEndPoint.AddressString;
                this.RemoteEndPoint.AddressString = value;
                try {
                    this.Connect();

                } catch(Exception e) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + ": Failed to connect to new RemoteIpAddress: " + value
                        + ", old value: " + oldAddress + ", because " + e.ToString());
                }
            } else {
                this.RemoteEndPoint.AddressString = value;
            }

        }

        /// <summary>
        /// Same close, write and reconnect pattern as setRemoteIpAddress, applied to the port. An
        /// out-of-range port is stored and fails only inside Connect, where the failure is logged.
        /// </summary>
        private void setRemotePort(Int32 value) {
            String methodName = "::setRemotePort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName + ": " + value.ToString());

            if(this.RemoteEndPoint == null) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + ": networkDeviceEndPoint == null");
                return;
            }

            if(!this.NotConnected) {
                this.Close("Closing to set remote port.");

                Int32 oldPort = this.RemoteEndPoint.Port;
                this.RemoteEndPoint.Port = value;
                try {
                    this.Connect();
                } catch(Exception e) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + ": Failed to connect to new RemotePort: " + value.ToString()
                        + ", old value: " + oldPort.ToString() + ", because " + e.ToString());
                }
            } else {
                this.RemoteEndPoint.Port = value;
            }

        }

        /// <summary>
        /// Setting unknown while connected stores it, and the reconnect then fails Connect's
        /// protocol check, which is only logged.
        /// </summary>
        private void setNetworkProtocol(NetworkProtocolType value) {
            String methodName = "::setNetworkProtocol";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName + ": " + value.ToString());

            if(!this.NotConnected) {
                this.Close("Closing to set network protocol.");

                NetworkProtocolType oldNetworkProtocol = this.networkProtocol;
                this.networkProtocol = value;
                try {
                    this.Connect();
                } catch(Exception e) {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + ": Failed to connect to new NetworkProtocol: " + value.ToString()
                        + ", old value: " + oldNetworkProtocol.ToString() + ", because " + e.ToString());
                }
            } else {
                this.networkProtocol = value;
            }

        }

        /// <summary>
        /// A request for Not_Connected is ignored while the state is Unknown, so that transition
        /// never raises an event. Every other value is stored and signalled.
        /// </summary>
        private void setConnectionState(ConnectionStateType value) {
            String methodName = "::setConnectionState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName + ": " + value.ToString());
            
            switch(value) {
                case ConnectionStateType.Not_Connected:
                    if(this.connectionState != ConnectionStateType.Unknown) {
                        this.connectionState = value;
                        this.PropertyChanged = true;
                        this.SignalDevicePropertyChangedEvent();
                    }
                    break;
                default:
                            this.connectionState = value;
                            this.PropertyChanged = true;
                            this.SignalDevicePropertyChangedEvent();
                    break;
            }
            
        }

        /// <summary>
        /// Any value, null included, is stored and reported. The property has already filtered out
        /// equal values.
        /// </summary>
        private void setDeviceName(String value) {
            String methodName = "::setDeviceName";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName + ": " + value);

            this.deviceName = value;
            // notify change
            this.PropertyChanged = true;
            this.SignalDevicePropertyChangedEvent();

        }

        /// <summary>
        /// Same store-and-signal steps as setDeviceName. Equality compares this value, so changing
        /// it can change Equals results.
        /// </summary>
        private void setDeviceDescription(String value) {
            String methodName = "::setDeviceDescription";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName + ": " + value);

            this.deviceDescription = value;
            // notify change
            this.PropertyChanged = true;
            this.SignalDevicePropertyChangedEvent();

        }

        private Boolean isLocalIpAddress(String host) {
            String methodName = "::isLocalIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            try { // get host IP addresses
                IPAddress[] hostIPs = Dns.GetHostAddresses(host);
                // get local IP addresses
                IPAddress[] localIPs = Dns.GetHostAddresses(Dns.GetHostName());

                // test if any host IP equals to any local IP or to localhost
                foreach(IPAddress hostIp in hostIPs) {
                    // is localhost
                    if(IPAddress.IsLoopback(hostIp)) return true;
                    // is local address
                    foreach(IPAddress localIp in localIPs) {
                        if(hostIp.Equals(localIp)) return true;

                    } // end: foreach local IPs

                } // end: foreach host IPs

            } catch(Exception e) {
                Debugging.TRACE_EVENT(TraceEventType.Warning, EventTypes.MondoErrors, className + methodName + ": " + e.ToString());

            } // end: catch

            return false;

        } // end: isLocalIpAddress()

        #region Callbacks
        /// <summary>
        /// Runs when BeginConnect completes. Only a connected socket is ended and signalled. On
        /// failure, EndConnect is not called and connectDone stays unset.
        /// </summary>
        private void connectCallback(IAsyncResult ar) {
            String methodName = "::connectCallback";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            try {
                // Retrieve the socket from the state object.
                Socket socket = (Socket)ar.AsyncState;

                // Complete the connection.
                if(socket != null && socket.Connected) {
                    // When using the begin and end methods, the system uses common language runtime thread pool thread to execute the delegate 
                    // and wait for the result. An asynchronous delegate operating under the control of the common language runtime (CLR) thread 
                    // pool is expected to participate in garbage collection. Do not execute time-consuming methods on common language runtime thread pool 
                    // threads or specialized asynchronous thread such as for I/O.
                    socket.EndConnect(ar);

                    // connectDone may already be disposed and nulled if the wait timed out first,
                    // hence the check.
                    if(connectDone != null) {
                        // end wait for connection used by WaitForResetEvent()
                        connectDone.Set();
                    }
                }

            } catch(Exception e) {
                // Exceptions here, including those from EndConnect, are only logged. Connect
                // learns the result from the socket's Connected flag.
                String message = ": Failed to create network connection: " + Environment.NewLine + e.ToString();
                Debugging.TRACE_EVENT(TraceEventType.Error, EventTypes.Errors, className + methodName + message);

            } // end: catch

        } // end: connectCallback()

        #endregion

        /// <summary>
        /// Blocks all execution until the result of daggregated BeginXXX call is complete.
        /// </summary>
        /// <param name="millisecondsTimeout"></param>
        protected void WaitForResetEvent(Int32 millisecondsTimeout) {
            // Must run after connectDone is created, as Connect does, because WaitOne is called
            // before the null check. The true argument exits the synchronization context during
            // the wait.
            String methodName = "::WaitForResetEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            //wait for connection to complete before proceeding
            connectDone.WaitOne(millisecondsTimeout, true);
            // Each device has its own event, so two devices connecting at the same time neither
            // end nor dispose each other's wait.
            if(connectDone != null) {
                connectDone.Dispose();
                connectDone = null;
            }

        } //end: WaitForResetEvent()

        /// <summary>
        /// Utility method to determine of the specified 
        /// IPAddress is in the multicast range, which is
        /// 224.0.0.0 - 239.255.255.255.
        /// </summary>
        /// <param name="ipAddress">The IPAddress to analyze.</param>
        /// <returns></returns>
        protected Boolean IsMulticastIpAddress(IPAddress ipAddress) {
            String methodName = "::IsMulticastIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);
            byte[] address = ipAddress.GetAddressBytes();
            if(address == null || address.Length < 4) {
                Debugging.TRACE_EVENT(TraceEventType.Error, EventTypes.Errors, className + methodName + ": address == null || address.Length < 4");
                return (false);
            }

            if(address[0] > 223 && address[0] < 240) {
                return (true);
            }

            return (false);

        } // end: IsMulticastIpAddress()

        /// <summary>
        /// Compares address, MAC, description and name as ordinal, case-sensitive strings. Port and
        /// protocol are ignored, so the same device on two ports is equal, which agrees with the
        /// address-only hash.
        /// </summary>
        private Boolean equals(NetworkDevice a, INetworkDevice b) {
            String methodName = "::equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            // IP address must agree.
            if(a.RemoteIpAddress != b.RemoteIpAddress) {
                return false;
            }

            if(a.MacAddress != b.MacAddress) {
                return (false);
            }

            if(a.DeviceDescription != b.DeviceDescription) {
                return (false);
            }

            if(a.DeviceName != b.DeviceName) {
                return (false);
            }

            return (true);

        } // end: equals()

        /// <summary>
        /// The port must equal either the response's control port or its stream port. For example,
        /// RemotePort 5000 matches ControlPort 4000 with StreamPort 5000, but not 4000 with 4001.
        /// The other fields are compared as in the INetworkDevice overload.
        /// </summary>
        private Boolean equals(NetworkDevice a, IDiscoveryResponse b) {
            String methodName = "::equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventTypes.CreationDestruction, className + methodName);

            // IP address must agree.
            if(a.RemoteIpAddress != b.IpAddress) {
                return false;
            }

            // remote port must also agree (control or stream).
            if(a.RemotePort != b.ControlPort && a.RemotePort != b.StreamPort) {
                return (false);
            }

            if(a.MacAddress != b.MacAddress) {
                return (false);
            }

            if(a.DeviceDescription != b.DeviceDescription) {
                return (false);
            }

            if(a.DeviceName != b.DeviceName) {
                return (false);
            }

            return (true);

        } // end: equals()
        #endregion

    } // end: NetworkDevice class
    
    #endregion

} // end: CommonLibrary.Devices namespace


// *** EOF ***

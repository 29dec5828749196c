/*
 * Shows a message dialog while a network device is unresponsive and closes it once the device
 * reports it is connected again, runs asynchronous HTTP and FTP transfers with progress reporting,
 * and hosts a combo box on tool and status strips. The dialog subscribes to the watched device's
 * property change event, moves each notification onto the form's thread, and unsubscribes when it
 * closes. WebRequestClient creates one WebRequestState per transfer and passes it as AsyncState
 * through a chain of static callbacks. For ftp that chain is SIZE, then RETR, then repeated reads;
 * for a post it is body write, then response, then reads. The client then forwards progress and
 * completion to its consumer, and it disposes the state before a new transfer may start. The combo
 * box host passes its properties and three events straight through to a ComboBox set to
 * DropDownList.
 */
using CommonLibrary.Devices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
namespace CommonLibrary.Forms
{
    // ***********************************************************************
    // Message dialog shown while a network device is not responding.
    // Closes itself once the device is connected again.
    // ***********************************************************************
    //
    [ComVisible(false)]
    public class NetworkDeviceDialogCommunicationTimeout : MessageDialog
    {
        /// <summary>
        /// Prefixed with the method name to every trace message from this dialog.
        /// </summary>
        private const string className = "NetworkDeviceDialogCommunicationTimeout";
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created once in each constructor and kept so that the same delegate is added to and
        /// removed from DevicePropertyChangedEvent as the watched device changes or the form
        /// closes.
        /// </summary>
        private DevicePropertyChangedHandler devicePropertyChangedHandler;
        /// <summary>
        /// Assigned only through setNetworkDevice, so the event subscription always follows the
        /// current reference.
        /// </summary>
        private INetworkDevice networkDevice;
        /// <summary>
        /// Starts true in both constructors because the messages they build already contain
        /// ":port"; changing it edits Message in place through setShowPortNumber.
        /// </summary>
        private bool showPortNumber;
        //
        //
        #region Constructors And Destructors
        // ***********************************************************************
        // Diposes unmanaged resources
        // ***********************************************************************
        //
        protected override void Dispose(bool disposing)
        {
            // components only holds the container made by InitializeComponent; it is released only
            // on the disposing path, and the base form is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // ***********************************************************************
        // Initializes the window's components
        // ***********************************************************************
        //
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        // ***********************************************************************
        // Class constructor
        // ***********************************************************************
        // Calls InitializeComponent to create window and controls
        // Creates dialog message
        // Creates the device property changed handler

        public NetworkDeviceDialogCommunicationTimeout()
            : base("An unknown device has stopped responding.",
                    "Unknown Device Not Responding",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand)
        {
            String method = "::NetworkDeviceDialogCommunicationTimeout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            InitializeComponent();

            showPortNumber = true;
            // Creating the handler before any device is assigned lets a later NetworkDevice
            // assignment subscribe it right away.
            devicePropertyChangedHandler = new DevicePropertyChangedHandler(handleDevicePropertyChangedEvent);

        }
        // ***********************************************************************
        // Class constructor
        // ***********************************************************************
        // Uses the device's contents to build the dialog message.
        // Saves NetworkDevice.

        public NetworkDeviceDialogCommunicationTimeout(INetworkDevice device)
            : base("The "+device.DeviceDescription+
                    " at "+device.RemoteIpAddress+":"+device.RemotePort+" has stopped responding.",
                    device.DeviceDescription+" Not Responding",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand)
        {
            // The base call reads device to build the text, so a null device throws
            // NullReferenceException before this body runs; for example, description "Mixer",
            // address A and port 5000 give "The Mixer at A:5000 has stopped responding." with
            // caption "Mixer Not Responding".
            String method = "::NetworkDeviceDialogCommunicationTimeout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);
            
            InitializeComponent();
            showPortNumber = true;
            devicePropertyChangedHandler = new DevicePropertyChangedHandler(handleDevicePropertyChangedEvent);

            // Assigning through the property runs setNetworkDevice, which subscribes to the
            // device, rebuilds the same text, and checks NotConnected, so Close is called at once
            // if the device already reports being connected.
            NetworkDevice = device;
        }
        #endregion Constructors And Destructors
        //
        //
        #region Custom Properties
        // ***********************************************************************
        // Property formatters
        // ***********************************************************************
        //
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public INetworkDevice NetworkDevice
        {
            get
            {
                return networkDevice;
            }
            set
            {
                // The comparison is by reference, so assigning the current device again neither
                // subscribes it twice nor re-runs the close check.
                if (networkDevice != value)
                {
                    setNetworkDevice(value);
                }
            }
        }

        public Boolean ShowPortNumber
        {
            get
            {
                return showPortNumber;
            }
            set
            {
                // Message is edited only when the flag actually flips.
                if (showPortNumber != value)
                {
                    setShowPortNumber(value);
                }
            }
        }
        #endregion Custom Properties
        //
        //
        #region Event Management

        protected virtual void OnNetworkDeviceChanged()
        {
            String method = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // With a null device, Message and Caption keep their old text, and
            // OnNetworkDevicePropertyChanged then does nothing because it also needs a device.
            if (NetworkDevice != null)
            {
                // The text is rebuilt in the same form as the device constructor, with ":port"
                // included whatever ShowPortNumber holds.
                Message = "The " + NetworkDevice.DeviceDescription + " at " +
                            NetworkDevice.RemoteIpAddress + ":" + NetworkDevice.RemotePort +
                            " has stopped responding.";
                Caption = NetworkDevice.DeviceDescription + " Not Responding";
            }
            
            // Running the property-change check here lets a device that is already connected close
            // the dialog when it is assigned, without waiting for its next event.
            OnNetworkDevicePropertyChanged();
        }

        protected virtual void OnNetworkDevicePropertyChanged()
        {
            String method = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // NotConnected is the only property inspected, so any property change event from a
            // connected device closes the dialog.
            if ((NetworkDevice != null) && (!NetworkDevice.NotConnected)) 
            {
                //
                // Close dialog
                //
                Close();
            }
        }

        protected virtual void OnSubscribeNetworkDeviceEvents(INetworkDevice value)
        {
            String method = "::OnSubscribeNetworkDeviceEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // A null device is allowed, for example when NetworkDevice is cleared, so both
            // subscribe and unsubscribe skip it.
            if (value != null)
            {
                value.DevicePropertyChangedEvent += devicePropertyChangedHandler;
            }
        }


        protected virtual void OnUnsubscribeNetworkDeviceEvents(INetworkDevice value)
        {
            String method = "::OnUnsubscribeNetworkDeviceEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            if (value != null)
            {
                value.DevicePropertyChangedEvent -= devicePropertyChangedHandler;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            String method = "::OnFormClosing";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            base.OnFormClosing(e);
            //
            // Unsubscribe network device events
            //
            OnUnsubscribeNetworkDeviceEvents(networkDevice);
        }

        #endregion Event Management
        //
        //
        #region Private Methods

        private void setNetworkDevice(INetworkDevice value)
        {
            String method = "::setNetworkDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // The old device must be unsubscribed before the field is overwritten, since that
            // needs the old reference; the new device is then subscribed and the text rebuilt.
            OnUnsubscribeNetworkDeviceEvents(networkDevice);

            networkDevice = value;

            OnSubscribeNetworkDeviceEvents(networkDevice);

            OnNetworkDeviceChanged();
        }

        private void setShowPortNumber(Boolean value)
        {
            String method = "::setShowPortNumber";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // The flag is stored first; the message is then edited by searching for its first
            // colon, so it assumes the "address:port" form built by the constructors.
            showPortNumber = value;

            Int32 index;

            if (showPortNumber)
            {
                // Showing cuts everything from the first colon onward. It then inserts ":" plus
                // RemotePort before " has stopped responding." if that text is still present, or
                // at the end if not. With a null device nothing is inserted.
                index = Message.IndexOf(":");
                if (index >= 0)
                    Message = Message.Remove(index);
                index = Message.IndexOf(" has stopped responding.");
                if (index < 0)
                    index = Message.Length;
                if (networkDevice != null)
                    Message = Message.Insert(index, ":" + networkDevice.RemotePort);
            }
            else
            {
                // Hiding removes the span from the first colon up to the next space: "The Mixer at
                // A:5000 has stopped responding." becomes "The Mixer at A has stopped
                // responding.". A message without a colon, such as the default constructor's, is
                // left unchanged.
                index = Message.IndexOf(":");
                if (index >= 0)
                    Message = Message.Remove(index, Message.IndexOf(' ', index) - index);
            }
        }

        private void handleDevicePropertyChangedEvent(object sender, EventArgs e)
        {
            String method = "::handleDevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // Device events may be raised off the UI thread; in that case the same handler is
            // queued on the form's thread and this call returns, and the second pass, where
            // InvokeRequired is false, does the work.
            if (InvokeRequired)
            {
                try
                {
                    BeginInvoke(new DevicePropertyChangedHandler(handleDevicePropertyChangedEvent), sender, e);
                }
                catch (Exception ex)
                {
                    // If BeginInvoke fails, for example because the window handle does not exist,
                    // the error is traced and the change is dropped rather than thrown back into
                    // the device's code.
                    String exceptionMsg = ": BeginInvoke Exception: " + ex.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + method + exceptionMsg);
                }
            }
            else
            {
                OnNetworkDevicePropertyChanged();
            }
        }
        #endregion Private Methods
    }
}

namespace CommonLibrary.Devices
{
    // ***********************************************************************
    // The WebRequestClient class is provided as a very basic example of using
    // System.Net.WebRequest to send data to a server and to fetch data from
    // that same, or a different server
    // ***********************************************************************

    [ComVisible(false)]
    public class WebRequestClient
    {
        private const String className = "WebRequestClient";
        //
        //
        #region Class Constructor/Destructor and Private Data Members

        private WebRequest webRequest;
        /// <summary>
        /// Holds the state of the current transfer: it is set by createWebRequest and cleared by
        /// webRequestState_RunWorkerCompleted, and a new start throws while it is non-null.
        /// </summary>
        private WebRequestState webRequestState;
        /// <summary>
        /// While this is empty, downloaded data is counted for progress but not written to disk.
        /// </summary>
        private String outputFilePath;
        /// <summary>
        /// Kept as instance delegates so each new state object can reach this client, even though
        /// the async callbacks are static and only see the state.
        /// </summary>
        private ProgressChangedEventHandler progressChangedEventHandler;
        private RunWorkerCompletedEventHandler runWorkerCompletedEventHandler;
        /// <summary>
        /// Both events can fire on the thread that completes the asynchronous I/O, so a UI consumer
        /// has to marshal to its own thread.
        /// </summary>
        public event ProgressChangedEventHandler ProgressChanged;
        public event RunWorkerCompletedEventHandler RunWorkerCompleted;

        public WebRequestClient()
        {
            String method = "::WebRequestClient";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // Both fields start null so that the first createWebRequest passes its checks.
            webRequest = null;
            webRequestState = null;
            outputFilePath = String.Empty;

            progressChangedEventHandler = new ProgressChangedEventHandler(webRequestState_ProgressChanged);
            runWorkerCompletedEventHandler = new RunWorkerCompletedEventHandler(webRequestState_RunWorkerCompleted);
        }

        #endregion Class Constructorr and Private Data Members
        //
        //
        #region Custom Properties

        public Uri Uri
        {
            get;
            set;
        }

        public String OutputFilePath
        {
            get
            {
                return outputFilePath;
            }
            set
            {
                if (outputFilePath != value)
                {
                    // Assigning a new path deletes any existing file there at once, not when a
                    // transfer starts; assigning the same path again leaves the file alone.
                    setOutputFilePath(value);
                }
            }
        }

        /// <summary>
        /// Username and Password are read when a transfer starts and passed unchanged into a
        /// NetworkCredential.
        /// </summary>
        public String Username
        {
            get;
            set;
        }

        public String Password
        {
            get;
            set;
        }

        #endregion Custom properties
        //
        #region Public Methods

        // ***********************************************************************
        // Call this method to start accessing a URI's resources.
        // ***********************************************************************
        // Creates the WebRequest and WebRequestState objects and configures each.
        // Instantiates the WebRequest's network credentials using any previously
        // set values for Username and Password.

        public void StartAsynchronousDownloadRequest()
        {
            String method = "::StartAsynchronousRequest";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // createWebRequest throws, and nothing is sent, if Uri is missing, if its scheme is
            // neither http nor ftp, or if an earlier transfer has not completed.
            createWebRequest();

            // Downloads always carry credentials; StartAsynchronousDataPost attaches them only on
            // request.
            webRequest.Credentials = new NetworkCredential(Username, Password);

            // TransferStart is the baseline for the throughput that onRead reports.
            webRequestState.TransferStart = DateTime.Now;

            Debugging.TRACE_EVENT(TraceEventType.Start, 256,
                                className + method + ": " + DateTime.Now.ToLongTimeString());

            // For ftp this sends the SIZE request made in createWebRequest, and onResponse then
            // chains the RETR download; for http, onResponse receives the request configured in
            // createWebRequest.
            webRequest.BeginGetResponse(new AsyncCallback(onResponse), webRequestState);
        }

        // ***********************************************************************
        // Call this method to access a URI's resources but send data along
        // with the request.
        // ***********************************************************************

        public void StartAsynchronousDataPost(String postData, Boolean useCredentials)
        {
            String method = "::StartAsynchronousDataPost";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            createWebRequest();

            if (useCredentials)
            {
                // The post goes out without credentials unless useCredentials is true.
                webRequestState.Request.Credentials = new NetworkCredential(Username, Password);
            }

            ASCIIEncoding encoding = new ASCIIEncoding();
            // The ASCII-encoded body replaces the 1448-byte buffer from createWebRequest.
            // onRequest writes the whole array, and the response is later read in chunks of this
            // same length. Characters outside ASCII are encoded as '?'.
            webRequestState.Buffer = encoding.GetBytes(postData);

            webRequestState.TransferStart = DateTime.Now;

            Debugging.TRACE_EVENT(TraceEventType.Start, 256,
                                className + method + ": " + DateTime.Now.ToLongTimeString());

            // The body is written in onRequest once the request stream is available, and only then
            // is the response requested.
            webRequestState.Request.BeginGetRequestStream(new AsyncCallback(onRequest), webRequestState);
        }

        #endregion Public Methods
        //
        #region Private Methods
        // ***********************************************************************
        // Common method to set up WebRequest and WebRequestState objects along
        // with WebRequestState data members
        // ***********************************************************************

        private void createWebRequest()
        {
            String method = "::createWebRequest";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);
            //
            // Sanity check
            //
            if (Uri == null || String.IsNullOrEmpty(Uri.ToString()))
            {
                // A Uri must be set before any start call.
                throw new UriFormatException(className + method + ": Null or empty ServerUri");
            }
            // Both fields are null only before the first transfer or after
            // webRequestState_RunWorkerCompleted has cleared them, so a second start while a
            // transfer runs throws here.
            if (webRequest != null)
            {
                throw new Exception(className + method + ": webRequest != null");
            }
            if (webRequestState != null)
            {
                throw new Exception(className + method + ": webRequestState != null");
            }
            //
            // Initialize WebRequest
            //
            if (Uri.Scheme == Uri.UriSchemeHttp)
            {
                // http requests are set up as POST with a text/html content type, and the state
                // gets a read buffer of DEFAULT_BUFFER_SIZE bytes.
                webRequest = WebRequest.Create(Uri) as HttpWebRequest;
                webRequest.Method = "POST";
                webRequest.ContentType = "text/html";

                webRequestState = new HttpWebRequestState();
                webRequestState.Buffer = new byte[WebRequestState.DEFAULT_BUFFER_SIZE];
                webRequestState.Request = webRequest;
            }
            else if (Uri.Scheme == Uri.UriSchemeFtp)
            {
                webRequest = WebRequest.Create(Uri) as FtpWebRequest;
                // An ftp transfer first asks for the file SIZE so that onResponse can learn
                // TotalBytes before the RETR download. With KeepAlive false, that connection is
                // closed after this command.
                webRequest.Method = "SIZE";
                webRequestState = new FtpWebRequestState();
                webRequestState.Buffer = new byte[WebRequestState.DEFAULT_BUFFER_SIZE];
                (webRequest as FtpWebRequest).KeepAlive = false;
                webRequestState.Request = webRequest;
            }
            else
            {
                // Any other scheme is rejected, https included, because only the exact http and
                // ftp schemes are compared.
                throw new FormatException(className + method + ": URL must be either http://xxx or ftp://xxxx");
            }
            //
            // Set WebRequestState values
            //
            webRequestState.Uri = Uri;
            //
            // Optional since OutputFilePath can be set later, in SetOutputFilePath
            //
            if (!String.IsNullOrEmpty(outputFilePath))
            {
                // File.Create creates or truncates the file and opens it now; the state owns the
                // stream and closes it in Dispose.
                webRequestState.OutputStream = File.Create(outputFilePath);
            }
            //
            // Setup logic to handle progress bar changes
            //
            webRequestState.ProgressChanged += progressChangedEventHandler;
            // The client's handlers are stored on the state, which is how the static callbacks
            // reach this instance through AsyncState.
            webRequestState.RunWorkerCompleted += runWorkerCompletedEventHandler;
        }

        private void setOutputFilePath(String value)
        {
            String method = "::setOutputFilePath";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            outputFilePath = value;

            //
            // Startup up code path. Remove existing file.
            //
            if (File.Exists(outputFilePath))
            {
                // Clears the file left over from an earlier run, so a later File.Create starts
                // from an empty file.
                File.Delete(outputFilePath);
            }
        }
        #endregion Private Methods
        //
        //
        #region Callbacks

        // ***********************************************************************
        // Callback to support putting data to the server
        // ***********************************************************************
        //
        private static void onRequest(IAsyncResult asyncResult)
        {
            String method = "::onResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            try
            {
                // The state comes back through AsyncState, since this callback is static and has
                // no client instance.
                WebRequestState wrs = asyncResult.AsyncState as WebRequestState;
                HttpWebRequest req = wrs.Request as HttpWebRequest;
                //
                // If using a HTTP/POST rather than HTTP/GET
                //
                Stream reqStream = req.EndGetRequestStream(asyncResult);
                reqStream.Write(wrs.Buffer, 0, wrs.Buffer.Length);
                // Closing the request stream ends the body before the response is requested.
                reqStream.Close();

                req.BeginGetResponse(new AsyncCallback(onResponse), wrs);
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                                        className + method + "EXC in RequestCallback(): " + e.ToString());
                // Any failure ends the transfer through completeWithError, so the client still
                // clears its fields and notifies its consumer.
                completeWithError(asyncResult, e);
            }
        }
        // ***********************************************************************
        // Callback if the WebRequest results in a response
        // ***********************************************************************
        //
        static void onResponse(IAsyncResult asyncResult)
        {
            String method = "::onResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);
                
            try
            {
                WebRequestState wrs = asyncResult.AsyncState as WebRequestState;
                WebRequest req = wrs.Request;
                String statusDescription = "";
                String totalBytesString = "";

                // For http, the response is kept on the state because its stream is read next.
                if (wrs.Uri.Scheme == Uri.UriSchemeHttp)
                {
                    // Get Response object and stream
                    HttpWebResponse response = req.EndGetResponse(asyncResult) as HttpWebResponse;
                    wrs.Response = response;
                    statusDescription = response.StatusDescription;
                    wrs.TotalBytes = wrs.Response.ContentLength;

                    if (wrs.TotalBytes == -1)
                    {
                        // ContentLength is -1 when the server sends no length. 4000 then becomes
                        // onRead's divisor, so the reported percentage is only an estimate and
                        // passes 100 for larger bodies.
                        wrs.TotalBytes = 4000;
                    }

                    totalBytesString = wrs.TotalBytes.ToString();
                }
                else if (wrs.Uri.Scheme == Uri.UriSchemeFtp && req.Method == "SIZE")
                {
                    //
                    // Get file size response, then reopen connection
                    // to download file.
                    //
                    FtpWebResponse response = (FtpWebResponse)req.EndGetResponse(asyncResult);
                    statusDescription = response.StatusDescription;
                    wrs.TotalBytes = response.ContentLength;
                    totalBytesString = response.ContentLength.ToString();
                }
                else if (wrs.Uri.Scheme == Uri.UriSchemeFtp && req.Method == "RETR")
                {
                    // Get Response object and stream
                    FtpWebResponse response = req.EndGetResponse(asyncResult) as FtpWebResponse;
                    wrs.Response = response;
                }
                else
                {
                    // Anything the state already holds is closed before throwing; the catch below
                    // then reports the error and ends the transfer.
                    if (wrs.OutputStream != null)
                    {
                        wrs.OutputStream.Close();
                    }
                    if (wrs.Response != null)
                    {
                        wrs.Response.Close();
                    }
                    //
                    // Should not get here, but...
                    //
                    throw new ApplicationException("Unexpected URI");
                }
                
                // The first report uses percentage -1 with user state {status description, total
                // bytes as text}, unlike onRead's {bytes read, throughput}, so consumers can tell
                // the two apart by the percentage.
                if (wrs.ProgressChanged != null)
                {
                    Object[] arg = new Object[2] {statusDescription, totalBytesString};
                    ProgressChangedEventArgs args = new ProgressChangedEventArgs(-1, arg);
                    wrs.ProgressChanged(wrs, args);
                }

                if (wrs.Uri.Scheme == Uri.UriSchemeFtp && req.Method == "SIZE")
                {
                    // After SIZE completes, a new request is made for the same Uri. It copies the
                    // credentials, uses binary mode and keeps the connection alive, and Method
                    // RETR sends the next onResponse pass to the RETR branch.
                    FtpWebRequest ftpReq = WebRequest.Create(wrs.Uri) as FtpWebRequest;

                    ftpReq.Credentials = req.Credentials;
                    ftpReq.UseBinary = true;
                    ftpReq.KeepAlive = true;
                    ftpReq.Method = "RETR";

                    // Replacing wrs.Request means the state's Dispose aborts this RETR request,
                    // while the client's webRequest field still holds the SIZE request.
                    wrs.Request = ftpReq;
                    
                    ftpReq.BeginGetResponse(new AsyncCallback(onResponse), wrs);
                }
                else
                {
                    // For http and RETR, reading starts into the shared buffer, and onRead keeps
                    // reading until a read returns 0.
                    Stream responseStream = wrs.Response.GetResponseStream();
                    wrs.ResponseStream = responseStream;
                    // Begin reading response data
                    responseStream.BeginRead(wrs.Buffer, 0, wrs.Buffer.Length, new AsyncCallback(onRead), wrs);
                }
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                                        className + method + "EXC in RespCallback(): "+e.ToString());
                MessageBox.Show(String.Format("EXC in RespCallback(): {0}", e.Message));
                // Ends the transfer so the client disposes the state and can accept another start.
                completeWithError(asyncResult, e);
            }
        }

        // ***********************************************************************
        // Callback to read response data
        // ***********************************************************************
        //
        static void onRead(IAsyncResult asyncResult)
        {
            String method = "::onRead";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);
            
            try
            {
                WebRequestState wrs = asyncResult.AsyncState as WebRequestState;
                Stream responseStream = wrs.ResponseStream;
                // EndRead returns how many bytes arrived; 0 marks the end of the stream.
                int bytesRead = responseStream.EndRead(asyncResult);

                if (bytesRead > 0)
                {
                    //
                    // Write to file or perform operation that uses all or some of the downloaded data
                    //
                    if (wrs.OutputStream != null)
                    {
                        //
                        // OK to write here since BeginRead read all the data or count
                        //
                        wrs.OutputStream.Write(wrs.Buffer, 0, bytesRead);
                    }
                    //
                    // Update progress bar and keep reading
                    //
                    wrs.BytesRead += bytesRead;
                    //
                    // Calculate total percent complete
                    //
                    Double percentComplete = ((Double)wrs.BytesRead / wrs.TotalBytes) * 100;
                    //
                    // Calculate throughput
                    //
                    TimeSpan ts = DateTime.Now - wrs.TransferStart;
                    // The result is kilobytes per second: 2896 bytes after 500 ms gives 2896000 /
                    // 512000, about 5.66.
                    Double throughput = wrs.BytesRead * 1000f / (ts.TotalMilliseconds * 1024f);

                    if (wrs.ProgressChanged != null)
                    {
                        Object[] arg = new Object[2] { wrs.BytesRead, throughput };
                        // The user state is {total bytes read so far, throughput}, and the
                        // percentage is truncated toward zero by the Int32 cast.
                        ProgressChangedEventArgs args = new ProgressChangedEventArgs((Int32)percentComplete, arg);
                        wrs.ProgressChanged(wrs, args);
                    }
                    //
                    // Keep reading the incoming stream
                    //
                    responseStream.BeginRead(wrs.Buffer, 0, wrs.Buffer.Length, new AsyncCallback(onRead), wrs);
                }
                else
                {
                    //
                    // Sent work completed event
                    // Closure of response stream and other objects
                    // occurs when web request state is disposed.
                    //
                    if (wrs.RunWorkerCompleted != null)
                    {
                        // Success is signalled with null EventArgs, while failures pass
                        // RunWorkerCompletedEventArgs with Error set. The client's handler then
                        // disposes the state, which closes the output file and the streams.
                        wrs.RunWorkerCompleted(wrs, null);
                    }
                }
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                                        className + method+"EXC in ReadCallback(): " + e.ToString());
                MessageBox.Show(String.Format("EXC in ReadCallback(): {0}", e.Message));
                completeWithError(asyncResult, e);
            }
        }

        /// <summary>
        /// Ends a failed transfer by raising the completion event with the error, so the next
        /// transfer can start.
        /// </summary>
        private static void completeWithError(IAsyncResult asyncResult, Exception e)
        {
            WebRequestState state = asyncResult.AsyncState as WebRequestState;
            if (state != null && state.RunWorkerCompleted != null)
            {
                // Result is null and Cancelled is false; consumers find the exception in Error.
                state.RunWorkerCompleted(state, new RunWorkerCompletedEventArgs(null, e, false));
            }
        }

        private void webRequestState_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            String method = "::webRequestState_ProgressChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // The state object, not this client, arrives as sender.
            if (ProgressChanged != null)
            {
                //
                // Forwarded to consumer of this class
                //
                ProgressChanged(sender, e);
            }
        }

        private void webRequestState_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            String method = "::webRequestState_RunWorkerCompleted";
            Debugging.TRACE_EVENT(TraceEventType.Stop, 512,
            className + method + ": "+DateTime.Now.ToLongTimeString());

            if (webRequestState != null)
            {
                // Disposing the state closes the output file, the response stream and the
                // response, and aborts the request the state currently holds.
                webRequestState.Dispose();
                webRequestState = null;
            }

            if (webRequest != null)
            {
                // This is the request createWebRequest made, which for ftp is the SIZE request.
                // Clearing both fields is what lets createWebRequest accept the next start.
                webRequest.Abort();
                webRequest = null;
            }
            //
            // Forwarded to consumer of this class
            //
            if (RunWorkerCompleted != null)
            {
                // The consumer is notified after cleanup, so it can start another transfer from
                // inside this handler.
                RunWorkerCompleted(sender, e);
            }
        }
        #endregion Callbacks
    }
}
namespace CommonLibrary.Devices
{
    /// <summary>
    /// Carries one transfer's request, response, streams, buffer and counters through the
    /// asynchronous callbacks as AsyncState; createWebRequest chooses a concrete subclass according
    /// to the scheme.
    /// </summary>
    [ComVisible(false)]
    public abstract class WebRequestState : IDisposable
    {
        private const string className = "WebRequestClient";
        //
        //
        #region Class Constructor and Destructor and Private Data Members
        //
        public const int DEFAULT_BUFFER_SIZE = 1448;

        public WebRequestState()
        {
            String method = "::WebRequestClient";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            disposed = false;
            BytesRead = 0;
            ResponseStream = null;
        }

        /// <summary>
        /// Lets Dispose run its release steps only once, however often it is called.
        /// </summary>
        private Boolean disposed;
        private WebRequest request;
        private WebResponse response;
        //
        // Event handlers that let a consumer of this class track a download's progress
        //
        public ProgressChangedEventHandler ProgressChanged;
        /// <summary>
        /// These are plain delegate fields rather than events, so the static callbacks in
        /// WebRequestClient can invoke them from outside this class; createWebRequest adds the
        /// client's handlers to them.
        /// </summary>
        public RunWorkerCompletedEventHandler RunWorkerCompleted;

        #endregion Class Constructor and Destructor and Private Data Members
        //
        //
        #region Custom Properties

        public byte[] Buffer
        {
            get;
            set;
        }

        /// <summary>
        /// The running total added to in onRead and divided by TotalBytes for the percentage.
        /// </summary>
        public int BytesRead
        {
            get;
            set;
        }

        /// <summary>
        /// Null when no OutputFilePath was set, in which case onRead skips writing.
        /// </summary>
        public FileStream OutputStream
        {
            get;
            set;
        }

        public double ProgressIncrement
        {
            get;
            set;
        }

        /// <summary>
        /// Subclasses override Request and Response with typed storage. Dispose reads them through
        /// these virtual properties, so it acts on the subclass's objects.
        /// </summary>
        public virtual WebRequest Request
        {
            get
            {
                return null;
            }
            set
            {
                request = value;
            }
        }

        public virtual WebResponse Response
        {
            get
            {
                return null;
            }
            set
            {
                response = value;
            }
        }

        public Uri Uri
        {
            get;
            set;
        }

        public Stream ResponseStream
        {
            get;
            set;
        }

        public DateTime TransferStart
        {
            get;
            set;
        }

        /// <summary>
        /// Comes from the response's ContentLength, or is 4000 for http when the length is unknown.
        /// </summary>
        public long TotalBytes
        {
            get;
            set;
        }
        #endregion Custom Properties
        //
        //
        #region Public Methods
        // ***********************************************************************
        // Releases/closes data streams and connections
        // ***********************************************************************

        public void Dispose()
        {
            String method = "::Dispose";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // A repeated call returns here, so no stream is closed twice.
            if (disposed)
            {
                return;
            }

            disposed = true;

            // Each object is released and then set to null, so a later check finds nothing left to
            // release.
            if (OutputStream != null)
            {
                OutputStream.Dispose();
                OutputStream = null;
            }

            if (ResponseStream != null)
            {
                ResponseStream.Dispose();
                ResponseStream = null;
            }

            // Aborting the request ends any transfer still in progress on it.
            if (Request != null)
            {
                Request.Abort();
                Request = null;
            }

            if (Response != null)
            {
                Response.Close();
                Response = null;
            }
        }
        #endregion Public Methods
    }
}
namespace CommonLibrary.Devices
{
    // ***********************************************************************
    // This class let's us put the request and response
    // objects, along with state info, on the call stack instead of
    // in class-wide members.
    // ***********************************************************************
    //
    [ComVisible(false)]
    public class HttpWebRequestState : WebRequestState
    {
        private const String className = "HttpWebRequestState";

        private HttpWebRequest request;
        private HttpWebResponse response;

        public override WebRequest Request
        {
            get
            {
                return request;
            }
            set
            {
                // The "as" cast stores null for any request that is not an HttpWebRequest.
                request = value as HttpWebRequest;
            }
        }

        public override WebResponse Response
        {
            get
            {
                return response;
            }
            set
            {
                // Likewise, a response that is not an HttpWebResponse is stored as null.
                response = value as HttpWebResponse;
            }
        }

        public HttpWebRequestState()
        {
            String method = "::HttpWebRequestState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);
        }
    }
}
namespace CommonLibrary.Devices
{
    /// <summary>
    /// Same typed storage as HttpWebRequestState but for ftp objects; createWebRequest uses it for
    /// ftp Uris, and onResponse later swaps in the RETR request.
    /// </summary>
    [ComVisible(false)]
    public class FtpWebRequestState : WebRequestState
    {
        private const string className = "FtpWebRequestState";

        private FtpWebRequest request;
        private FtpWebResponse response;

        public override WebRequest Request
        {
            get
            {
                return request;
            }
            set
            {
                // The "as" cast stores null for any request that is not an FtpWebRequest.
                request = value as FtpWebRequest;
            }
        }

        public override WebResponse Response
        {
            get
            {
                return response;
            }
            set
            {
                response = value as FtpWebResponse;
            }
        }

        public FtpWebRequestState()
        {
            String method = "::FtpWebRequestState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);
        }
    }
}
namespace CommonLibrary.Components
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    //
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    [ComVisible(false)]
    public class ToolStripControlHostComboBox : ToolStripControlHostBase
    {
        private const string className = "ToolStripControlHostComboBox";

        private IContainer components;
        //
        #region Constructors and Destructors
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        /// <summary>
        /// The ComboBox made here is handed to the base host and later reached through
        /// ControlComboBox.
        /// </summary>
        public ToolStripControlHostComboBox()
            : base(new ComboBox())
        {
            String method = "::ToolStripControlHostComboBox";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            InitializeComponent();
            // DropDownList limits the user to choosing from Items, with no typed text.
            ControlComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        #endregion Constroctors and Destructors
        //
        //
        #region Events
        public event EventHandler DropDown;

        public event EventHandler DropDownClosed;

        public event EventHandler SelectedIndexChanged;
        #endregion Events
        //
        //
        #region Custom Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ComboBox ControlComboBox
        {
            get
            {
                // Returns null if the hosted control is not a ComboBox; every pass-through member
                // below depends on this cast.
                return Control as ComboBox;
            }
        }

        /// <summary>
        /// This and the following properties read and write the hosted combo box directly and keep
        /// no copy, so values set on the host and on ControlComboBox stay the same.
        /// </summary>
        public int DropDownHeight
        {
            get
            {
                return ControlComboBox.DropDownHeight;
            }
            set
            {
                ControlComboBox.DropDownHeight = value;
            }
        }

        public ComboBoxStyle DropDownStyle
        {
            get
            {
                return ControlComboBox.DropDownStyle;
            }
            set
            {
                ControlComboBox.DropDownStyle = value;
            }
        }

        public int DropDownWidth
        {
            get
            {
                return ControlComboBox.DropDownWidth;
            }
            set
            {
                ControlComboBox.DropDownWidth = value;
            }
        }

        public ComboBox.ObjectCollection Items
        {
            get
            {
                return ControlComboBox.Items;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return ControlComboBox.SelectedIndex;
            }
            set
            {
                ControlComboBox.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Text is redirected to the combo box, so the host's own text is not what gets read or
        /// written.
        /// </summary>
        public override string Text
        {
            get
            {
                return ControlComboBox.Text;
            }
            set
            {
                ControlComboBox.Text = value;
            }
        }

        #endregion Custom Properties
        //
        //
        #region Public Methods
        public Graphics CreateGraphics()
        {
            String method = "::CreateGraphics";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            // The returned Graphics belongs to the caller, who has to dispose it.
            return ControlComboBox.CreateGraphics();
        }
        #endregion Public Methods
        //
        //
        #region Event Management

        protected override void OnSubscribeControlEvents(Control control)
        {
            String method = "::OnSubscribeControlEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            base.OnSubscribeControlEvents(control);
            // The combo box's events are re-raised as this host's events; the sender passed on is
            // the combo box, not the host.
            ControlComboBox.DropDown += new EventHandler(onDropDown);
            ControlComboBox.DropDownClosed += new EventHandler(onDropDownClosed);
            ControlComboBox.SelectedIndexChanged += new EventHandler(onSelectedIndexChanged);
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            String method = "::OnUnsubscribeControlEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            base.OnUnsubscribeControlEvents(control);
            // Removing new delegate instances still detaches the handlers added above, because
            // delegates compare equal when target and method match.
            ControlComboBox.DropDown -= new EventHandler(onDropDown);
            ControlComboBox.DropDownClosed -= new EventHandler(onDropDownClosed);
            ControlComboBox.SelectedIndexChanged -= new EventHandler(onSelectedIndexChanged);
        }

        private void onDropDown(object sender, EventArgs e)
        {
            String method = "::onDropDown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);
            
            if (DropDown != null)
            {
                // DropDown is raised only when a consumer has subscribed to it.
                DropDown(sender, e);
            }
        }

        private void onDropDownClosed(object sender, EventArgs e)
        {
            String method = "::onDropDownClosed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);
            
            if (DropDownClosed != null)
            {
                DropDownClosed(sender, e);
            }
        }

        private void onSelectedIndexChanged(object sender, EventArgs e)
        {
            String method = "::onSelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + method);

            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(sender, e);
            }
        }
        #endregion Event Management
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Timer = System.Windows.Forms.Timer;
using CommonLibrary.Devices;
using CommonLibrary.Forms;

namespace CommonLibrary.UserControls
{
    /// <summary>
    /// This <see cref="NetworkDeviceUserControlStatus">class<see/> is intended to provide a consistant means of displaying all
    /// relevant information regarding the settings and status of any type of device, and it typically will take the place of its
    /// corresponding <see cref="CommonLibrary.Devices.NetworkDevice.ConnectedType">ConnectedType<see/> counterpart in 
    /// <see cref="DLL.Devices">DLL.Devices</see>. <p/>
    /// A few examples of 
    /// device settings vital to the remote operation of a receiving device are the receiving device's IP subnet mask,
    /// gateway address, port, baud rate, serial port, etc. 
    /// A common pitfall in the operation of receiving equipment having poorly documented compliment networking software 
    /// is that the equipment our software must
    /// communicate with on the network is configured correctly, but our computer is not configured 
    /// correctly to communicate. If our computer is already operational and communicating using other equipment on the 
    /// network, then this class needs to display the settings of the equipment our software must communicate with.<p/>
    /// This user control instructs the compliment network device it is associated with to query it's respective device 
    /// using the standard TCP/IP ports and network message passing protocol-formatted messages.
    /// This class then updates the user interface of this class with device settings information and it displays any
    /// detectable discrepancies.
    /// Furthermore, this class does not include the ability to setup one the communication devices.<p/>
    /// Multiple instances of this user control may be created, and each instance must have an unique 
    /// <see cref="CommonLibrary.Devices.NetworkDevice.ConnectedType">NetworkDevice</see> derivative counterpart.
    /// There is no way to change the device counterpart after initialization of this class, however the user
    /// control may be destroyed and subsequently reinitialized.
    /// </summary>
    [ComVisible(false)]
    [DefaultEvent("ButtonConnectClick")]
    public class NetworkDeviceUserControlStatus 
        : NetworkDeviceUserControlDataGridView
    {
        private const string className = "NetworkDeviceUserControlStatus";
        private const int toolTipOffsetX = 0;
        private const int toolTipOffsetY = 32;

        private FormWebBrowser formWebBrowser = null;

        /// <summary>This field stores the handlers of the ButtonConnectClick event.</summary>
        private EventHandler buttonConnectClick = null;


        /// <summary>
        /// This event is fired when the connect/disconnect <see cref="Button"/> is clicked. To assign a function to this 
        /// event, the calling class's function must accept the two parameters represented in this event's 
        /// <see cref="EventHandler">delegate</see>. The sending parameter represents this class instance and the e parameter represents
        /// the event arguments of the button click.
        /// </summary>
        /// 
        /// <example> 
        /// This example shows the use of the this event.
        /// 
        /// using CommonLibrary.UserControls;
        /// 
        /// public FormMain()
        /// {
        ///     NetworkDeviceUserControlStatus networkDeviceUserControlStatus = new NetworkDeviceUserControlStatus();
        ///
        ///     networkDeviceUserControlStatus.ButtonConnectClick += new EventHandler(networkDeviceUserControlStatus_ButtonConnectClick);
        /// }
        /// 
        /// private void networkDeviceUserControlStatus_ButtonConnectClick(object sender, EventArgs e)
        /// {
        ///     // do something cool
        /// }
        /// </example>
        public event EventHandler ButtonConnectClick
        {
            // Lock-free subscribe. Delegate.Combine builds a new delegate, and CompareExchange
            // stores it only if the field still holds the value read at the start of the pass. If
            // another thread changed the field in between, the loop retries with that thread's
            // result, so neither handler is lost.
            add
            {
                EventHandler eventBuffer;
                EventHandler oldEvent = buttonConnectClick;
                do
                {
                    eventBuffer = oldEvent;
                    EventHandler newEvent = (EventHandler)Delegate.Combine(
                    eventBuffer, value);
                    oldEvent = System.Threading.Interlocked.CompareExchange(
                    ref buttonConnectClick, newEvent, eventBuffer);
                }
                while (oldEvent != eventBuffer);
            }
            // Lock-free unsubscribe, using the same retry loop as add. Removing a handler that was
            // never added leaves the list as it was. Removing the last handler sets the field to
            // null, which buttonConnect_Click treats as having no subscribers.
            remove
            {
                EventHandler eventBuffer;
                EventHandler oldEvent = buttonConnectClick;
                do
                {
                    eventBuffer = oldEvent;
                    EventHandler newEvent = (EventHandler)Delegate.Remove(
                    eventBuffer, value);
                    oldEvent = System.Threading.Interlocked.CompareExchange(
                    ref buttonConnectClick, newEvent, eventBuffer);
                }
                while (oldEvent != eventBuffer);
            }
        }
        #region Public Properties
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected int WebPagePort { get; set; }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool WebPageEnabled { get; set; }
        /// <summary>The property holds the connection state of the remote device.</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ConnectionStateType ConnectionState
        {
            get
            {
                // Reads the value back from the displayed cell and turns spaces into underscores
                // to match the enum name, so "Not Connected" parses as Not_Connected. An empty
                // cell, which is what the cell holds right after InitializeDataGridView, reads as
                // Not_Connected. Enum.Parse throws on unknown text.
                string enumTypeAsStringWithSpaces = GetDataGridViewRowValue((int)NetworkDeviceStatusFieldType.Connection_State);
                if (string.IsNullOrEmpty(enumTypeAsStringWithSpaces))
                {
                    return ConnectionStateType.Not_Connected;
                }
                string enumTypeAsStringWithUnderscores = enumTypeAsStringWithSpaces.Replace(' ', '_');
                ConnectionStateType value = (ConnectionStateType)Enum.Parse(typeof(ConnectionStateType), enumTypeAsStringWithUnderscores);

                return value;
            }
            protected set
            {
                // This is the inverse of the getter: underscores become spaces for display.
                string stateText = value.ToString().Replace('_', ' ');
                SetDataGridViewRowValue((int)NetworkDeviceStatusFieldType.Connection_State, stateText);

                // Only Not_Connected marks the row as an error. Setting any other state does not
                // clear an error set earlier.
                if (value == ConnectionStateType.Not_Connected)
                {
                    SetDataGridViewRowErrorState((int)NetworkDeviceStatusFieldType.Connection_State);
                }
            }
        }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string IpAddress
        {
            get
            {
                return GetDataGridViewRowValue((int)NetworkDeviceStatusFieldType.IP_Address);
            }
            protected set
            {
                SetDataGridViewRowValue((int)NetworkDeviceStatusFieldType.IP_Address, value);
            }
        }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Port
        {
            get
            {
                return GetDataGridViewRowInt((int)NetworkDeviceStatusFieldType.Port);
            }
            protected set
            {
                // The port is stored as cell text, so a port of 0 displays as "0".
                SetDataGridViewRowValue((int)NetworkDeviceStatusFieldType.Port, value.ToString());
            }
        }
        #endregion Public Properties

        #region Public Methods
        /// <summary>Constructor for the initialization of the user control NetworkDeviceUserControlStatus</summary>
        public NetworkDeviceUserControlStatus() 
        {
            string methodName = "::NetworkDeviceUserControlStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            InitializeComponent();

            ErrorColor      = Color.Red;
            WarningColor    = Color.Yellow;
            DefaultColor    = Color.White;

            formWebBrowser = null;
        }
        /// <summary>
        /// This method closes the <see cref="Device"/> and any events associated with the device and also closes 
        /// the <see cref="DataGridView"/>
        /// </summary>
        public override void Close()
        {
            string methodName = "::Close";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            // The base close runs first, then the browser form is disposed. Nulling the field
            // makes UpdateFormWebBrowser skip it afterwards.
            base.Close();

            if (formWebBrowser != null && !formWebBrowser.IsDisposed)
            {
                formWebBrowser.Dispose();
                formWebBrowser = null;
            }
        }
        #endregion Public Methods

        #region Protected Methods and Event Handlers
        /// <summary>
        /// This function updates the <see cref="Device"/> properties when they change
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            base.OnNetworkDevicePropertyChanged();
            // This runs before the visibility check below, so an open browser form still follows
            // device changes while this panel is hidden.
            UpdateFormWebBrowser();

            // Row setters index rows by NetworkDeviceStatusFieldType value, so nothing is written
            // until the rows exist and the parent is visible.
            if (Parent == null || !Parent.Visible || DataGridViewMain == null || DataGridViewMain.RowCount <= 0)
            {
                return;
            }

            // These defaults apply when there is no device. The rows then show Not Connected, an
            // empty address and port 0, and the state row is flagged as an error.
            ConnectionStateType connectionState = ConnectionStateType.Not_Connected;
            string remoteIpAddress              = string.Empty;
            int remotePort                      = 0;
            int webPagePort                     = 0;

            // take the following actions if the device is not null
            if (NetworkDevice != null)
            {
                Enable();

                // update the local variables with the remote device variables
                connectionState    = NetworkDevice.ConnectionState;
                remoteIpAddress    = NetworkDevice.RemoteIpAddress;
                remotePort         = NetworkDevice.RemotePort;
                webPagePort        = NetworkDevice.WebPagePort;

                SetControlEnableState((Control)ButtonConnect, true);

                if (NetworkDevice.NotConnected)
                {
                    SetControlText((Control)ButtonConnect, "Connect");
                }
                else
                {
                    SetControlText((Control)ButtonConnect, "Disconnect");
                }

                // WebPageEnabled defaults to false, so the link stays hidden unless it is set.
                SetControlVisibleState(LinkLabelWebPage, WebPageEnabled);
            }
            else
            {
                Disable();

                SetControlEnableState((Control)ButtonConnect, false);
                SetControlText((Control)ButtonConnect, "Connect");

                SetControlVisibleState(LinkLabelWebPage, false);
            }

            // refresh the row values with the local variables
            ConnectionState = connectionState;
            IpAddress       = remoteIpAddress;
            Port            = remotePort;
            // WebPagePort has no row. It is kept only for building the configuration page address.
            WebPagePort     = webPagePort;
        }
        /// <summary>
        /// This function initializes all fields of the <see cref="DataGridView"/>
        /// </summary>
        protected override void InitializeDataGridView()
        {
            string methodName = "::InitializeDataGridView";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            try
            {
                DataGridViewMain.Rows.Clear();
                // One row is added per enum name in declaration order, with underscores shown as
                // spaces. Row index must equal the enum value, so the enum has to stay zero-based
                // and contiguous.
                string[] deviceStatusFieldTypes = Enum.GetNames(typeof(NetworkDeviceStatusFieldType));
                for (int i = 0; i < deviceStatusFieldTypes.Length; i++)
                {
                    DataGridViewMain.Rows.Add(new Object[] { deviceStatusFieldTypes[i].Replace('_', ' '), string.Empty });
                }

                AutoSizeDataGridViewHeight();
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ExceptionMsgID,
                    className + methodName + ": " + e.ToString());
            }
        }
        /// <summary>
        /// This function handles communicating state change information to the user control
        /// </summary>
        protected override void OnDataGridViewStateChanged()
        {
            string methodName = "::OnDataGridViewStateChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            switch (DataGridViewState)
            {
                case DataGridViewStateType.Connected:
                    SetControlText((Control)ButtonConnect, "Disconnect");
                    SetControlEnableState((Control)ButtonConnect, true);
                    break;
                case DataGridViewStateType.Not_Connected:
                    // A Not_Connected grid state while the device is still Connecting keeps the
                    // label as Disconnect.
                    if (NetworkDevice.ConnectionState == ConnectionStateType.Connecting)
                    {
                        SetControlText((Control)ButtonConnect, "Disconnect");
                    }
                    else
                    {
                        SetControlText((Control)ButtonConnect, "Connect");
                    }
                    SetControlEnableState((Control)ButtonConnect, true);
                    break;
                // Any other grid state disables the button and rebuilds the rows with empty
                // values.
                default:
                    SetControlEnableState((Control)ButtonConnect, false);
                    InitializeDataGridView();
                    break;
            }
        }

        protected void UpdateFormWebBrowser()
        {
            string methodName = "::UpdateFormWebBrowser";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            // Nothing happens unless a browser form exists and has not been disposed.
            if (formWebBrowser != null && !formWebBrowser.IsDisposed)
            {
                if (NetworkDevice == null)
                {
                    formWebBrowser.HomeUri = "blank";
                    formWebBrowser.Navigate(formWebBrowser.HomeUri);
                    return;
                }

                // The IpAddress row is written first because getWebPageUriText reads the row
                // before falling back to the device.
                IpAddress = NetworkDevice.RemoteIpAddress;
                WebPagePort = NetworkDevice.WebPagePort;
                string uri = getWebPageUriText();

                // The browser navigates only when the address actually changes, so repeated
                // property changes do not reload the same page.
                if (!string.IsNullOrEmpty(uri) && formWebBrowser.HomeUri != uri)
                {
                    formWebBrowser.HomeUri = uri;
                    formWebBrowser.Navigate(formWebBrowser.HomeUri);
                }
            }
        }
        /// <summary>
        /// This function captures the <see cref="Layout"/> event and may change the size and location of embedded controls.
        /// </summary>
        /// <param name="e"><see cref="LayoutEventArgs">Layout</see> event arguments</param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            string methodName = "::OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            base.OnLayout(e);

            if (LabelNotConnected != null)
            {
                Point point = new Point();
                // Centers the label using integer division. For a 565x507 control and a 102x17
                // label, X = 282 - 51 = 231 and Y = 253 - 8 = 245.
                point.X = this.Size.Width / 2 - LabelNotConnected.Size.Width / 2;
                point.Y = this.Size.Height / 2 - LabelNotConnected.Size.Height / 2;

                // Location is assigned only when it differs, because setting it can start another
                // layout pass.
                if (LabelNotConnected.Location != point)
                {
                    LabelNotConnected.Location = point;
                }
            }
        }
        private string getWebPageUriText()
        {
            string methodName = "::getWebPageUriText";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            if (NetworkDevice == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ExceptionMsgID,
                    className + methodName);
                return string.Empty;
            }

            string ipAddress = IpAddress;

            if (string.IsNullOrEmpty(ipAddress))
            {
                ipAddress = NetworkDevice.RemoteIpAddress;
            }

            string webPageUriText = "http://" + ipAddress;

            if (WebPagePort != 0)
            {
                webPageUriText += ":" + WebPagePort.ToString();
            }

            return webPageUriText;
        }

        /// <summary>
        /// Opens the address through the shell's default handler. On failure the user is asked
        /// whether to retry, and the loop repeats for as long as the answer is Yes.
        /// </summary>
        private void startBrowserProcess()
        {
            string methodName = "::startBrowserProcess";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            bool repeat = false;
            string webPage = getWebPageUriText();

            do
            {
                repeat = false;
                try
                {
                    // The returned process is not used and can be null when an already running
                    // process handles the address.
                    Process process = System.Diagnostics.Process.Start(webPage);
                }
                catch (Exception e)
                {
                    string title = "Process Failed";
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    string text = "The process failed to start. Would you like to try it again?"
                        + Environment.NewLine + e.ToString();
                    MessageDialog messageDialog = new MessageDialog(text, title, buttons, icon);
                    messageDialog.Owner = FindForm();
                    messageDialog.StartPosition = FormStartPosition.Manual;
                    // The dialog is positioned at the center of the form that owns this control.
                    messageDialog.Location = GetChildFormCenterLocation(messageDialog.Owner, messageDialog.Size);

                    DialogResult dr = messageDialog.ShowDialog();

                    if (dr == DialogResult.Yes)
                    {
                        repeat = true;
                    }
                    else
                    {
                        repeat = false;
                    }
                }
            } while (repeat);
        }

        private void linkLabelWebPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string methodName = "::linkLabelWebPage_LinkClicked";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            if (NetworkDevice == null || !WebPageEnabled)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ExceptionMsgID,
                    className + methodName);
                return;
            }

            startBrowserProcess();
        }
        #endregion Protected Methods and Event Handlers

        #region Private Methods and Event Handlers
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonConnect_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            // call the button connect event if it is not null
            if (buttonConnectClick != null)
            {
                buttonConnectClick(this, e);
                return;
            }
            
            // else set the default NetworkDevice connection functionality
            if (NetworkDevice == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ExceptionMsgID,
                    className + methodName + ": Device == null");
                return;
            }

            // The label is changed before the call, so it shows the opposite action right away.
            if (!NetworkDevice.NotConnected)
            {
                SetControlText((Control)ButtonConnect, "Connect");
                NetworkDevice.Close("User initiated close.");
            }
            else
            {
                try
                {
                    SetControlText((Control)ButtonConnect, "Disconnect");
                    NetworkDevice.Connect();
                }
                catch (Exception)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)MessageType.Invalid_Operation,
                        className + methodName + ": Failed to connect.");
                }
            }
        }

        private void linkLabelWebPage_MouseEnter(object sender, EventArgs e)
        {
            string methodName = "::linkLabelWebPage_MouseEnter";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            if (NetworkDevice == null || !WebPageEnabled)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.ExceptionMsgID,
                    className + methodName);
                return;
            }

            Point point = this.PointToClient(System.Windows.Forms.Cursor.Position);
            // The tooltip shows the page address 32 pixels below the cursor, in this control's
            // client coordinates.
            toolTip1.Show(getWebPageUriText(), this, point.X, point.Y + toolTipOffsetY);
        }

        private void linkLabelWebPage_MouseLeave(object sender, EventArgs e)
        {
            string methodName = "::linkLabelWebPage_MouseLeave";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceMsgID,
                className + methodName);

            toolTip1.Hide(this);
        }

        #endregion Private Methods and Event Handlers

        #region Component Dispose Method
        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Component Dispose Method

        #region InitializeComponent
        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LabelNotConnected = new System.Windows.Forms.Label();
            this.LinkLabelWebPage = new System.Windows.Forms.LinkLabel();
            this.ButtonConnect = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.DataGridViewMain.RowTemplate.Height = 24;
            this.DataGridViewMain.Size = new System.Drawing.Size(565, 464);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.ButtonConnect);
            this.PanelMain.Controls.Add(this.LabelNotConnected);
            this.PanelMain.Controls.Add(this.LinkLabelWebPage);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.PanelMain.Size = new System.Drawing.Size(565, 507);
            this.PanelMain.Controls.SetChildIndex(this.LinkLabelWebPage, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelNotConnected, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonConnect, 0);
            this.PanelMain.Controls.SetChildIndex(this.DataGridViewMain, 0);
            // 
            // LabelNotConnected
            // 
            this.LabelNotConnected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LabelNotConnected.AutoSize = true;
            this.LabelNotConnected.Location = new System.Drawing.Point(260, 263);
            this.LabelNotConnected.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelNotConnected.Name = "LabelNotConnected";
            this.LabelNotConnected.Size = new System.Drawing.Size(102, 17);
            this.LabelNotConnected.TabIndex = 29;
            this.LabelNotConnected.Text = "Not Connected";
            this.LabelNotConnected.Visible = false;
            // 
            // LinkLabelWebPage
            // 
            this.LinkLabelWebPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LinkLabelWebPage.AutoSize = true;
            this.LinkLabelWebPage.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelWebPage.Location = new System.Drawing.Point(4, 481);
            this.LinkLabelWebPage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LinkLabelWebPage.Name = "LinkLabelWebPage";
            this.LinkLabelWebPage.Size = new System.Drawing.Size(248, 17);
            this.LinkLabelWebPage.TabIndex = 34;
            this.LinkLabelWebPage.TabStop = true;
            this.LinkLabelWebPage.Text = "Open Device Configuration Web Page";
            this.LinkLabelWebPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebPage_LinkClicked);
            this.LinkLabelWebPage.MouseEnter += new System.EventHandler(this.linkLabelWebPage_MouseEnter);
            this.LinkLabelWebPage.MouseLeave += new System.EventHandler(this.linkLabelWebPage_MouseLeave);
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonConnect.Location = new System.Drawing.Point(461, 475);
            this.ButtonConnect.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonConnect.Name = "ButtonConnect";
            this.ButtonConnect.Size = new System.Drawing.Size(100, 28);
            this.ButtonConnect.TabIndex = 35;
            this.ButtonConnect.Text = "Connect";
            this.ButtonConnect.UseVisualStyleBackColor = true;
            this.ButtonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // NetworkDeviceUserControlStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.Name = "NetworkDeviceUserControlStatus";
            this.Size = new System.Drawing.Size(565, 507);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion InitializeComponent

        #region Component Variables
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Label LabelNotConnected;
        protected System.Windows.Forms.LinkLabel LinkLabelWebPage;
        protected System.Windows.Forms.Button ButtonConnect;
        private System.Windows.Forms.ToolTip toolTip1;
        #endregion Component Variables

        /// <summary>The rows displayed by this user control.</summary>
        public enum NetworkDeviceStatusFieldType : int
        {
            /// <summary>
            /// These values are row indexes. InitializeDataGridView adds rows in this order and the
            /// properties address rows by these numbers.
            /// </summary>
            Connection_State = 0,
            IP_Address = 1,
            Port = 2,
        }
    }
}

namespace CommonLibrary.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using CommonLibrary.Components;
    using CommonLibrary.Devices;
    using CommonLibrary.Protocol;

    /// <summary>
    /// <para>
    /// <b>NetworkDeviceManagerThumbnailPanel</b>
    /// </para>
    /// <para>
    /// This class displays thumbnail panel children for the network devices in the device
    /// list.
    /// </para>
    /// </summary>
    [ComVisible(false)]
    public partial class NetworkDeviceManagerThumbnailPanel : NetworkDeviceManagerUserControl
    {
        #region Private Constants

        /// <value>
        /// String representation of the class name
        /// </value>
        private const string className = "NetworkDeviceManagerThumbnailPanel";

        /// <value>
        /// The space between thumbnails
        /// </value>
        protected const int SPACE_BETWEEN_THUMBNAILS = 4;

        #endregion Private Constants

        #region Protected Fields

        /// <value>
        /// The event handler for the user control's thumbnail click events.
        /// </value>
        protected EventHandler ThumbnailClickHandler;

        /// <value>
        /// The EventHandler for a double-click event.
        /// </value>
        protected EventHandler ThumbnailDoubleClickHandler;

        /// <value>
        /// The event handler for the user control's thumbnail mouse down events.
        /// </value>
        protected MouseEventHandler ThumbnailMouseDownHandler;

        #endregion Protected Fields

        #region Private Fields

        /// <summary>
        /// Previous click's thumbnail, kept so thumbnail_Click can detect a double click itself. It
        /// starts null, so the first click can never complete a pair.
        /// </summary>
        NetworkDeviceThumbnail lastThumbnail;
        /// <summary>
        /// Time of the previous click in DateTime ticks (100 ns units). It is updated after every
        /// click on a thumbnail, whatever the button.
        /// </summary>
        long lastClickTicks;

        #endregion Private Fields

        /// <summary>
        /// Default constructor
        /// </summary>
        public NetworkDeviceManagerThumbnailPanel()
        {
            string strProcedure = "::NetworkDeviceManagerThumbnailPanel";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            InitializeComponent();

            // Must run before any thumbnail is added. AddThumbnail subscribes these delegates, and
            // a null delegate added with += is ignored, so an earlier thumbnail would get no click
            // handling.
            initializeProperties();
        }

        #region Public Properties

        /// <summary>
        /// <para>
        /// <b>SelectedNetworkDeviceIndex</b> <see cref="Int32"/>
        /// </para>
        /// <para>
        /// Gets and sets the index of the network device currently selected
        /// from the device list.
        /// </para>
        /// <para>
        /// A value of -1 represents when no network device is selected.
        /// </para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override int SelectedNetworkDeviceIndex
        {
            get
            {
                // The stored index lives in the base class. The setter goes through
                // setSelectedDeviceIndex so thumbnail highlighting changes together with the
                // value.
                return base.SelectedNetworkDeviceIndex;
            }
            set
            {
                setSelectedDeviceIndex(value);
            }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// <para>
        /// <b>ClearLists</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Clears the network device list and the
        /// flow layout panel controls collection.
        /// </para>
        /// </summary>
        protected override void ClearLists()
        {
            string strProcedure = "::ClearLists";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // first clear the system view of the device list
            base.ClearLists();

            // Clear our view of the device List - no device physically is removed.
            this.PanelThumbnailLayoutMain.Controls.Clear();
        }

        /// <summary>
        /// <para>
        /// <b>HideToolTips</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Hides any and all ToolTips associated with the user control and its contained controls.
        /// </para>
        /// </summary>
        protected override void HideToolTips()
        {
            string strProcedure = "::HideToolTips";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            if (this.PanelThumbnailLayoutMain != null)
            {
                foreach (Control control in this.PanelThumbnailLayoutMain.Controls)
                {
                    if (control is NetworkDeviceThumbnail)
                    {
                        (control as NetworkDeviceThumbnail).HideToolTip();
                    }
                }
            }
        }

        /// <summary>
        /// <para>
        /// <b>RemoveDevice</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Removes the network device from the device list and UI.
        /// </para>
        /// <para>
        /// <i>deviceListIndex</i> - the index of the network device in the device list to remove
        /// </para>
        /// </summary>
        protected override void RemoveDevice(int deviceListIndex)
        {
            string strProcedure = "::RemoveDevice";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // Child control i of the layout panel and device list entry i stand for the same
            // device, because AddDevice adds the thumbnail and the list entry together. An index
            // outside the panel returns here and leaves both lists unchanged.
            if (this.PanelThumbnailLayoutMain == null
                || this.PanelThumbnailLayoutMain.Controls.Count <= deviceListIndex
                || deviceListIndex < 0)
            {
                return;
            }

            // Remove the thumbnail
            RemoveControl(this.PanelThumbnailLayoutMain.Controls[deviceListIndex]);

            // Now remove the device from the device list
            base.RemoveDevice(deviceListIndex);
        }

        /// <summary>
        /// <para>
        /// <b>AddThumbnail</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Adds a network device to the UI Thumbnail.
        /// </para>
        /// <para>
        /// <i>networkDevice</i> - the network device to create a thumbnail for.
        /// </para>
        /// </summary>
        protected virtual void AddThumbnail(INetworkDevice networkDevice)
        {
            string strProcedure = "::AddThumbnail";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // A new context menu is created for every thumbnail, so each device has its own menu.
            // GetContextMenuStrip returns it by list index.
            NetworkDeviceThumbnail thumbnail = new NetworkDeviceThumbnail();
            thumbnail.Dock = DockStyle.Fill;
            thumbnail.NetworkDevice = networkDevice;
            // All thumbnails share the same three delegates from initializeProperties. The
            // handlers find the device from the sender, not from a captured index.
            thumbnail.Click += ThumbnailClickHandler;
            thumbnail.DoubleClick += ThumbnailDoubleClickHandler;
            thumbnail.MouseDown += ThumbnailMouseDownHandler;
            // Give the thumbnail its own device context menu
            thumbnail.ContextMenuStrip = GetNewDeviceContextMenuStrip();

            // Goes through AddControl, which adds only NetworkDeviceThumbnail instances to the
            // layout panel.
            AddControl(thumbnail);
        }

        /// <summary>
        /// <para>
        /// <b>AddDevice</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Adds a discovered network device to the device list
        /// from a Discovery Response. This method also adds the
        /// the network device properties to the UI Thumbnail.
        /// </para>
        /// <para>
        /// <i>discoveryResponse</i> - the discovery response of the network
        /// device to add to the device list and to create a thumbnail for.
        /// </para>
        /// </summary>
        protected override void AddDevice(IDiscoveryResponse discoveryResponse)
        {
            string strProcedure = "::AddDevice";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // Create a network device
            NetworkDevice networkDevice = new NetworkDevice();
            // The discovered control port becomes the device's remote port. Only these five fields
            // come from the discovery response.
            networkDevice.RemoteIpAddress = discoveryResponse.IpAddress;
            networkDevice.MacAddress = discoveryResponse.MacAddress;
            networkDevice.RemotePort = discoveryResponse.ControlPort;
            networkDevice.DeviceName = discoveryResponse.DeviceName;
            networkDevice.DeviceDescription = discoveryResponse.DeviceDescription;

            // The cast picks the INetworkDevice overload, so the call adds a thumbnail and a list
            // entry instead of calling this method again.
            AddDevice((INetworkDevice)networkDevice);
        }

        /// <summary>
        /// <para>
        /// <b>AddDevice</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Adds a network device to the device list.
        /// </para>
        /// <para>
        /// <i>networkDevice</i> - the network device to add
        /// </para>
        /// </summary>
        protected override void AddDevice(INetworkDevice networkDevice)
        {
            // The thumbnail is added before the list entry, one of each per call. This keeps
            // control index and device list index equal, which RemoveDevice, GetContextMenuStrip
            // and the click handlers rely on.
            string strProcedure = "::AddDevice";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // Add the thumbnail
            AddThumbnail(networkDevice);

            // Now add the device to the device list
            base.AddDevice(networkDevice);
        }

        /// <summary>
        /// <para>
        /// <b>GetContextMenuStrip</b> <see cref="ContextMenuStrip"/>
        /// </para>
        /// <para>
        /// Gets a context menu of the control located at the given device list index.
        /// </para>
        /// <para>
        /// <i>deviceListIndex</i> - the device list index of the context menu to get.
        /// </para>
        /// </summary>
        protected override ContextMenuStrip GetContextMenuStrip(int deviceListIndex)
        {
            string strProcedure = "::GetContextMenuStrip";
            Debugging.TRACE_EVENT(
                TraceEventType.Information,
                (int)TraceEventType.Information,
                className + strProcedure);

            // Make sure the index lies within the thumbnail list
            if (this.PanelThumbnailLayoutMain == null
                || this.PanelThumbnailLayoutMain.Controls.Count <= deviceListIndex
                || deviceListIndex < 0)
            {
                Debugging.TRACE_EVENT(
                    TraceEventType.Error,
                    (int)TraceEventType.Error,
                    className + strProcedure + ": "
                    + "this.FlowLayoutPanelMain == null || this.FlowLayoutPanelMain.Controls.Count <= deviceListIndex || deviceListIndex < 0");
                return null;
            }

            // This is the menu assigned in AddThumbnail. Callers get null, after an error trace,
            // for any index outside the panel.
            return this.PanelThumbnailLayoutMain.Controls[deviceListIndex].ContextMenuStrip;
        }

        /// <summary>
        /// <para>
        /// <b>AddControl</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Adds a control to the user control collection.
        /// </para>
        /// <para>
        /// <i>control</i> - the control to add.
        /// </para>
        /// </summary>
        protected override void AddControl(System.Windows.Forms.Control control)
        {
            string strProcedure = "::AddControl";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // Any other control type is dropped without a trace, so the panel's children stay
            // thumbnails when added this way.
            if (this.PanelThumbnailLayoutMain != null
                && control is NetworkDeviceThumbnail)
            {
                this.PanelThumbnailLayoutMain.Controls.Add(control);
            }
        }

        /// <summary>
        /// <para>
        /// <b>RemoveControl</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Removes a control from the user control collection.
        /// </para>
        /// <para>
        /// <i>control</i> - the control to remove.
        /// </para>
        /// </summary>
        protected override void RemoveControl(System.Windows.Forms.Control control)
        {
            string strProcedure = "::RemoveControl";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            if (this.PanelThumbnailLayoutMain != null
                && control is NetworkDeviceThumbnail)
            {
                // A failed removal is logged as a warning and not rethrown. RemoveDevice then
                // still removes the device list entry.
                try
                {
                    this.PanelThumbnailLayoutMain.Controls.Remove(control);
                }
                catch (Exception ex)
                {
                    Debugging.TRACE_EVENT(
                        TraceEventType.Warning,
                        (int)TraceEventType.Warning,
                        className + strProcedure + ": " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// <para>
        /// <b>OnMouseClick</b> <see cref="void"/>
        /// </para>
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            string strProcedure = "::OnMouseClick";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // A right click that reaches the panel itself, not a thumbnail, shows the panel menu
            // set in OnLoad.
            base.OnMouseClick(e);

            if (e.Button == MouseButtons.Right
                && this.ContextMenuStrip != null)
            {
                this.ContextMenuStrip.Show();
            }
        }

        /// <summary>
        /// <para>
        /// <b>OnLoad</b> <see cref="void"/>
        /// </para>
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            string strProcedure = "::OnLoad";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            base.OnLoad(e);

            // Clicks on a thumbnail use that thumbnail's own menu. This one serves clicks that hit
            // no thumbnail.
            this.ContextMenuStrip = this.ContextMenuStripHitTestNone;
        }

        /// <summary>
        /// <para>
        /// <b>AutoScrollBottom</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Scrolls the panel to its end, where the last thumbnail added lies.
        /// </para>
        /// </summary>
        protected void AutoScrollBottom()
        {
            string strProcedure = "::AutoScrollBottom";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // A position past the end is clamped to the furthest the panel can scroll.
            this.PanelMain.AutoScrollPosition = new System.Drawing.Point(0, this.PanelMain.DisplayRectangle.Height);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// <para>
        /// <b>initializeProperties</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Initialize the user control's property members.
        /// </para>
        /// </summary>
        private void initializeProperties()
        {
            string strProcedure = "::initializeProperties";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            this.lastClickTicks = DateTime.Now.Ticks;

            this.ThumbnailClickHandler = new EventHandler(thumbnail_Click);
            this.ThumbnailDoubleClickHandler = new EventHandler(thumbnail_DoubleClick);
            this.ThumbnailMouseDownHandler = new MouseEventHandler(thumbnail_MouseDown);
        }

        /// <summary>
        /// <para>
        /// <b>setSelectedDeviceIndex</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Sets the selected network device that is currently selected.
        /// </para>
        /// </summary>
        private void setSelectedDeviceIndex(int value)
        {
            string strProcedure = "::setSelectedDeviceIndex";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // Setting the current index again does nothing: no refocus and no scrolling. With no
            // layout panel the new value is not stored either.
            if (this.SelectedNetworkDeviceIndex == value || this.PanelThumbnailLayoutMain == null)
            {
                return;
            }

            // Exactly the child at index value is marked selected and all others are cleared. With
            // -1 or any out-of-range value, every thumbnail is deselected. Non-thumbnail children
            // are skipped but still count as positions.
            for (int i = 0; i < this.PanelThumbnailLayoutMain.Controls.Count; i++)
            {
                if (!(this.PanelThumbnailLayoutMain.Controls[i] is NetworkDeviceThumbnail))
                {
                    Debugging.TRACE_EVENT(
                        TraceEventType.Error,
                        (int)TraceEventType.Error,
                        className + strProcedure + ": "
                        + "Invalid control type in FlowLayoutPanelMain.Controls!");
                    continue;
                }

                NetworkDeviceThumbnail thumbnail = this.PanelThumbnailLayoutMain.Controls[i] as NetworkDeviceThumbnail;
                if (i == value)
                {
                    thumbnail.Selected = true;
                    thumbnail.Focus();
                    this.scrollToThumbnail(thumbnail);
                }
                else
                {
                    thumbnail.Selected = false;
                }
            }
            // Stored only after the loop, so the base getter still returns the old index while
            // thumbnails are being updated.
            base.SelectedNetworkDeviceIndex = value;
        }

        /// <summary>
        /// <para>
        /// <b>scrollToThumbnail</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// <i>thumbnail</i> - the thumbnail
        /// </para>
        /// </summary>
        private void scrollToThumbnail(NetworkDeviceThumbnail thumbnail)
        {
            string strProcedure = "::scrollToThumbnail";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);
        }

        /// <summary>
        /// <para>
        /// <b>thumbnail_Click</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// <i>sender</i> - object sender of the event.
        /// </para>
        /// <para>
        /// <i>e</i> - the EventArgs of the event.
        /// </para>
        /// </summary>
        private void thumbnail_Click(object sender, EventArgs e)
        {
            string strProcedure = "::thumbnail_Click";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            if (!(sender is NetworkDeviceThumbnail))
            {
                Debugging.TRACE_EVENT(
                    TraceEventType.Error,
                    (int)TraceEventType.Error,
                    className + strProcedure + ": "
                    + "(sender is NetworkDeviceThumbnail) == false");
                return;
            }

            NetworkDeviceThumbnail thumbnail = sender as NetworkDeviceThumbnail;

            // A Click that does not carry MouseEventArgs is traced and ignored. It changes neither
            // the selection nor the double-click state.
            if (!(e is MouseEventArgs))
            {
                Debugging.TRACE_EVENT(
                    TraceEventType.Error,
                    (int)TraceEventType.Error,
                    className + strProcedure + ": "
                    + "(e is MouseEventArgs) == false");
                return;
            }

            MouseEventArgs mouseArgs = e as MouseEventArgs;

            // Finds the clicked thumbnail by reference. Its position becomes the selected device
            // index, which goes through setSelectedDeviceIndex.
            for (int i = 0; i < this.PanelThumbnailLayoutMain.Controls.Count; i++)
            {
                if (!(this.PanelThumbnailLayoutMain.Controls[i] is NetworkDeviceThumbnail))
                {
                    Debugging.TRACE_EVENT(
                        TraceEventType.Error,
                        (int)TraceEventType.Error,
                        className + strProcedure + ": "
                        + "Invalid control type in FlowLayoutPanelMain.Controls!");
                    continue;
                }

                if (this.PanelThumbnailLayoutMain.Controls[i] == thumbnail)
                {
                    this.SelectedNetworkDeviceIndex = i;
                    break;
                }
            }

            // Selection is updated first, so a menu shown on right click acts on the thumbnail
            // just clicked.
            if (mouseArgs.Button == MouseButtons.Right)
            {
                if (thumbnail.ContextMenuStrip != null)
                {
                    thumbnail.ContextMenuStrip.Show();
                }
            }

            if (mouseArgs.Button == MouseButtons.Left)
            {
                // Example: ticks are 100 ns, so a gap of 4,000,000 ticks is 400 ms. With a 500 ms
                // DoubleClickTime, a second left click on the same thumbnail counts as a double
                // click.
                TimeSpan timeSpan = new TimeSpan(DateTime.Now.Ticks - this.lastClickTicks);

                // This is a second path to thumbnail_DoubleClick besides the DoubleClick event
                // subscribed in AddThumbnail. Both paths end in the same handler.
                if (this.lastThumbnail == thumbnail
                    && timeSpan.TotalMilliseconds < SystemInformation.DoubleClickTime)
                {
                    this.thumbnail_DoubleClick(sender, e);
                }
                this.Focus();
            }
            // Recorded for every button. So a right click followed quickly by a left click on the
            // same thumbnail also meets the double-click test above.
            this.lastThumbnail = thumbnail;
            this.lastClickTicks = DateTime.Now.Ticks;
        }

        /// <summary>
        /// <para>
        /// <b>thumbnail_DoubleClick</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// <i>sender</i> - object sender of the event.
        /// </para>
        /// <para>
        /// <i>e</i> - the EventArgs of the event.
        /// </para>
        /// </summary>
        private void thumbnail_DoubleClick(object sender, EventArgs e)
        {
            string strProcedure = "::thumbnail_DoubleClick";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // Acts on SelectedNetworkDevice, not on the sender, so it relies on the preceding
            // click having selected the thumbnail. A device that is missing or not in the
            // NotConnected state is left alone.
            if (this.SelectedNetworkDevice == null || !this.SelectedNetworkDevice.NotConnected)
            {
                return;
            }

            this.SetConnectState();
        }

        /// <summary>
        /// <para>
        /// <b>thumbnail_MouseDown</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// <i>sender</i> - object sender of the event.
        /// </para>
        /// <para>
        /// <i>e</i> - the MouseEventArgs of the event.
        /// </para>
        /// </summary>
        private void thumbnail_MouseDown(object sender, MouseEventArgs e)
        {
            string strProcedure = "::thumbnail_MouseDown";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            if (!(sender is NetworkDeviceThumbnail))
            {
                Debugging.TRACE_EVENT(
                    TraceEventType.Warning,
                    (int)TraceEventType.Warning,
                    className + strProcedure);
                return;
            }

            // Right mouse down selects the thumbnail before its context menu opens and hides its
            // tooltip. Other buttons do nothing here and are handled in thumbnail_Click.
            if (e.Button == MouseButtons.Right)
            {
                this.SelectedNetworkDeviceIndex = this.PanelThumbnailLayoutMain.Controls.IndexOf(sender as NetworkDeviceThumbnail);
                (this.PanelThumbnailLayoutMain.Controls[SelectedNetworkDeviceIndex] as NetworkDeviceThumbnail).HideToolTip();
                return;
            }
        }

        #endregion Private Methods
    }
}

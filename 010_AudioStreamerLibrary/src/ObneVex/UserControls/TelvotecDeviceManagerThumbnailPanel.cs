/*
 * Shows each discovered or saved network device as a thumbnail in a scrollable panel, and builds a
 * TelvotecDevice for each entry. Devices arrive from discovery responses, from the add-device
 * dialog, or from the saved setting list, and each path ends in the base AddDevice. The base class
 * then calls AddThumbnail to build the visible tile. Selection goes through the
 * SelectedNetworkDeviceIndex override, so the progress handler is always attached to the currently
 * selected device only. The constructor sets the discovery object and turns off multicast groups
 * before any device is loaded.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary.Protocol;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Properties;
using CommonLibrary.UserControls;

using ObneVex.Devices;
using ObneVex.Forms;

namespace ObneVex.UserControls {
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TelvotecDeviceManagerThumbnailPanel : NetworkDeviceManagerThumbnailPanel {

        #region Misc Data Members

        /// <summary>
        /// Used as the prefix of every trace message and as the control's Name.
        /// </summary>
        private const string className = "TelvotecDeviceManagerThumbnailPanel";
        private System.ComponentModel.IContainer components = null;

        #endregion Misc Data Members

        #region Public Properties

        /// <summary>
        /// Hidden from the designer and property grid; the setter goes through
        /// setSelectedDeviceIndex so the progress subscription moves along with the selection.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override int SelectedNetworkDeviceIndex {
            get { return base.SelectedNetworkDeviceIndex; }
            set { setSelectedDeviceIndex(value); }
        }

        /// <summary>
        /// Null when nothing is selected or when the selected device is not a TelvotecDevice,
        /// because of the as cast.
        /// </summary>
        public TelvotecDevice SelectedTelvotec {
            get { return SelectedNetworkDevice as TelvotecDevice; }
        }

        #endregion Public Properties

        #region Constructors And Destructor

        public TelvotecDeviceManagerThumbnailPanel() {
            String methodName = "::TelvotecDeviceManagerThumbnailPanel";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Designer setup runs before initializeProperties, so Discovery is assigned on a fully
            // built control.
            InitializeComponent();
            initializeProperties();

        } //TelvotecDeviceManagerThumbnailPanel

        #endregion Constructors And Destructor

        #region Public Methods

        /// <summary>
        /// Picks the TelvotecDevice constructor that matches the runtime type of the response. The
        /// generic DiscoveryResponse test comes last, so a response of one of the three specific
        /// types reaches its own constructor even if that type also derives from DiscoveryResponse.
        /// Any other type throws NotSupportedException and adds nothing.
        /// </summary>
        protected override void AddDevice(IDiscoveryResponse discoveryResponse) {
            String methodName = "::AddDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            TelvotecDevice networkDevice;

            if (discoveryResponse is RouterLibrary.MikroTikProtocol.MikroTikDiscoveryResponse) {

                networkDevice = new TelvotecDevice((RouterLibrary.MikroTikProtocol.MikroTikDiscoveryResponse)discoveryResponse);

            } else if (discoveryResponse is AudioStreamerLibrary.IxleniaProtocol.IxleniaDiscoveryResponse) {

                networkDevice = new TelvotecDevice((AudioStreamerLibrary.IxleniaProtocol.IxleniaDiscoveryResponse)discoveryResponse);

            } else if (discoveryResponse is VideoStreamerLibrary.AxisProtocol.AxisDiscoveryResponse) {

                networkDevice = new TelvotecDevice((VideoStreamerLibrary.AxisProtocol.AxisDiscoveryResponse)discoveryResponse);

            } else if (discoveryResponse is DiscoveryResponse) {

                networkDevice = new TelvotecDevice((DiscoveryResponse)discoveryResponse);

            } else {
                throw new NotSupportedException("Unknown broadcast response");
            }

            base.AddDevice(networkDevice);
        }

        protected override void AddThumbnail(INetworkDevice networkDevice) {
            String methodName = "::AddThumbnail";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Only TelvotecDevice is accepted because the thumbnail binds to its Telvotec
            // property.
            if (!(networkDevice is TelvotecDevice)) {
                throw new NotSupportedException(className + methodName + ": (networkDevice is TelvotecDevice) == false");
            }

            // networkDevice is TelvotecDevice
            TelvotecDevice networkDeviceTelvotec = networkDevice as TelvotecDevice;

            // The thumbnail fills its cell and sizes itself to its content.
            TelvotecThumbnail thumbnail = new TelvotecThumbnail();
            thumbnail.Telvotec = networkDeviceTelvotec;
            thumbnail.Dock = DockStyle.Fill;
            thumbnail.AutoSize = true;

            // setup thumbnail events
            thumbnail.Click += ThumbnailClickHandler;
            // These handlers belong to the base panel, so clicks, double-clicks and presses on a
            // tile are handled the same way as on any other thumbnail.
            thumbnail.DoubleClick += ThumbnailDoubleClickHandler;
            thumbnail.MouseDown += ThumbnailMouseDownHandler;

            // setup VideoPanelUserControl events
            thumbnail.VideoPanelUserControlOnError += NetworkControlDeviceCommunicationTimeoutEventHandler;

            // setup a new context menu strip with the networkDevice
            ContextMenuStrip contextMenuStrip = GetNewDeviceContextMenuStrip();

            // The second item of each new menu is enabled only for a device that reports
            // IsConfigurable; the other items keep the state that GetNewDeviceContextMenuStrip
            // gives them.
            contextMenuStrip.Items[1].Enabled = networkDeviceTelvotec.IsConfigurable;

            thumbnail.ContextMenuStrip = contextMenuStrip;

            AddControl(thumbnail);

        } //AddThumbnail

        /// <summary>
        /// A dialog result other than OK leaves the list and the selection unchanged.
        /// </summary>
        protected override void AddNewDevice() {
            String methodName = "::AddNewDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            FormAddNewTelvotecDevice formAddNewDevice = new FormAddNewTelvotecDevice();
            DialogResult dialogResult = formAddNewDevice.ShowDialog();

            // check if the user successfully added the device
            if (dialogResult != DialogResult.OK)
                return;

            // the user review the input and closed properly

            AddDevice(formAddNewDevice.NetworkDevice);

            // select newest device, always at the end of the list
            SelectedNetworkDeviceIndex = NetworkDeviceCount - 1;

            // ここが無いと、新しいデバイスが追加されても表示されない
            PerformLayout();

            // Runs after the layout pass, so the freshly selected last tile has a position to
            // scroll to.
            AutoScrollBottom();
        } //AddNewDevice

        public override void LoadNetworkDeviceList() {
            String methodName = "::LoadNetworkDeviceList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Every exit path, including the early return and the catch, reaches a matching
            // ResumeLayout.
            SuspendLayout();

            ClearLists();

            System.Collections.Specialized.StringCollection stringCollection = Settings.Default.SettingNetworkDeviceList;

            // A missing or empty setting returns with the lists cleared and no device loaded.
            if ((stringCollection == null) || (stringCollection.Count <= 0)) {
                ResumeLayout();
                return;
            }

            try {
                // The index moves inside the body. Each record is one type name followed by the
                // entries that InitializeProperties consumes, and that method returns how many it
                // read. Example: with entries [type, a, b, type, c] and a return of 2, i goes 0 to
                // 1, then 3, and the next record starts at 3.
                for (int i = 0; i < stringCollection.Count; ) {

                    // Enum.Parse throws on a name that is not a TelvotecDeviceTypes member; the
                    // catch below then stops loading, keeping only the devices added before the
                    // bad entry.
                    TelvotecDeviceTypes type = (TelvotecDeviceTypes)Enum.Parse(typeof(TelvotecDeviceTypes), stringCollection[i++]);

                    TelvotecDevice networkDevice = new TelvotecDevice(type);

                    i += networkDevice.InitializeProperties(stringCollection, i);

                    AddDevice(networkDevice);
                }

                // An existing non-negative selection is kept; only a negative index is moved to
                // the first device.
                if (NetworkDeviceCount > 0) {
                    // select first device
                    if (SelectedNetworkDeviceIndex < 0) {
                        SelectedNetworkDeviceIndex = 0;
                    }
                }
                else {
                    // no more devices
                    SelectedNetworkDeviceIndex = -1;
                }
            }
            catch (Exception ex) {
                // The error is only traced, not rethrown, so loading ends quietly and layout
                // resumes below.
                Debugging.TRACE_EVENT(TraceEventType.Error, 2,
                    className + methodName + ": " + ex.ToString());
            }

            ResumeLayout();
        } //LoadNetworkDeviceList

        #endregion Public Methods

        #region Private Methods

        private void initializeProperties() {
            String methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            Discovery = new TelvotecDeviceDiscovery();
            MulticastGroupSupported = false;
        }

        /// <summary>
        /// Setting the current index again returns at once, leaving the subscription as it is.
        /// </summary>
        private void setSelectedDeviceIndex(int value) {
            String methodName = "::setSelectedDeviceIndex";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (base.SelectedNetworkDeviceIndex == value)
                return;

            // Detach the progress handler from the old device before the index changes, because
            // SelectedTelvotec reads the new index once the base is updated.
            if (SelectedTelvotec != null) {
                SelectedTelvotec.ProgressChangedEvent -= ProgressChangedHandler;
            }

            base.SelectedNetworkDeviceIndex = value;

            // After an index of -1, or when the new device is not a TelvotecDevice, no handler is
            // attached.
            if (SelectedTelvotec != null) {
                SelectedTelvotec.ProgressChangedEvent += ProgressChangedHandler;
            }
        }

        #endregion Private Methods

        #region Dispose

        protected override void Dispose(bool disposing) {
            // the IContainer interface is the parent of IDisposable and derived by the Container class.
            // A container object contains and manages the lifetime of one or more components.

            if (disposing && (components != null)) {
                // Frees the designer container before the base releases the control itself.
                components.Dispose();
            }

            base.Dispose(disposing); // Pass true to dispose managed resources.

        } //Dispose

        #endregion Dispose

        #region System.Windows.Forms.UserControl

        /// <summary>
        /// Designer setup; the control's Name comes from className.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // TelvotecDeviceManagerThumbnailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(245, 627);
            this.ResumeLayout(false);

        }

        #endregion System.Windows.Forms.UserControl
    } //TelvotecDeviceManagerThumbnailPanel
}

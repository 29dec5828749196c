/*
 * Manages a list of audio streamer devices that is built from saved application settings instead
 * of network discovery. The devices then come from the settings in LoadNetworkDeviceList and from
 * the add-new dialog. Startup loads the saved list and then raises the discovery-completed
 * handling as if a search had just finished. Assigning RemoteEndPoint searches the list for a
 * device with an equal endpoint and selects it, which lets callers choose a device by address.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.Forms;

using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.UserControls;

namespace AudioStreamerLibrary.UserControls.Network
{
    [ComVisible(false)]
    public class AudioStreamerManagerScheduler : NetworkDeviceManagerUserControl
    {
        /// <summary>
        /// Prefix for trace messages. The constructor also uses it to build its own method name.
        /// </summary>
        private string className = "AudioStreamerManagerScheduler";

        #region Properties

        #region RemoteEndPoint

        /// <summary>
        /// Property for getting and setting the remote TCP endpoint for this client/server.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NetworkDeviceEndPoint RemoteEndPoint
        {
            get { return this.remoteEndPoint; }
            set
            {
                // A value that compares equal to the current one skips the list search, so
                // reassigning the same endpoint does not change the selection.
                if (this.remoteEndPoint != value)
                {
                    this.setRemoteEndPoint(value);
                }
            }
        }

        #endregion

        #endregion

        #region Methods

        public AudioStreamerManagerScheduler()
        {
            string method = "::" + className;
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            InitializeComponent();
            this.initializeProperties();
        }

        #region NetworkDeviceManagerUserControl members

        public override void LoadNetworkDeviceList()
        {
            string method = "::LoadNetworkDeviceList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            try
            {
                // The lists are cleared first so that reloading does not duplicate devices.
                this.ClearLists();

                // Import in the saved item list
                StringCollection networkDeviceList = CommonLibrary.Properties.Settings.Default.SettingNetworkDeviceList;
                // The setting is a flat list of rows. Each device reads its fields starting at
                // currentRow and returns how many rows it used, which moves the cursor. For
                // example, with 8 rows and 4 rows per device, the cursor goes 0, 4, 8 and two
                // devices are added.
                int currentRow = 0;
                while (currentRow < networkDeviceList.Count)
                {
                    IxleniaStreamingDevice device = new IxleniaStreamingDevice();
                    currentRow += device.InitializeProperties(networkDeviceList, currentRow);
                    this.AddDevice(device);
                }
            }
            catch (Exception ex)
            {
                // Devices added before the failure stay in the list. The error is only traced.
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TRACE_LEVEL_ERROR, className + method + ": " + ex.ToString());
            }
        }

        protected override void HandleNetworkDevicePropertyChangedEvent(int deviceIndex)
        {
            string method = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // The base handling runs first. This override only adds a trace when the list is
            // missing or the index is larger than the device count.
            base.HandleNetworkDevicePropertyChangedEvent(deviceIndex);

            if (this.NetworkDeviceList == null || deviceIndex > this.NetworkDeviceCount)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TRACE_LEVEL_ERROR, className + method);
            }
        }

        protected override void AddNewDevice()
        {
            string method = "::AddNewDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            FormAddNewAudioStreamer formAddNewDevice = new FormAddNewAudioStreamer();
            // The modal dialog must return OK. Closing it any other way adds nothing.
            DialogResult result = formAddNewDevice.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }

            this.AddDevice(formAddNewDevice.NetworkDevice);
        }

        protected override void OnNetworkDeviceManagerStateChanged()
        {
            string method = "::OnNetworkDeviceManagerStateChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // Without a selected device, no state is derived.
            if (this.SelectedNetworkDeviceIndex < 0 || this.SelectedNetworkDevice == null)
            {
                return;
            }

            NetworkDeviceManagerStateType state = NetworkDeviceManagerStateType.Connected;
            if (this.SelectedNetworkDevice.ConnectionState != ConnectionStateType.Connected)
            {
                state = NetworkDeviceManagerStateType.Not_Connected;
            }
            // Underscores become spaces, so Not_Connected reads "Not Connected".
            string stateDescription = state.ToString().Replace('_', ' ');

            switch (this.State)
            {
                case NetworkDeviceManagerStateType.Waiting_For_Port:
                    break;
                case NetworkDeviceManagerStateType.Searching:
                    break;
                case NetworkDeviceManagerStateType.Not_Connected:
                    break;
                case NetworkDeviceManagerStateType.Connecting:
                    break;
                case NetworkDeviceManagerStateType.Connected:
                    break;
                case NetworkDeviceManagerStateType.Power_Off:
                    break;

            }
        }

        #endregion

        #region IAudioStreamerManagerSchedulerDevice Members

        public override void Startup()
        {
            string method = "::Startup";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            try
            {
                this.LoadNetworkDeviceList();
                // The arguments carry a null result, no error and no cancellation. The completion
                // handling therefore sees a successful search over the list loaded from settings.
                this.OnDiscoveryCompleted(this, new RunWorkerCompletedEventArgs(null, null, false));
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TRACE_LEVEL_ERROR, className + method + ": " + ex.ToString());
            }
        }

        #endregion

        #region Private Members

        private void initializeProperties()
        {
            string method = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            this.Discovery = null;
            this.remoteEndPoint = null;
            // No discovery object is set and startup discovery is Never, so the devices come from
            // LoadNetworkDeviceList and AddNewDevice.
            this.StartupDiscoveryOption = StartupDiscoveryOptionsType.Never;
        }

        private void setRemoteEndPoint(NetworkDeviceEndPoint value)
        {
            string method = "::setRemoteEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_LEVEL_METHOD, className + method);

            // The endpoint is stored even if no device matches. In that case the selection stays
            // unchanged and only a warning is traced.
            this.remoteEndPoint = value;

            for (int index = 0; index < NetworkDeviceList.Count; index++)
            {
                // Devices that are not IAudioStreamerDevice are skipped, and the first equal
                // endpoint wins.
                IAudioStreamerDevice device = this.NetworkDeviceList[index] as IAudioStreamerDevice;
                if (device != null && device.RemoteEndPoint.Equals(this.remoteEndPoint))
                {
                    this.SelectedNetworkDeviceIndex = index;
                    return;
                }
            }

            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TRACE_LEVEL_WARN, className + method + ": could not find IP address in network device list.");
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(288, 43);
            // 
            // AudioStreamerManagerScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "AudioStreamerManagerScheduler";
            this.Size = new System.Drawing.Size(288, 43);
            this.Controls.SetChildIndex(this.PanelMain, 0);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

        #endregion

        #region Member Variables

        /// <summary>
        /// Last endpoint requested through RemoteEndPoint, whether or not a device with it was
        /// found.
        /// </summary>
        private NetworkDeviceEndPoint remoteEndPoint;

        #endregion
    }
}

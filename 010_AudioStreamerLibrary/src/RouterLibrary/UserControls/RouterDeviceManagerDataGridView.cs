/*
 * A Windows Forms grid control, built on the shared network-device grid, that uses MikroTik
 * discovery to fill its device list. The constructor first creates the component container, then
 * creates a MikroTikDeviceDiscovery and has it load its option settings. AddDevice overrides the
 * base hook. For each accepted discovery reply it builds a MikroTikRouterDevice, copies the
 * reply's MAC, IP, name and description, subscribes to the device's events, and appends the device
 * to NetworkDeviceList.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Linq;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;
using RouterLibrary.Devices;

namespace RouterLibrary.UserControls
{
    /// <summary>
    /// Router device datagridview and inherited Network Device datagrid.   
    /// Wraps all in Refresh and Autorefresh
    /// </summary>
    /// <remarks>
    /// almost all of this could be moved to the base class
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RouterDeviceManagerDataGridView : CommonLibrary.UserControls.NetworkDeviceManagerDataGridView
    {
        #region -- data fields --
        /// <summary>
        /// An instance field used only to prefix trace messages.
        /// </summary>
        private string className = "RouterDeviceManagerDataGridView";
        #endregion

        #region -- constructors --
        public RouterDeviceManagerDataGridView()
        {
            string methodName = "::" + className;
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)CommonLibrary.Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );
            
            // InitializeComponent creates the components container that Dispose later releases.
            // initializeProperties then sets up discovery.
            InitializeComponent();
            initializeProperties();
        }
        #endregion

        #region -- helper methods --
        /// <summary>
        /// Given a response from discovery, create a device (e.g. router) and fill in some common values
        /// </summary>
        /// <param name="discoveryResponse"></param>
        /// <returns></returns>
        protected override void AddDevice(IDiscoveryResponse discoveryResponse)
        {
            string methodName = "::AddDevice";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)CommonLibrary.Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );

            // Both accepted reply types produce the same MikroTikRouterDevice. The type checks
            // only decide whether the reply is accepted at all.
            MikroTikRouterDevice networkDevice;
            // if this is a mikrotik device
            if (discoveryResponse is MikroTikProtocol.MikroTikDiscoveryResponse)
            {
                networkDevice = new MikroTikRouterDevice();
            }
            else if (discoveryResponse is CommonLibrary.Protocol.DiscoveryResponse)
            {
                networkDevice = new MikroTikRouterDevice();
            }
            else
            {
                // Any other IDiscoveryResponse implementation throws here, before a device is
                // created or the list is touched.
                throw new NotSupportedException("Unknown broadcast response");
            }
            // the generic
            networkDevice.MacAddress = discoveryResponse.MacAddress;
            // These four values are copied from the reply as they are. The name fallback below is
            // applied only after event subscription.
            networkDevice.RemoteIpAddress = discoveryResponse.IpAddress;
            networkDevice.DeviceName = discoveryResponse.DeviceName;
            networkDevice.DeviceDescription = discoveryResponse.DeviceDescription ;
            // attach to its events
            OnSubscribeNetworkDeviceEvents(networkDevice);

            // setup a default for the configuration
            if (networkDevice.DeviceName == null || networkDevice.DeviceName == string.Empty)
            {
                networkDevice.DeviceName = networkDevice.RemoteIpAddress;
            }
            // The device is added to the list only after its events are wired and its name is
            // defaulted.
            NetworkDeviceList.Add(networkDevice);
        }
        /// <summary>
        /// Create the objects
        /// </summary>
        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)CommonLibrary.Debugging.DebugLevel.CodeFlow1,
                className + methodName
                );

            // The discovery object is replaced on every construction, and LoadOptionSettings runs
            // straight after, before any discovery can use it.
            Discovery = new MikroTikDeviceDiscovery();
            Discovery.LoadOptionSettings();
        }
        #endregion

        #region -- UI event handlers --
        protected override void Dispose(bool disposing)
        {
            // components is set by InitializeComponent, and the null check covers the case where
            // construction did not reach it. With disposing false, managed parts are left alone,
            // but base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This only creates the container and sets font-based auto scaling; no child controls are
        /// added here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;            
        }

        /// <summary>
        /// The container disposed in Dispose and created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
    }
}

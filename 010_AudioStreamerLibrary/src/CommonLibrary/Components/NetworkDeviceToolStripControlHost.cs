/*
 * A tool strip host that shows one label and binds itself to a network device. Setting
 * NetworkDevice detaches the property-changed handler from the old device and attaches it to the
 * new one. It then passes the device to each nested control that implements the network-device
 * user control interface, and enables the host only while the device reports Connected. Device
 * events raised off the UI thread are posted back with BeginInvoke before the enabled state is
 * rechecked. Close walks the same control tree and then detaches the handler.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;

using CommonLibrary.Devices;
using CommonLibrary.UserControls;

using IUserControlNetworkDevice = CommonLibrary.UserControls.INetworkDeviceUserControl;

namespace CommonLibrary.Components
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceToolStripControlHost : ToolStripControlHostBase, IUserControlNetworkDevice
    {
        /// <summary>
        /// Prefixed to every trace message; also assigned as the initial Text in
        /// InitializeComponent.
        /// </summary>
        const string className = "NetworkDeviceToolStripControlHost";
        /// <summary>
        /// Shared by the DefaultValue attribute, ResetText and ShouldSerializeText, so the
        /// designer's notion of "default" stays consistent.
        /// </summary>
        const string DEFAULT_TEXT = "";

        #region Base Layer (without text)
        #region Private declarations
        private System.ComponentModel.IContainer components;
        private Label labelName;
        /// <summary>
        /// One delegate instance is kept so the same reference is used for +=, -= and BeginInvoke;
        /// a fresh delegate per call would still detach correctly, but holding one avoids repeated
        /// allocation.
        /// </summary>
        private DevicePropertyChangedHandler devicePropertyChangedHandler;
        private INetworkDevice networkDevice;
        #endregion
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The closing Text assignment goes through the overridden setter, so setText runs and the
        /// label ends up showing className instead of "Name:"; labelName must already exist at that
        /// point.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelName = new System.Windows.Forms.Label();
            
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Anchor = AnchorStyles.None;
            this.labelName.Padding = new Padding(0);
            this.labelName.Margin = new Padding(0);            
            this.labelName.Name = "labelName";            
            this.labelName.Text = "Name:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.FlowLayoutPanelControl.BackColor = System.Drawing.Color.Transparent;
            this.FlowLayoutPanelControl.Controls.Add(this.labelName);
            this.Text = className;
        }
        #endregion

        #region Public Properties
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public INetworkDevice NetworkDevice 
        { 
            get 
            { 
                return networkDevice; 
            } 
            set 
            {
                // Reassigning the current device is a no-op, so the handler is not attached twice
                // and the child controls are not re-walked.
                if (networkDevice != value)
                {
                    setNetworkDevice(value); 
                }
            } 
        }

        #region Device Specific

        [Category("Values")]
        [DefaultValue(DEFAULT_TEXT)]
        [Description("Sets the labelName text")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Same guard as NetworkDevice: setText runs only when the text actually changes.
                if (base.Text != value)
                {
                    setText(value);
                }
            }
        }
        #endregion
        #endregion

        #region Construction
        public NetworkDeviceToolStripControlHost()
        {
            const string methodName = "::NetworkDeviceToolStripControlHost";
            
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);
                        
            InitializeComponent();
            // Starts disabled because no device is bound yet; OnNetworkDevicePropertyChanged will
            // enable it once a connected device is set.
            Disable();

            // Created after InitializeComponent; no device can be assigned before the constructor
            // returns, so the handler is ready before any subscription.
            devicePropertyChangedHandler = new DevicePropertyChangedHandler(handleDevicePropertyChangedEvent);
        }

        public virtual void Close()
        {
            const string methodName = "::Close";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);

            foreach (Control control in this.Controls)
            {
                close(control);
            }

            // Only detaches the event; the networkDevice reference is kept, so a later
            // setNetworkDevice still unsubscribes it harmlessly.
            OnUnsubscribeDeviceEvents(NetworkDevice);
        }

        protected virtual void OnNetworkDeviceChanged()
        {
            const string methodName = "::OnNetworkDeviceChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);
           
            foreach (Control control in this.Controls)
            {
                initializeControlData(control);
            }

            // After children receive the new device, the host's own enabled state is recomputed
            // from it.
            OnNetworkDevicePropertyChanged();
        }

        protected virtual void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);
                        
            // For example, a device in any state other than Connected, or a null device after
            // clearing the property, leaves the host disabled.
            if (NetworkDevice == null || NetworkDevice.ConnectionState != ConnectionStateType.Connected)
            {
                Disable();
                return;
            }

            Enable();
        }

        protected virtual void OnSubscribeNetworkDeviceEvents(INetworkDevice value)
        {
            const string methodName = "::OnSubscribeNetworkDeviceEvents";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);
  
            // Null-tolerant so that clearing the device, or unbinding when none was set, needs no
            // special case.
            if (value != null)
            {
                value.DevicePropertyChangedEvent += devicePropertyChangedHandler;
            }
        }

        protected virtual void OnUnsubscribeDeviceEvents(INetworkDevice value)
        {
            const string methodName = "::OnUnsubscribeNetworkDeviceEvents";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);

            if (value != null)
            {
                value.DevicePropertyChangedEvent -= devicePropertyChangedHandler;
            }
        }
        #endregion

        #region Implementation
        #region Setters
        private void setText(string value)
        {
            const string methodName = "::setText";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);

            // Set base text
            base.Text = value;

            // Set labels
            this.labelName.Text = value;
        }
        #endregion

        #region Helpers
        private void initializeControlData(Control control)
        {
            const string methodName = "::initializeControlData";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);

            // Recursion stops at the first control implementing the interface; its own children
            // are not visited here, so that control must forward the device itself.
            if (control is IUserControlNetworkDevice)
            {
                ((IUserControlNetworkDevice)control).NetworkDevice = NetworkDevice;
            }
            else
            {
                foreach (Control childControl in control.Controls)
                {
                    initializeControlData(childControl);
                }
            }
        }

        private void close(Control control)
        {
            const string methodName = "::close";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);

            // Mirrors initializeControlData: only the outermost device-aware controls on each
            // branch are closed.
            if (control is IUserControlNetworkDevice)
            {
                ((IUserControlNetworkDevice)control).Close();
            }
            else
            {
                foreach (Control childControl in control.Controls)
                {
                    close(childControl);
                }
            }
        }
        #endregion
        #endregion

        #region Private Methods
        private void setNetworkDevice(INetworkDevice value)
        {
            const string methodName = "::setNetworkDevice";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);

            // The old device must be unsubscribed before the field is overwritten, otherwise its
            // handler could no longer be removed and its events would keep toggling this host.
            OnUnsubscribeDeviceEvents(networkDevice);
            networkDevice = value;
            OnSubscribeNetworkDeviceEvents(networkDevice);
            // Runs after subscribing, so a property change arriving during propagation still
            // reaches the handler.
            OnNetworkDeviceChanged();
        }
        #endregion

        #region Event Handlers
        private void handleDevicePropertyChangedEvent(object sender, System.EventArgs e)
        {
            const string methodName = "::handleDevicePropertyChangedEvent";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.LogFlagType.NetworkDevice, className + methodName);

            // When called from a device thread, the same handler is queued to the UI thread, where
            // InvokeRequired is false and the state update runs directly.
            if (this.InvokeRequired)
            {
                try
                {                    
                    this.BeginInvoke(devicePropertyChangedHandler, new Object[] { sender, e });
                }
                catch (Exception ex)
                {
                    // Failures from BeginInvoke, for instance when no window handle exists, are
                    // logged and swallowed so the device's event raise is not interrupted.
                    const string exMethodName = ": BeginInvoke Exception: ";

                    Debugging.TRACE_EVENT(TraceEventType.Error, (int)Debugging.LogFlagType.Error, className + methodName + exMethodName + ex.ToString());                    
                }
            }
            else
            {
                OnNetworkDevicePropertyChanged();
            }
        }
        #endregion
        #region Handling Properties Graying Out in the Designer
        /// <summary>
        /// Designer convention: lets the property grid's Reset command restore the empty default.
        /// </summary>
        public void ResetText()
        {
            this.Text = DEFAULT_TEXT;
        }

        /// <summary>
        /// Designer convention: Text is written into generated code only when it differs from the
        /// empty default.
        /// </summary>
        public bool ShouldSerializeText()
        {
            return this.Text != DEFAULT_TEXT;
        }
        #endregion
    }
}

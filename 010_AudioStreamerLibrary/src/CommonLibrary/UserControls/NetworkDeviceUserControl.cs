using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary.Components;
using CommonLibrary.UserControls;
using CommonLibrary.Devices;
using System.Runtime.InteropServices;

namespace CommonLibrary.UserControls
{
    /// <summary>
    /// Provide a user control that supports an network device
    /// </summary>
    [ComVisible(false)]
    public class NetworkDeviceUserControl : BaseUserControl, INetworkDeviceUserControl
    {
        #region Constants
        private const string className = "NetworkDeviceUserControl";
        #endregion

        #region Protected Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initialize the component
        /// </summary>
        /// <returns>
        /// Nothing
        /// </returns></returns>
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Size = new System.Drawing.Size(381, 345);
            // 
            // NetworkDeviceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.PanelMain);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = className;
            this.Size = new System.Drawing.Size(381, 345);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
        #endregion

        #region Public Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <returns>
        /// Nothing
        /// </returns>
        public NetworkDeviceUserControl()
        {
            String methodName = "::NetworkDeviceUserControl";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            InitializeComponent();

            initializeProperties();
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Container of the network device UI items
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// One delegate instance is created per control, so the -= in
        /// OnUnsubscribeNetworkDeviceEvents removes exactly the delegate that += added.
        /// </summary>
        private DevicePropertyChangedHandler devicePropertyChangedHandler;

        /// <summary>
        /// The network device that supports this UI
        /// </summary>
        private INetworkDevice networkDevice;
        #endregion

        #region Public Methods
        /// <summary>
        /// Shut down the device
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns></returns>
        public virtual void Close()
        {
            String methodName = "::Close";
            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // Nested NetworkDeviceUserControls close their own descendants and unsubscribe their
            // own devices. The device reference itself is kept.
            foreach (Control control in this.Controls)
            {
                close(control);
            }

            OnUnsubscribeNetworkDeviceEvents(NetworkDevice);
        }
        #endregion

        #region Protected Event Handlers
        /// <summary>
        /// Update the control when the network device changes
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns></returns>
        protected virtual void OnNetworkDeviceChanged()
        {
            String methodName = "::OnNetworkDeviceChanged";
            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // Children get the device first, then this control enables or disables itself for the
            // new device.
            foreach (Control control in this.Controls)
            {
                initializeControlData(control);
            }

            OnNetworkDevicePropertyChanged();
        }

        /// <summary>
        /// Update the control when the network device changes
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns></returns>
        protected virtual void OnNetworkDevicePropertyChanged()
        {
            String methodName = "::OnNetworkDevicePropertyChanged";
            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The control is disabled unless a device is present and reports Connected.
            if ((NetworkDevice == null) || (NetworkDevice.ConnectionState != ConnectionStateType.Connected))
            {
                Disable();
            }
            else
            {
                Enable();
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initialize the class properties
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns></returns>
        private void initializeProperties()
        {
            String methodName = "::initializeProperties";
            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The handler must exist before any NetworkDevice assignment, because subscribing adds
            // this field to the device event.
            devicePropertyChangedHandler = new DevicePropertyChangedHandler(handleDevicePropertyChangedEvent);
        }

        /// <summary>
        /// Update the control when the network device changes
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns></returns>
        private void initializeControlData(Control control)
        {
            String methodName = "::initializeControlData";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // Recursion stops at the first nested NetworkDeviceUserControl; its own setter passes
            // the device further down.
            if (control is NetworkDeviceUserControl)
            {
                NetworkDeviceUserControl userControl = control as NetworkDeviceUserControl;
                userControl.NetworkDevice = NetworkDevice;
            }
            else
            {
                foreach (Control childControl in control.Controls)
                {
                    initializeControlData(childControl);
                }
            }
        }

        /// <summary>
        /// Close the designated network device user control
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns></returns>
        private void close(Control control)
        {
            String methodName = "::close";
            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            if (control is NetworkDeviceUserControl)
            {
                NetworkDeviceUserControl userControl = control as NetworkDeviceUserControl;
                userControl.Close();
            }
            else
            {
                foreach (Control childControl in control.Controls)
                {
                    close(childControl);
                }
            }
        }

        /// <summary>
        /// Update the network device and related information
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns></returns>
        private void setNetworkDevice(INetworkDevice value)
        {
            String methodName = "::setDevice";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The old device is released before the field is replaced; otherwise it would keep
            // raising events into this control. Either device may be null.
            OnUnsubscribeNetworkDeviceEvents(networkDevice);

            networkDevice = value;

            OnSubscribeNetworkDeviceEvents(networkDevice);

            OnNetworkDeviceChanged();
        }

        /// <summary>
        /// Handles a property change of the network device
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Type EventArgs containing event data.</param>
        /// <returns>
        /// Nothing
        /// </returns></returns>
        private void handleDevicePropertyChangedEvent(Object sender, EventArgs e)
        {
            String methodName = "::handleDevicePropertyChangedEvent";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // Device events may arrive on another thread. BeginInvoke re-enters this handler on
            // the UI thread, where InvokeRequired is false. If BeginInvoke throws, for example
            // when no window handle exists yet, the event is only traced and dropped.
            if (InvokeRequired == true)
            {
                try
                {
                    // #### Tracing ####
                    BeginInvoke(devicePropertyChangedHandler, new Object[] { sender, e });
                }
                catch (Exception exception)
                {
                    String exceptionMessage = ": BeginInvoke Exception: " + exception.ToString();

                    // #### Tracing ####
                    Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.CRITICAL_ERROR, className + methodName + exceptionMessage);
                }
            }
            else
            {
                OnNetworkDevicePropertyChanged();
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the network device that supports this UI
        /// </summary>
        /// <value>
        /// Nothing
        /// </value>
        /// <returns>
        /// Nothing
        /// </returns>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public INetworkDevice NetworkDevice
        {
            get
            {
                return networkDevice;
            }
            set
            {
                // Assigning the device already held does not subscribe twice. Assigning null while
                // already null still disables the control.
                if (networkDevice != value)
                {
                    setNetworkDevice(value);
                }
                else
                {
                    if (networkDevice == null)
                    {
                        Disable();
                    }
                }
            }
        }

        /// <summary>
        /// Subscribe to network device events
        /// </summary>
        /// <param>
        /// value - the network device to be associated with
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected virtual void OnSubscribeNetworkDeviceEvents(INetworkDevice value)
        {
            String methodName = "::OnSubscribeNetworkDeviceEvents";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            if (value != null)
            {
                value.DevicePropertyChangedEvent += devicePropertyChangedHandler;
            }
        }

        /// <summary>
        /// Unsubscribe from network device events
        /// </summary>
        /// <param>
        /// value - the network device to be released
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected virtual void OnUnsubscribeNetworkDeviceEvents(INetworkDevice value)
        {
            String methodName = "::OnUnsubscribeNetworkDeviceEvents";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);
            if (value != null)
            {
                value.DevicePropertyChangedEvent -= devicePropertyChangedHandler;
            }
        }
        #endregion
    }
}

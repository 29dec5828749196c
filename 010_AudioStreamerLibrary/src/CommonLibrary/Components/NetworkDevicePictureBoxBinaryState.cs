/*
 * A PictureBoxBinaryState that follows an INetworkDevice and is enabled only while a device is
 * assigned and its ConnectionState is Connected. Assigning NetworkDevice moves the
 * DevicePropertyChangedEvent subscription from the old device to the new one, then recomputes the
 * enabled state. Device events that arrive off the UI thread are posted back with BeginInvoke
 * before the state is checked. The constructor starts the control disabled and creates the one
 * handler delegate used for every subscribe and unsubscribe. Close detaches from the current
 * device.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary.Devices;
using CommonLibrary.UserControls;

namespace CommonLibrary.Components
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDevicePictureBoxBinaryState : PictureBoxBinaryState, INetworkDeviceUserControl
    {
        #region Constants

        const string className = "NetworkDevicePictureBoxBinaryState";

        #endregion

        #region Fields

        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created once in initializeProperties and used for both += and -=.
        /// </summary>
        DevicePropertyChangedHandler devicePropertyChangedHandler;

        #endregion

        #region Properties

        #region NetworkDevice property

        INetworkDevice networkDevice = null;
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public INetworkDevice NetworkDevice
        {
            get { return networkDevice; }
            set
            {
                // Assigning the device already held does nothing, so the subscription and enabled
                // state are not recomputed.
                if (networkDevice != value)
                {
                    setNetworkDevice( value );
                }
            }
        }

        #endregion

        #endregion

        #region Method

        protected override void Dispose( bool disposing )
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region InitializeComponent method

        /// <summary>
        /// Clears both state images and sets the tooltip texts "True" and "False".
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FalseStateImage = null;
            this.TrueStateImage = null;
            this.TrueStateToolTipText = "True";
            this.FalseStateToolTipText = "False";
        }

        #endregion

        #region Constructors

        public NetworkDevicePictureBoxBinaryState()
            : base()
        {
            string methodName = "::" + "NetworkDevicePictureBoxBinaryState";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            InitializeComponent();
            // Must follow InitializeComponent. It disables the control and creates the handler
            // that any later device assignment subscribes.
            initializeProperties();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Only unsubscribes. The device reference and the enabled state are left as they are.
        /// </summary>
        public virtual void Close()
        {
            string methodName = "::" + "Close";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            OnUnsubscribeNetworkDeviceEvents(NetworkDevice);
        }

        public virtual void Disable()
        {
            string methodName = "::" + "Disable";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            SetEnableState( this, false );
        }

        public virtual void Enable()
        {
            string methodName = "::" + "Enable";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            SetEnableState( this, true );
        }

        #endregion

        #region On Component Events

        #region OnDeviceChanged

        protected virtual void OnNetworkDeviceChanged()
        {
            string methodName = "::" + "OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            OnNetworkDevicePropertyChanged();
        }

        #endregion

        #region OnDevicePropertyChanged

        protected virtual void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::" + "OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            // The null test comes first, so a missing device is never dereferenced; any state
            // other than Connected also disables.
            if (NetworkDevice == null || NetworkDevice.ConnectionState != ConnectionStateType.Connected)
            {
                Disable();
            }
            else
            {
                Enable();
            }
        }

        #endregion

        #endregion

        #region On Device Events

        #region OnSubscribeDeviceEvents

        protected virtual void OnSubscribeNetworkDeviceEvents( INetworkDevice value )
        {
            string methodName = "::" + "OnSubscribeNetworkDeviceEvents";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            if (value != null)
            {
                value.DevicePropertyChangedEvent += devicePropertyChangedHandler;
            }
        }

        #endregion

        #region OnUnsubscribeDeviceEvents

        protected virtual void OnUnsubscribeNetworkDeviceEvents( INetworkDevice value )
        {
            string methodName = "::" + "OnUnsubscribeNetworkDeviceEvents";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            if (value != null)
            {
                value.DevicePropertyChangedEvent -= devicePropertyChangedHandler;
            }
        }

        #endregion

        #endregion

        #region Protected methods

        protected void SetEnableState( Control control, Boolean enabled )
        {
            string methodName = "::" + "SetEnableState";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            // A null control is ignored, and Enabled is written only when it would change.
            if (control != null)
            {
                if (control.Enabled != enabled)
                {
                    control.Enabled = enabled;
                }
            }
        }

        #endregion

        #region On Events

        #region OnMouseClick method

        protected override void OnMouseClick( MouseEventArgs e )
        {
            string methodName = "::" + "OnMouseClick";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            // Clicks with any button other than left, and clicks with no device, return without
            // calling the base, so the state does not change.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (NetworkDevice == null)
            {
                return;
            }
            bool s = State;                   // fake out the complier

            /// This has to be last. It changes the state as a side effect.
            base.OnMouseClick( e );
        }

        #endregion

        #endregion

        #region Private methods

        #region initializeProperties method

        void initializeProperties()
        {
            string methodName = "::" + "initializeProperties";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            Disable();

            devicePropertyChangedHandler = new DevicePropertyChangedHandler( handleDevicePropertyChangedEvent );
        }

        #endregion

        #region setDevice method

        void setNetworkDevice(INetworkDevice value)
        {
            string methodName = "::" + "setNetworkDevice";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            // The old device must be unsubscribed before the field is overwritten; otherwise its
            // reference is lost while it still calls this control. A null value only unsubscribes
            // and leaves the control disabled.
            OnUnsubscribeNetworkDeviceEvents( networkDevice );
            networkDevice = value;
            OnSubscribeNetworkDeviceEvents( value );
            // Runs after the subscription so the enabled state reflects the new device at once.
            OnNetworkDeviceChanged();
        }

        #endregion

        #region EventHandlers

        void handleDevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string methodName = "::" + "handleDevicePropertyChangedEvent";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            // BeginInvoke queues this same method with the same arguments on the UI thread. There
            // InvokeRequired is false, so the second pass reaches OnNetworkDevicePropertyChanged.
            if (InvokeRequired)
            {
                try
                {
                    BeginInvoke( new DevicePropertyChangedHandler( handleDevicePropertyChangedEvent ), new object[] { sender, e } );
                }
                catch (Exception ex)
                {
                    // If BeginInvoke throws, the event is dropped and only traced as an error; the
                    // enabled state stays as it was.
                    string details = ": BeginInvoke Exception: " + ex.ToString();
                    Debugging.TRACE_EVENT( TraceEventType.Error, 2, className + methodName + details );
                }
            }
            else
            {
                OnNetworkDevicePropertyChanged();
            }
        }
        #endregion

        #endregion

        #endregion
    }
}

namespace CommonLibrary.UserControls
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    using CommonLibrary.Components;
    using CommonLibrary.Devices;

    /// <summary>
    /// <para>
    /// <b>LocationDeviceUserControlProperties</b>
    /// </para>
    /// <para>
    /// This control inherits the LocationDeviceUserControl.cs and is responsible for properties 
    /// display unique to a iControl Location Device.
    /// </para>
    /// </summary>
    [ComVisible(false)]
    [DefaultEvent("ControlPropertyModified")]
    public partial class LocationDeviceUserControlProperties : LocationDeviceUserControl
    {
        #region Private Constants

        /// <value>
        /// String representation of the class name
        /// </value>
        private const string className = "LocationDeviceUserControlProperties";

        #endregion Private Constants

        #region Private Fields

        /// <summary>
        /// True while the editor holds values the device does not have. While true,
        /// OnNetworkDevicePropertyChanged leaves the displayed values alone.
        /// </summary>
        private bool propertyModified;

        #endregion Private Fields

        /// <summary>
        /// Default constructor of the class.
        /// </summary>
        public LocationDeviceUserControlProperties() : base()
        {
            string strProcedure = "::LocationDeviceUserControlProperties";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            InitializeComponent();
        }

        #region Public Properties

        /// <summary>
        /// <para>
        /// <b>Heading</b> <see cref="Double"/>
        /// </para>
        /// <para>
        /// Gets and sets the heading displayed in the user interface.
        /// </para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Heading
        {
            get
            {
                return userControlLocationProperties.Heading;
            }
            // Private so only undo and device refresh write the display this way. User edits
            // arrive through the inner control and its ControlPropertyModified event.
            private set
            {
                userControlLocationProperties.Heading = value;
            }
        }

        /// <summary>
        /// <para>
        /// <b>Latitude</b> <see cref="Double"/>
        /// </para>
        /// <para>
        /// Gets and sets the Latitude displayed in the user interface.
        /// </para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Latitude
        {
            get
            {
                return userControlLocationProperties.Latitude;
            }
            private set
            {
                userControlLocationProperties.Latitude = value;
            }
        }

        /// <summary>
        /// <para>
        /// <b>Longitude</b> <see cref="Double"/>
        /// </para>
        /// <para>
        /// Gets and sets the Longitude displayed in the user interface.
        /// </para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Longitude
        {
            get
            {
                return userControlLocationProperties.Longitude;
            }
            private set
            {
                userControlLocationProperties.Longitude = value;
            }
        }

        /// <summary>
        /// <para>
        /// <b>PropertyModified</b> <see cref="Boolean"/>
        /// </para>
        /// <para>
        /// Gets and sets whether a control property has been modified.
        /// </para>
        /// <para>
        /// True = Control property has changed.
        /// False = Control property has not changed.
        /// </para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PropertyModified
        {
            get
            {
                return propertyModified;
            }
            private set
            {
                // Every assignment raises ControlPropertyModified, including one that leaves the
                // flag unchanged.
                setPropertyModified(value);
            }
        }

        #endregion Public Properties

        #region Public Events

        /// <summary>
        /// <para>
        /// ControlPropertyModified
        /// </para>
        /// <para>
        /// Occurs when a property has been changed in the user interface.
        /// </para>
        /// </summary>
        public event EventHandler ControlPropertyModified;

        #endregion Public Events

        #region Public Methods

        /// <summary>
        /// <para>
        /// <b>Close</b> <see cref="void"/>
        /// </para>
        /// </summary>
        public override void Close()
        {
            string strProcedure = "::Close";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // Settings are saved after base Close. They are also saved in OnLeave, so closing
            // after leaving saves twice.
            base.Close();
            userControlLocationProperties.SaveSettings();
        }

        /// <summary>
        /// <para>
        /// <b>ApplyChanges</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Write all device properties back to the device.
        /// </para>
        /// </summary>
        public void ApplyChanges()
        {
            string strProcedure = "::ApplyChanges";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // With no connected device nothing is written and the modified flag stays set, so the
            // user's edits are kept for a later apply.
            if (this.LocationDevice == null
                || this.LocationDevice.ConnectionState != ConnectionStateType.Connected)
            {
                return;
            }

            this.LocationDevice.Heading = this.Heading;
            this.LocationDevice.Latitude = this.Latitude;
            this.LocationDevice.Longitude = this.Longitude;

            // Cleared only after all three values are written, so later device updates refresh the
            // display again.
            PropertyModified = false;
        }

        /// <summary>
        /// <para>
        /// <b>UndoChanges</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Restore all device properties from the device.
        /// </para>
        /// </summary>
        public void UndoChanges()
        {
            string strProcedure = "::UndoChanges";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // Without a connected device, undo does nothing and the edited values stay on screen.
            if (this.LocationDevice == null
                || this.LocationDevice.ConnectionState != ConnectionStateType.Connected)
            {
                return;
            }

            // Assigning these sets the inner control's values. Any event it raises for that lands
            // in userControlLocationProperties_ControlPropertyModified, and the flag is then
            // cleared below.
            this.Heading = this.LocationDevice.Heading;
            this.Latitude = this.LocationDevice.Latitude;
            this.Longitude = this.LocationDevice.Longitude;

            PropertyModified = false;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// <para>
        /// <b>OnNetworkDevicePropertyChanged</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Occurs when a property of the Network Device is changed
        /// </para>
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string strProcedure = "::OnLocationDevicePropertyChanged";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // A disconnected device disables the editor but keeps its current values and modified
            // flag.
            if (this.LocationDevice == null
                || this.LocationDevice.ConnectionState != ConnectionStateType.Connected)
            {                                
                this.Disable();               
                return;
            }

            this.Enable();

            // Unapplied edits win over device updates. Device values are copied in only when
            // nothing is pending.
            if (!PropertyModified)
            {
                this.Heading = this.LocationDevice.Heading;
                this.Latitude = this.LocationDevice.Latitude;
                this.Longitude = this.LocationDevice.Longitude;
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
            // Called after base OnLoad. It is paired with SaveSettings in OnLeave and Close.
            userControlLocationProperties.LoadSettings();
        }

        /// <summary>
        /// <para>
        /// <b>OnLeave</b> <see cref="void"/>
        /// </para>
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            string strProcedure = "::OnLeave";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);
            
            base.OnLeave(e);
            userControlLocationProperties.SaveSettings();
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// <para>
        /// <b>setPropertyModified</b> <see cref="void"/>
        /// </para>
        /// <para>
        /// Occurs when a device property has been modified.
        /// </para>
        /// </summary>
        private void setPropertyModified(bool value)
        {
            string strProcedure = "::setPropertyModified";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            propertyModified = value;

            if (ControlPropertyModified != null)
            {
                // Raised with null event args, so handlers must not dereference e.
                ControlPropertyModified(this, null);
            }
        }

        private void userControlLocationProperties_ControlPropertyModified(
            object sender,
            EventArgs e)
        {
            string strProcedure = "::userControlLocationProperties_ControlPropertyModified";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                (int)TraceEventType.Verbose,
                className + strProcedure);

            // Edits made while disconnected leave the modified flag as it was.
            if (this.LocationDevice == null
                || this.LocationDevice.ConnectionState != ConnectionStateType.Connected)
            {
                return;
            }

            // Exact double comparison. Example: if the device holds 45.1 and the editor shows
            // 45.1, nothing is flagged by this check. Any difference at all, such as 45.1000001,
            // sets the flag.
            if (this.LocationDevice.Latitude != userControlLocationProperties.Latitude
                || this.LocationDevice.Longitude != userControlLocationProperties.Longitude
                || this.LocationDevice.Heading != userControlLocationProperties.Heading)
            {
                PropertyModified = true;
                return;
            }
            // When all three values match the device, the inner control's own flag decides. That
            // flag can still report a change in something other than these values.
            PropertyModified = userControlLocationProperties.PropertyModified;
        }

        #endregion Private Methods
    }
}

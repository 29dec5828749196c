/*
 * Two WinForms user controls attach a spotlight device to the shared network device controls
 * through a Spotlight property that casts the base NetworkDevice. The status control keeps one
 * grid row per enum field, and each row's index equals its enum value. InitializeDataGridView
 * builds the rows, and OnNetworkDevicePropertyChanged copies values from a connected device into
 * them through the typed properties. OnDataGridViewStateChanged picks the grid layout and the
 * Connect button state whenever the connection state changes. Laser devices get fewer rows, so the
 * layout code and the update code must branch on IsLaser in the same way.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SpotlightLibrary.UserControls
{
    [ComVisibleAttribute(false)]
    public class SpotlightUserControlStatus : CommonLibrary.UserControls.NetworkDeviceUserControlStatus, ISpotlightUserControl
    {
        /// <summary>
        /// Used as the control's Name and as the prefix of every trace message this control sends.
        /// </summary>
        private const string className = "SpotlightUserControlStatus";

        private System.ComponentModel.IContainer components;

        [Browsable(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public SpotlightLibrary.Devices.MaxaBeamDevice Spotlight
        {
            // The as cast yields null when NetworkDevice is empty or holds another device type;
            // the null checks in the methods below rely on this.
            get { return NetworkDevice as SpotlightLibrary.Devices.MaxaBeamDevice; }
            set { this.NetworkDevice = value; }
        }

        /// <summary>
        /// Void Constructor
        /// </summary>
        public SpotlightUserControlStatus()
        {
            String traceString = "::SpotlightUserControlStatus";
            // If this is the first TRACE_EVENT call in the process, it also runs the Debugging
            // setup, including its test events.
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + traceString);

            InitializeComponent();
            // Turns on the base control's web page link and sets the port it uses; both are base
            // class properties.
            this.WebPageEnabled = true; // Support the Web Page status property
            this.WebPagePort = 8063;
        }

        /// <summary>
        /// Releases the designer container when there is one, then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that only moves and resizes controls inherited from the base control and
        /// names this control. The BeginInit and SuspendLayout calls are paired with EndInit and
        /// ResumeLayout so the changes apply in one layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelNotConnected
            // 
            this.LabelNotConnected.Location = new System.Drawing.Point(173, 200);
            // 
            // LinkLabelWebPage
            // 
            this.LinkLabelWebPage.Size = new System.Drawing.Size(198, 13);
            this.LinkLabelWebPage.Text = "Open Lantronix Configuration Web Page";
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.Size = new System.Drawing.Size(418, 196);
            // 
            // SpotlightUserControlStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        [Browsable(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string Version
        {
            // Each of these properties reads and writes the grid row whose index equals its enum
            // value, here row 3.
            get { return GetDataGridViewRowValue((int)MaxaBeamStatusFieldType.Version); }
            protected set { SetDataGridViewRowValue((int)MaxaBeamStatusFieldType.Version, value); }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string SpotlightState
        {
            get { return GetDataGridViewRowValue((int)MaxaBeamStatusFieldType.Spotlight_State); }
            private set { SetDataGridViewRowValue((int)MaxaBeamStatusFieldType.Spotlight_State, value); }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int StrobePercentage
        {
            // Integer fields are stored in the grid as text (setting 75 stores "75") and are read
            // back through GetDataGridViewRowInt.
            get { return GetDataGridViewRowInt((int)MaxaBeamStatusFieldType.Strobe_Percentage); }
            private set { SetDataGridViewRowValue((int)MaxaBeamStatusFieldType.Strobe_Percentage, value.ToString()); }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int StrobeRate
        {
            get { return GetDataGridViewRowInt((int)MaxaBeamStatusFieldType.Strobe_Rate); }
            private set { SetDataGridViewRowValue((int)MaxaBeamStatusFieldType.Strobe_Rate, value.ToString()); }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string Temperature
        {
            get { return GetDataGridViewRowValue((int)MaxaBeamStatusFieldType.Temperature); }
            private set { SetDataGridViewRowValue((int)MaxaBeamStatusFieldType.Temperature, value); }
        }
        
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int ZoomPosition
        {
            get { return GetDataGridViewRowInt((int)MaxaBeamStatusFieldType.Zoom_Position); }
            private set { SetDataGridViewRowValue((int)MaxaBeamStatusFieldType.Zoom_Position, value.ToString()); }
        }

        /// <summary>
        /// The values are row indices, so their order must match the Rows.Add order in
        /// InitializeDataGridView. Rows 0 to 5 exist in both layouts, while rows 6 to 8 exist only
        /// in the non-laser layout.
        /// </summary>
        private enum MaxaBeamStatusFieldType
        {
            Connection_State = 0,             // Connection state
            IP_Address = 1,             // Network address of the device
            Port = 2,             // Port connection of device
            Version = 3,             // Device version number
            Spotlight_State = 4,
            Temperature = 5,
            Strobe_Percentage = 6,
            Strobe_Rate = 7,
            Zoom_Position = 8
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            String traceString = "::OnNetworkDevicePropertyChanged";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + traceString);

            // The base handling runs before the guard below, so it happens even when nothing is
            // shown.
            base.OnNetworkDevicePropertyChanged();

            // Update the form information to the current conditions
            if (Spotlight == null || this.Parent == null || !this.Parent.Visible ||
                Spotlight.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected)
                return;

            // Values are copied only for a connected device whose parent is visible; otherwise the
            // grid keeps whatever it showed before.
            this.IpAddress = Spotlight.RemoteIpAddress;
            this.Port = Spotlight.RemotePort;
            this.Temperature = Spotlight.Temperature;
            this.Version = Spotlight.DeviceVersion;

            // Non-laser devices fill rows 3 to 8. The laser branch writes only row 4, since the
            // laser layout has no rows 6 to 8.
            if (!Spotlight.IsLaser)
            {
                SpotlightState = Spotlight.SpotlightState.ToString();
                StrobePercentage = Spotlight.StrobePercentage;
                StrobeRate = Spotlight.StrobeRate;
                ZoomPosition = Spotlight.ZoomPosition;
            }
            else
            {
                // For Laser there is no Strobe or Zoom, so Spotlight state indicates the ON/OFF status of the Laser
                if (Spotlight.SpotlightState == 0)
                    SpotlightState = "Off";
                else
                    SpotlightState = "On";
            }
        }

        /// <summary>
        /// Initialize the Information Data Grid View
        /// Note: Need to call old InitializeDataGridView method so that it
        /// calls this extended method
        /// </summary>
        protected override void InitializeDataGridView()
        {
            String traceString = "::InitializeDataGridView";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + traceString);

            // Clearing first makes each call rebuild the grid rather than append to it.
            DataGridViewMain.Rows.Clear();
            // IMPORTANT: Need to maintain the skeleton of the data grid (must
            // contain same number of rows)
            DataGridViewMain.Rows.Add("Connection State", String.Empty);
            DataGridViewMain.Rows.Add("IP Address", String.Empty);
            DataGridViewMain.Rows.Add("Port", String.Empty);
            DataGridViewMain.Rows.Add("Version", String.Empty);

            // The laser layout is used only for a connected laser; with no device, a disconnected
            // device or a spotlight, the nine-row layout is built.
            if (Spotlight == null || Spotlight.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected ||
                !Spotlight.IsLaser)
            {
                DataGridViewMain.Rows.Add("Spotlight State", String.Empty);
                DataGridViewMain.Rows.Add("Temperature", String.Empty);
                DataGridViewMain.Rows.Add("Strobe Percentage", String.Empty);
                DataGridViewMain.Rows.Add("Strobe Rate", String.Empty);
                DataGridViewMain.Rows.Add("Zoom Position", String.Empty);
            }
            else
            {
                // Row 4 keeps the SpotlightState index but is labeled for a laser, and Temperature
                // stays at row 5 to match its enum value.
                DataGridViewMain.Rows.Add("Laser State", String.Empty);    
                DataGridViewMain.Rows.Add("Temperature", String.Empty);
            }

            AutoSizeDataGridViewHeight();
        }

        /// <summary>
        /// Change the font style of the data grid view
        /// </summary>
        protected override void OnDataGridViewStateChanged()
        {
            String traceString = "::OnDataGridViewStateChanged";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + traceString);

            // Connected rebuilds the device-specific rows through this class's
            // InitializeDataGridView, and Not_Connected uses the base layout. Any other state
            // disables the button and empties the grid.
            switch (DataGridViewState)
            {
                case CommonLibrary.UserControls.NetworkDeviceUserControlDataGridView.DataGridViewStateType.Connected:
                    SetControlText(ButtonConnect, "Disconnect");
                    SetControlEnableState(ButtonConnect, true);
                    InitializeDataGridView();
                    break;
                case CommonLibrary.UserControls.NetworkDeviceUserControlDataGridView.DataGridViewStateType.Not_Connected:
                    // While a connection attempt is under way the button reads Disconnect, the
                    // same as in the Connected case.
                    if (NetworkDevice.ConnectionState == CommonLibrary.Devices.ConnectionStateType.Connecting)
                        SetControlText(ButtonConnect, "Disconnect");
                    else
                        SetControlText(ButtonConnect, "Connect");
                    SetControlEnableState(ButtonConnect, true);
                    base.InitializeDataGridView();
                    break;
                default:
                    SetControlEnableState(ButtonConnect, false);
                    DataGridViewMain.Rows.Clear();
                    AutoSizeDataGridViewHeight();
                    break;
            }
        }
    }// END OF SpotlightUserControlStatus

    /// <summary>
    /// The SpotlightUserControlMessageConsole class is an interactive message
    /// console user control for communicating with a Spotlight device. It
    /// interacts with a MaxaBeamDevice using a TcpIpDevice, the Network base
    /// device, and the AbstractDevice device classes.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class SpotlightUserControlMessageConsole : CommonLibrary.UserControls.NetworkControlDeviceUserControlMessageConsole, ISpotlightUserControl
    {
        /// <summary>
        /// Prefix of every trace message this control sends.
        /// </summary>
        private const string className = "SpotlightUserControlMessageConsole";

        private System.ComponentModel.IContainer components;

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public SpotlightLibrary.Devices.MaxaBeamDevice Spotlight
        {
            // Same cast as in the status control: null unless NetworkDevice holds a spotlight
            // device.
            get { return NetworkDevice as SpotlightLibrary.Devices.MaxaBeamDevice; }
            set { NetworkDevice = value; }
        }

        /// <summary>
        /// Void Constructor
        /// </summary>
        public SpotlightUserControlMessageConsole()
        {
            String traceString = "::SpotlightUserControlMessageConsole";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + traceString);

            // InitializeComponent creates the container that Dispose releases; no child components
            // are added to it.
            InitializeComponent();
        }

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
            this.components = new System.ComponentModel.Container();
        }
    }
}

/*
 * Provides a tool strip with a power toggle and a configure button for the router device held by
 * the NetworkDeviceToolStrip base. The constructor builds both items and then disables the strip.
 * OnNetworkDevicePropertyChanged keeps the power image in step with the device and forces it off
 * while no connected router is present. The click handlers flip Router.PowerState or open a modal
 * settings dialog. LoadSettings and SaveSettings keep the strip's location in the application
 * settings.
 */
namespace RouterLibrary.ToolStrips
{
    #region Usings

    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.Components;
    using CommonLibrary.Devices;
    using CommonLibrary.ToolStrips;
    using RouterLibrary.Devices;
    using RouterLibrary.Forms;
    using RouterLibrary.Properties;
    using RouterLibrary.UserControls;

    #endregion Usings

    #region Namespaces
    #endregion Namespaces

    [System.Runtime.InteropServices.ComVisible(false)]
    public class RouterToolStrip : NetworkDeviceToolStrip, IRouterUserControl
    {
        #region Declarations

        private const String className = "RouterToolStrip";

        private System.ComponentModel.IContainer components;
        private ToolStripControlHostPictureBoxBinaryState toolStripButtonPowerToggle;
        private ToolStripButton toolStripButtonConfigure;

        #endregion Declarations

        #region Initialize Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items are added only after they are configured, and the order of the Items.Add calls is
        /// their display order. Layout stays suspended until both items are in.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripButtonPowerToggle = new ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonConfigure = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // toolStripButtonPowerToggle
            // 
            this.toolStripButtonPowerToggle.AutoSize = false;
            this.toolStripButtonPowerToggle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPowerToggle.Image = global::CommonLibrary.Properties.Resources.power_is_on;
            this.toolStripButtonPowerToggle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonPowerToggle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPowerToggle.Name = "toolStripButtonPowerToggle";
            this.toolStripButtonPowerToggle.Size = DefaulButtontSize;
            this.toolStripButtonPowerToggle.Text = "Connect";
            this.toolStripButtonPowerToggle.Click += new System.EventHandler(this.toolStripButtonPowerToggle_Click);
            this.toolStripButtonPowerToggle.FalseStateToolTipText = "Turn Power On";
            this.toolStripButtonPowerToggle.TrueStateToolTipText = "Turn Power Off";
            this.toolStripButtonPowerToggle.TrueStateImage = CommonLibrary.Properties.Resources.power_is_on;
            this.toolStripButtonPowerToggle.FalseStateImage = CommonLibrary.Properties.Resources.power_is_off;
            // 
            // toolStripButtonConfigure
            // 
            this.toolStripButtonConfigure.AutoSize = false;
            this.toolStripButtonConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConfigure.Image = global::CommonLibrary.Properties.Resources.cogs;
            this.toolStripButtonConfigure.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonConfigure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfigure.Name = "toolStripButtonConfigure.";
            this.toolStripButtonConfigure.Size = DefaulButtontSize;
            this.toolStripButtonConfigure.Text = "Configure";
            this.toolStripButtonConfigure.ToolTipText = "Configure";
            this.toolStripButtonConfigure.AutoToolTip = true;
            this.toolStripButtonConfigure.Click += new System.EventHandler(this.toolStripButtonConfigure_Click);
            // 
            // RouterToolStrip
            // 
            this.Items.Add(toolStripButtonPowerToggle);
            this.Items.Add(toolStripButtonConfigure);
            this.Text = "MikroTik";
            this.ResumeLayout(false);
        }
        #endregion Initialize Methods

        #region Properties

        /// <summary>
        /// Hidden keeps the designer from writing this property into generated code. The getter
        /// uses "as", so it returns null both when no device is set and when the device is not a
        /// MikroTikRouterDevice.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MikroTikRouterDevice Router
        {
            get { return NetworkDevice as MikroTikRouterDevice; }
            set { NetworkDevice = value; }
        }
        #endregion Properties

        #region Constructors

        public RouterToolStrip()
        {
            const String functionName = "::RouterToolStrip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            InitializeComponent();
            // Runs after InitializeComponent, so the strip starts disabled with its items already
            // in place.
            initializeProperties();
        }

        #endregion Constructors

        #region Public Methods
        public override void LoadSettings()
        {
            const String functionName = "::LoadSettings: ";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            try
            {
                Point location = Settings.Default.SettingRouterToolStrip;

                // A saved value equal to PointZero is ignored and the current location kept. A
                // failure while reading is traced and swallowed.
                if (location != PointZero)
                {
                    this.Location = location;
                }
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + functionName + ": Error loading settings: " + e.ToString());
            }

        }

        public override void SaveSettings()
        {
            const String functionName = "::SaveSettings: ";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            try
            {
                Settings.Default.SettingRouterToolStrip = this.Location;
                // Stores the location and persists it at once; failures are traced, not rethrown.
                Settings.Default.Save();
            }
            catch (Exception e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + functionName + ": Error saving settings: " + e.ToString());
            }
        }

        #endregion Public Methods
        #region Event Handling

        protected override void OnNetworkDevicePropertyChanged()
        {
            const String functionName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            base.OnNetworkDevicePropertyChanged();

            // Router is null both for a missing device and for a device of another type, so this
            // branch covers both, as well as any state other than Connected.
            if (Router == null || Router.ConnectionState != ConnectionStateType.Connected)
            {
                Disable();
                toolStripButtonPowerToggle.State = false;
                return;
            }
            toolStripButtonPowerToggle.State = Router.PowerState;
        }

        #endregion Event Handling

        #region Private Methods

        private void initializeProperties()
        {
            const String functionName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            Disable();
        }

        #endregion Private Methods
        #region Event Handling

        private void toolStripButtonPowerToggle_Click(object sender, EventArgs e)
        {
            const String functionName = "::toolStripButtonPowerToggle_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            // The toggle's State is not changed here; it is set only in
            // OnNetworkDevicePropertyChanged. This handler needs Router to be non-null.
            Router.PowerState = !Router.PowerState;
        }

        private void toolStripButtonConfigure_Click(object sender, EventArgs e)
        {
            const String functionName = "::toolStripButtonConfigure_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            RouterDeviceDialogConfigure routerDeviceDialogConfigure = new RouterDeviceDialogConfigure();

            routerDeviceDialogConfigure.Router = this.Router;

            // ShowDialog blocks until the dialog closes. The dialog is disposed right after, and
            // its result is not used.
            routerDeviceDialogConfigure.ShowDialog();
            routerDeviceDialogConfigure.Dispose();
            routerDeviceDialogConfigure = null;
        }

        #endregion Event Handling
    }
}

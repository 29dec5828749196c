namespace RouterLibrary.Forms
{
    #region Using Directives
    using System.Diagnostics;
    using System.Windows.Forms;

    using CommonLibrary;
    using RouterLibrary.Devices;
    using CommonLibrary.Devices;
    using CommonLibrary.Forms;
    using CommonLibrary.UserControls;
    using RouterLibrary.UserControls;
    #endregion
    /// <summary>
    /// ComVisible false to hide form from Windows XP TabletPC Edition's ClickOnce .NET Loader.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class RouterDeviceDialogConfigure : CommonLibrary.Forms.NetworkDeviceDialogConfigure, IRouterUserControl
    {
        #region Public Instance Properties
        /// <summary>
        /// Gets or sets the MikroTik router device that the underlying UserControl communicates with.
        /// </summary>
        /// <value>The MikroTik router device that the underlying UserControl communicates with.</value>
        public MikroTikRouterDevice Router
        {
            get
            {
                // Null when no device is set or the device is not a MikroTikRouterDevice.
                return this.NetworkDevice as MikroTikRouterDevice;
            }
            set
            {
                this.NetworkDevice = value;
            }
        }

        /// <summary>
        /// This explicit interface member lets INetworkDeviceUserControl callers close the dialog
        /// itself.
        /// </summary>
        void INetworkDeviceUserControl.Close()
        {
            this.Close();
        }

        /// <summary>
        /// This explicit interface member forwards to the base NetworkDevice property, so both
        /// views share one device.
        /// </summary>
        INetworkDevice INetworkDeviceUserControl.NetworkDevice
        {
            get
            {
                return this.NetworkDevice;
            }
            set
            {
                this.NetworkDevice = value;
            }
        }
        #endregion Public Instance Properties

        #region Constructors and Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RouterDeviceDialogConfigure()
        {
            const string methodName = "::RouterDeviceDialogConfigure";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // InitializeComponent must run first because it creates routerUserControlConfigure,
            // which is handed to the base class next.
            InitializeComponent();

            // Assign base class's ConfigureUserControl property to designer instantiated routerUserControlConfigure.
            this.ConfigureUserControl = this.routerUserControlConfigure;

            // Runs after the ConfigureUserControl assignment, so any layout it changes is applied
            // at once.
            this.PerformLayout();
        }
        #endregion Constructors and Destructor

        #region Dispose
        /// <summary>
        /// Release resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Dispose
        private const string className = "RouterDeviceDialogConfigure";
        private System.ComponentModel.IContainer components;
        private UserControls.RouterUserControlConfigure routerUserControlConfigure;
    }
}

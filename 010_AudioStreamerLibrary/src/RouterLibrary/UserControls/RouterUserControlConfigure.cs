/*
 * Router configuration control that adds a power toggle for the attached unit to the shared
 * network-device configuration page. On each device property change it first runs the base
 * handling, then recomputes the toggle's enabled state and caption from the router's connection,
 * DC flag and power state. A click flips PowerState and recomputes the toggle the same way.
 * ShowProgressDialog picks a progress length and message from which address settings were changed,
 * and it blocks while the change is applied.
 */
namespace RouterLibrary.UserControls
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using CommonLibrary;
    using CommonLibrary.Devices;
    using CommonLibrary.Forms;
    using CommonLibrary.UserControls;
    using RouterLibrary.Devices;
    #endregion

    /// <summary>
    /// ComVisible false to hide form from Windows XP TabletPC Edition's ClickOnce .NET Loader.
    /// </summary>
    [ComVisible(false)]
    public partial class RouterUserControlConfigure : NetworkDeviceUserControlConfigure, IRouterUserControl
    {
        #region Public Instance Properties
        /// <summary>
        /// Gets or sets the MikroTik router device that this UserControl communicates with.
        /// </summary>
        /// <value>The MikroTik router device that this UserControl communicates with.</value>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public MikroTikRouterDevice Router
        {
            get
            {
                // This yields null when no device is set or the device is not a
                // MikroTikRouterDevice; every caller below treats that as no router.
                return this.NetworkDevice as MikroTikRouterDevice;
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
        public RouterUserControlConfigure()
        {
            const string methodName = "::RouterUserControlGeneral";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
            // This description appears in the DHCP wait message built in ShowProgressDialog.
            this.DeviceDescription = "TELVOTEC";
        }
        #endregion Constructors and Destructor

        #region Event Handlers
        protected override void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Base handling runs first, so the button state is computed after the base class has
            // processed the change.
            base.OnNetworkDevicePropertyChanged();

            setButtonTelvotecPowerToggleState();
        }

        /// <summary>
        /// Displays a FormProgress dialog for the duration of updating the device configuration.
        /// </summary>
        protected override void ShowProgressDialog()
        {
            const string methodName = "::ShowProgressDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            string statusMessage = "Applying changes...";
            // Examples: no DHCP change gives 1 with the default message. Switching to DHCP gives 7
            // with a wait message. Leaving DHCP gives 4 when the IP address was also edited, and
            // 15 when it was not.
            int max = 1;

            if (this.DhcpConfigurationModified)
            {
                max = 4;
                if (this.DhcpConfiguration == AddressConfigurationType.DHCP)
                {
                    statusMessage = "Waiting for " + this.DeviceDescription + " to obtain an IP address...";
                    max = 7;
                }
                else if (this.IpAddressModified == false)
                {
                    max = 15;
                }
            }

            FormProgress formProgress = new FormProgress(statusMessage, false, max);
            formProgress.Owner = this.FindForm();
            formProgress.StartPosition = FormStartPosition.Manual;
            // The dialog is placed at the centre of the owning form rather than at a default start
            // position.
            formProgress.Location = GetChildFormCenterLocation(formProgress.Owner, formProgress.Size);

            // The timer is started before ShowDialog, because ShowDialog blocks until the progress
            // form closes. The form is then disposed here, since only this method uses it.
            formProgress.TimerProgressStart();
            formProgress.ShowDialog();

            formProgress.Dispose();
            formProgress = null;
        }
        private void setButtonTelvotecPowerToggleState()
        {
            const string methodName = "::setButtonTelvotecPowerToggleState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The button is usable only for a connected router that is not a DC unit. Otherwise it
            // is disabled and keeps its previous caption.
            if (this.Router == null ||
                this.Router.NotConnected ||
                this.Router.IsDcUnit)
            {
                SetControlEnableState(this.buttonTelvotecPowerToggle, false);
            }
            else
            {
                SetControlEnableState(this.buttonTelvotecPowerToggle, true);
                // The caption names the action a click will perform, so a powered unit offers Off.
                if (this.Router.PowerState)
                {
                    SetControlText(this.buttonTelvotecPowerToggle, "Power TELVOTEC Off");
                }
                else
                {
                    SetControlText(this.buttonTelvotecPowerToggle, "Power TELVOTEC On");
                }
            }
        }
        private void buttonTelvotecPowerToggle_Click(object sender, EventArgs e)
        {
            const string methodName = "::buttonTelvotecPowerToggle_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // These checks repeat those in setButtonTelvotecPowerToggleState, so a click never
            // writes PowerState on a missing, disconnected or DC router.
            if (this.Router == null || this.Router.NotConnected)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName);
                return;
            }

            // DC units are refused with a warning trace, matching the disabled button.
            if (this.Router.IsDcUnit)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName
                    + ": Router.DcUnit == true");
                return;
            }

            // Toggle power state
            this.Router.PowerState = !this.Router.PowerState;

            // Set button state
            this.setButtonTelvotecPowerToggleState();
        }
        #endregion Event Handlers

        #region Instance Fields
        private const string className = "RouterUserControlGeneral";
        #endregion Instance Fields
    }
}

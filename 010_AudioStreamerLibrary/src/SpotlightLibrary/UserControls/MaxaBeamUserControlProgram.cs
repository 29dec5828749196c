/*
 * Gives a powered, connected spotlight a panel of seven buttons that send zoom, store and
 * factory-restore commands to the device. When the device's properties change,
 * OnNetworkDevicePropertyChanged picks Disable or Enable from three conditions: a device is
 * present, its power is on, and its connection state is Connected. Enable turns on the control and
 * its group box, then turns the buttons on or off by power alone. Disable changes only the
 * buttons. Each click handler traces the event and makes one call on Spotlight.
 */
namespace SpotlightLibrary.UserControls
{
    using System;
    using System.Windows.Forms;

    using CommonLibrary;
    using CommonLibrary.Components;
    using CommonLibrary.Devices;
    using CommonLibrary.UserControls;

    using SpotlightLibrary.Devices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class MaxaBeamUserControlProgram : SpotlightUserControl
    {
        public MaxaBeamUserControlProgram()
            : base()
        {
            string methodName = "::MaxaBeamUserControlProgram";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            // InitializeComponent creates the group box and the buttons, so calling Enable or
            // Disable before this line would find those fields null.
            InitializeComponent();
        }

        public override void Enable()
        {
            string methodName = "::Enable";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            // The control and its group box are enabled in both branches below. Only the seven
            // buttons depend on the device.
            SetControlEnableState(this, true);
            SetControlEnableState(this.groupBoxProgram, true);

            // Enable does not check ConnectionState, so a device that is powered but not connected
            // gets active buttons here. Only OnNetworkDevicePropertyChanged adds the connection
            // check.
            if ((Spotlight == null) || (!Spotlight.PowerState))
            {
                SetControlEnableState(this.buttonRestoreFactorySettings, false);
                SetControlEnableState(this.buttonStoreInitialPosition, false);
                SetControlEnableState(this.buttonStoreZoomOutMax, false);
                SetControlEnableState(this.buttonStoreZoomInMaximum, false);
                SetControlEnableState(this.buttonZoomStop, false);
                SetControlEnableState(this.buttonZoomOut, false);
                SetControlEnableState(this.buttonZoomIn, false);
            }
            else
            {
                SetControlEnableState(this.buttonRestoreFactorySettings, true);
                SetControlEnableState(this.buttonStoreInitialPosition, true);
                SetControlEnableState(this.buttonStoreZoomOutMax, true);
                SetControlEnableState(this.buttonStoreZoomInMaximum, true);
                SetControlEnableState(this.buttonZoomStop, true);
                SetControlEnableState(this.buttonZoomOut, true);
                SetControlEnableState(this.buttonZoomIn, true);
            }
        }

        /// <summary>
        /// Leaves the control and its group box as they are, so after Disable the group box can
        /// stay enabled while every button inside it is disabled.
        /// </summary>
        public override void Disable()
        {
            string methodName = "::Disable";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            SetControlEnableState(this.buttonRestoreFactorySettings, false);
            SetControlEnableState(this.buttonStoreInitialPosition, false);
            SetControlEnableState(this.buttonStoreZoomOutMax, false);
            SetControlEnableState(this.buttonStoreZoomInMaximum, false);
            SetControlEnableState(this.buttonZoomStop, false);
            SetControlEnableState(this.buttonZoomOut, false);
            SetControlEnableState(this.buttonZoomIn, false);
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            // The null test comes first, so PowerState and ConnectionState are never read on a
            // null Spotlight. For example, a device that is powered on but whose state is not
            // Connected goes to Disable, and the return skips Enable.
            if ((null == Spotlight) || (!Spotlight.PowerState) || (Spotlight.ConnectionState != ConnectionStateType.Connected))
            {
                Disable();
                return;
            }

            Enable();
        }


        /// <summary>
        /// No click handler checks Spotlight for null. Each relies on its button being disabled
        /// whenever Spotlight is null, which Enable and OnNetworkDevicePropertyChanged both
        /// arrange.
        /// </summary>
        private void buttonZoomIn_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonZoomIn_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            Spotlight.ZoomInOverridingStoredSpotLimit();
        }

        private void buttonZoomOut_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonZoomOut_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            Spotlight.ZoomOutOverridingStoredSpotLimit();
        }

        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonZoomStop_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            Spotlight.ZoomStop_PZS();
        }

        /// <summary>
        /// The three store handlers and the restore handler each send their command on one click.
        /// This control asks for no confirmation first.
        /// </summary>
        private void buttonStoreZoomInMaximum_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonStoreZoomInMaximum_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            Spotlight.StoreZoomInMaximum();
        }

        private void buttonStoreZoomOutMax_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonStoreZoomOutMax_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            Spotlight.StoreZoomOutMaximum();
        }

        private void buttonStoreInitialPosition_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonStoreInitialPosition_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            Spotlight.StoreInitialPosition();
        }

        private void buttonRestoreFactorySettings_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonRestoreFactorySettings_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            Spotlight.RestoreFactorySettings();
        }
    }
}

using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.ToolStrips;

using SpotlightLibrary;

namespace ObneVex.ToolStrips
{
    /// <summary>
    /// A toolstrip used for managing the Telvotec Laser device options.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class TelvotecLaserToolStrip : TelvotecDeviceToolStrip
    {
        /// <summary>
        /// <para>
        /// Initializes a new instance of the TelvotecLaserToolStrip class.
        /// </para>
        /// </summary>
        public TelvotecLaserToolStrip()
        {
            // trace event.
            string methodName = "::TelvotecLaserToolStrip";
            // The class and method names form the trace text, which tells apart identical code
            // paths in the spotlight and laser strips.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // The child controls exist only after this call, so Disable must not come before it.
            InitializeComponent();

            // disable the toolstrip.
            Disable();
        }

        /// <summary>
        /// <para>
        /// Sets the state of the NetworkDeviceToolStrip to Enabled.
        /// </para>
        /// </summary>
        public override void Enable()
        {
            // trace event.
            string methodName = "::Enable";
            // Only the power button is enabled here. The configure button keeps the disabled state
            // it was given in InitializeComponent.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // enable the drop down control(s).
            SetControlEnableState(toolStripButtonPowerToggle, true);

            // set visible state.
            SetControlVisibleState(this, true);
        }

        /// <summary>
        /// <para>
        /// Loads the NetworkDeviceToolStrip options from the global application settings.
        /// </para>
        /// </summary>
        public override void LoadSettings()
        {
            // trace event.
            string methodName = "::LoadSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // load the settings.
            try
            {
                // set the toolstrip location.
                Point p = Properties.Settings.Default.SettingTelvotecLaserToolStripLocation;
                // A saved value equal to PointZero counts as "no saved location". The default
                // position is kept instead of moving the strip to the origin.
                if (p != NetworkDeviceToolStrip.PointZero)
                    Location = p;
            }
            catch (Exception e)
            {
                // trace event.
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)TracingLogCategory.ERROR, className
                    + methodName + ": Error loading settings: " + e.ToString());
            }
        }

        /// <summary>
        /// <para>
        /// Saves the NetworkDeviceToolStrip options as a global application settings.
        /// </para>
        /// </summary>
        public override void SaveSettings()
        {
            // trace event.
            string methodName = "::SaveSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // save the settings.
            try
            {
                // set the toolstrip location.
                Properties.Settings.Default.SettingTelvotecLaserToolStripLocation = Location;

                // save the application setting.
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                // trace event.
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)TracingLogCategory.ERROR, className
                    + methodName + ": Error saving settings: " + e.ToString());
            }
        }
        /// <summary>
        /// <para>
        /// Sets the state of the TelvotecLaserToolStrip when the device connectivity state changes.
        /// </para>
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            // trace event.
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // disable TelvotecLaserToolStrip if TelvotecSpotlight doesn't exist or is not a Laser type or not connected.
            if (Telvotec == null || !Telvotec.SpotlightConnected || !Telvotec.Spotlight.IsLaser)
            {
                // The condition is the reverse of the spotlight strip's: this strip is active only
                // for a connected laser-type spotlight. The two strips therefore never both show
                // controls for one light.
                Disable();
                // The early return skips the sync, so Telvotec.Spotlight is never read when the
                // device is absent or disconnected.
                return;
            }

            // sync TelvotecLaserToolStrip's states with Telvotec's states. 
            // power button state.
            if (toolStripButtonPowerToggle.State != Telvotec.Spotlight.PowerState)
                toolStripButtonPowerToggle.State = Telvotec.Spotlight.PowerState;

            // enable all controls.
            Enable();
        }

        /// <summary>
        /// <para>
        /// Handles the Click event of the toolStripButtonPowerToggle control, toggling the Telvotec Spotlight power state.
        /// </para>
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        void toolStripButtonPowerToggle_Click(object sender, EventArgs e)
        {
            // trace event.
            string methodName = "::toolStripButtonPowerToggle_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);
            // Only the device state is toggled here. The button picks up the new state on the next
            // device property change, when State is compared with PowerState.
            Telvotec.Spotlight.PowerState = !Telvotec.Spotlight.PowerState;
        }

        /// <summary>
        /// Handles the Click event of the toolStripButtonConfigure control, showing the Telvotec Spotlight Configuration dialog.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        void toolStripButtonConfigure_Click(object sender, EventArgs e)
        {
            // trace event.
            string methodName = "::toolStripButtonConfigure_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // The dialog is created for each click and disposed as soon as it closes, so nothing
            // is kept between openings.
            SpotlightLibrary.Forms.SpotlightDeviceDialogConfigure dlg = new SpotlightLibrary.Forms.SpotlightDeviceDialogConfigure();
            {
                dlg.Spotlight = Telvotec.Spotlight;
                dlg.Owner = FindForm();
                dlg.StartPosition = FormStartPosition.Manual;
                // The Manual start position set just above is what makes this Location take
                // effect. The owner is assigned before this line so the centring uses the owning
                // form.
                dlg.Location = GetChildFormCenterLocation(dlg.Owner, dlg.Size);
                // ShowDialog is modal and returns only when the dialog closes. That lets Dispose
                // follow it directly.
                dlg.ShowDialog();
                dlg.Dispose();
                dlg = null;
            }
        }
    }
}

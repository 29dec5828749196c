using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.ToolStrips;

using SpotlightLibrary;
using SpotlightLibrary.Components;
using SpotlightLibrary.Forms;

namespace ObneVex.ToolStrips
{
    /// <summary>
    /// A toolstrip used for managing the Telvotec Spotlight device options.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class TelvotecSpotlightToolStrip : TelvotecDeviceToolStrip
    {
        /// <summary>
        /// Initializes a new instance of the TelvotecSpotlightToolStrip class.
        /// </summary>
        public TelvotecSpotlightToolStrip()
        {
            // trace event.
            string methodName = "::TelvotecSpotlightToolStrip";
            // Each trace is built from className and the method name, so verbose logs show which
            // toolstrip and member ran.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // InitializeComponent must run before Disable, because Disable works on the child
            // controls it creates. Calling them in the other order would act on null fields.
            InitializeComponent();

            // disable the toolstrip.
            Disable();
        }

        /// <summary>
        /// Sets the state of the NetworkDeviceToolStrip to Enabled.
        /// </summary>
        public override void Enable()
        {
            // trace event.
            string methodName = "::Enable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // enable the drop down control(s).
            SetControlEnableState(toolStripButtonPowerToggle, true);
            // Every host is enabled, including the continuous strobe host, even if it is not
            // currently on the toolstrip. Its enabled state then matches the others if it is shown
            // later.
            SetControlEnableState(SpotlightBeamToolStripControlHost, true);
            SetControlEnableState(SpotlightStrobeToolStripControlHost, true);
            SetControlEnableState(SpotlightStrobeDiscreteToolStripControlHost, true);
            SetControlEnableState(SpotlightZoomToolStripControlHost, true);

            // set visible state.
            SetControlVisibleState(this, true);
        }

        /// <summary>
        /// Loads the NetworkDeviceToolStrip options from the global application settings.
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
                Point p = Properties.Settings.Default.SettingTelvotecSpotlightToolStripLocation;
                // PointZero serves as the "never saved" marker. A stored location equal to it is
                // ignored, so a strip that was never placed keeps the position its container gives
                // it instead of jumping to the origin.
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
        /// Saves the NetworkDeviceToolStrip options as a global application settings.
        /// </summary>
        public override void SaveSettings()
        {
            // trace event.
            string methodName = "::SaveSettings: ";
            // The methodName here ends with ": ", and the error text appends another ": ". Error
            // lines therefore show the separator twice.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // save the settings.
            try
            {
                // set the toolstrip location.
                Properties.Settings.Default.SettingTelvotecSpotlightToolStripLocation = Location;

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
        /// Sets the state of the TelvotecSpotlightToolStrip when the device connectivity state changes.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            // trace event.
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);

            // disable TelvotecSpotlightToolStrip if TelvotecLaser type or not connected.
            if (Telvotec == null || !Telvotec.SpotlightConnected || Telvotec.Spotlight.IsLaser)
            {
                // A missing device, a disconnected spotlight and a laser-type spotlight all lead
                // here. A laser is handled by its own toolstrip, so exactly one of the two strips
                // can be active for the same light.
                Disable();
                // Returning here skips the power-state sync, because Telvotec.Spotlight may not be
                // usable when the device is absent or disconnected.
                return;
            }

            // sync TelvotecSpotlightToolStrip's states with Telvotec's states. 
            // power button state.
            if (toolStripButtonPowerToggle.State != Telvotec.Spotlight.PowerState)
                toolStripButtonPowerToggle.State = Telvotec.Spotlight.PowerState;

            // enable all controls.
            Enable();
        }

        /// <summary>
        /// Handles the Click event of the toolStripButtonPowerToggle control, toggling the Telvotec Spotlight power state.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        void toolStripButtonPowerToggle_Click(object sender, EventArgs e)
        {
            // trace event.
            string methodName = "::toolStripButtonPowerToggle_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TracingLogCategory.DEVICE_TOOLSTRIP, className + methodName);
            // Only the device's power state is written here. The button image and tooltip follow
            // when the device reports the change back through OnNetworkDevicePropertyChanged.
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

            // A new dialog is created for each click and disposed once the modal call returns. No
            // dialog state carries over between openings.
            SpotlightDeviceDialogConfigure dlg = new SpotlightDeviceDialogConfigure();
            {
                dlg.Spotlight = Telvotec.Spotlight;
                dlg.Owner = FindForm();
                dlg.StartPosition = FormStartPosition.Manual;
                // A manual start position is required first, or Windows Forms ignores this
                // Location. The owner and size are read only after they are set, so the dialog is
                // centred over the owner.
                dlg.Location = GetChildFormCenterLocation(dlg.Owner, dlg.Size);
                // ShowDialog blocks until the user closes the dialog. Disposing it on the next
                // line is therefore done only after it has closed.
                dlg.ShowDialog();
                dlg.Dispose();
                dlg = null;
            }
        }
    }
}

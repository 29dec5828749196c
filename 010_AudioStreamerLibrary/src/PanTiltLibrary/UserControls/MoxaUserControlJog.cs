/*
 * Jog panel built on the shared property-limits control. The constructor bounds both inputs to the
 * device's jog range. OnNetworkDevicePropertyChanged enables the panel only for a connected
 * controller that has jog data, and copies that data in. ApplyChanges sends the edited pair back
 * through SetJog.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Devices;
using PanTiltLibrary.Devices;

namespace PanTiltLibrary.UserControls
{
    /// <summary>
    /// Jogs the pan/tilt unit: the pan and tilt jog speeds are sent when the changes are applied;
    /// speeds of 0 stop the jog.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MoxaUserControlJog : MoxaUserControlPropertyLimits
    {
        private const string className = "MoxaUserControlJog";

        public MoxaUserControlJog()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::MoxaUserControlJog");
            this.Name = className;
            this.Title = "Jog";
            this.PanMaximum = MoxaDevice.MAXIMUM_MACHINE_JOG;
            this.PanMinimum = MoxaDevice.MINIMUM_MACHINE_JOG;
            this.TiltMaximum = MoxaDevice.MAXIMUM_MACHINE_JOG;
            this.TiltMinimum = MoxaDevice.MINIMUM_MACHINE_JOG;
            // The inputs read 0 until OnNetworkDevicePropertyChanged copies in the device's jog
            // values.
            this.PanValue = 0;
            this.TiltValue = 0;
        }

        /// <summary>
        /// Both speeds go out in one SetJog call even when only one was edited. The decimal-to-int
        /// cast truncates toward zero, so 12.7 becomes 12 and -3.9 becomes -3. The flags are
        /// cleared only after SetJog returns, so if it throws the edits stay pending.
        /// </summary>
        public override void ApplyChanges()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::ApplyChanges");
            if (PanHasBeenModified || TiltHasBeenModified)
            {
                PanTiltController.SetJog((int)PanValue, (int)TiltValue);
                PanHasBeenModified = false;
                TiltHasBeenModified = false;
            }
        }

        /// <summary>
        /// Every device property change overwrites the inputs, so an unapplied edit is replaced by
        /// the device's current jog values.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");
            if (PanTiltController == null || PanTiltController.ConnectionState != ConnectionStateType.Connected
                || PanTiltController.Jog == null)
            {
                Disable();
                return;
            }

            Enable();
            PanValue = PanTiltController.Jog.Pan.Value;
            TiltValue = PanTiltController.Jog.Tilt.Value;
        }
    }
}

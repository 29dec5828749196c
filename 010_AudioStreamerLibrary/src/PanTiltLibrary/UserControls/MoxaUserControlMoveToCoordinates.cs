/*
 * Move-to-coordinates panel on the shared property-limits control, whose inputs show angles with
 * two decimals and angle units. OnNetworkDevicePropertyChanged fills the inputs from the
 * controller's offset coordinates. ApplyChanges sends the edited pair to MoveToCoordinates.
 */
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.Devices;
using PanTiltLibrary.Devices;

namespace PanTiltLibrary.UserControls
{
    /// <summary>
    /// Moves the pan/tilt unit to the pan and tilt angles entered, when the changes are applied.
    /// Until then it shows the unit's present position.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MoxaUserControlMoveToCoordinates : MoxaUserControlPropertyLimits
    {
        private const string className = "MoxaUserControlMoveToCoordinates";

        public MoxaUserControlMoveToCoordinates()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::MoxaUserControlMoveToCoordinates");
            this.Name = className;
            this.Title = "Move to Coordinates";
            this.textBoxNumericInputPan.DecimalPlaces = 2;
            this.textBoxNumericInputTilt.DecimalPlaces = 2;
            this.textBoxNumericInputPan.Units = MoxaDevice.ANGLE_UNITS;
            this.textBoxNumericInputTilt.Units = MoxaDevice.ANGLE_UNITS;
        }

        /// <summary>
        /// Both angles are sent together even if only one changed. The decimal values are narrowed
        /// to float, so 12.34 reaches the device as the nearest float rather than exactly. The
        /// flags are cleared only after the call returns.
        /// </summary>
        public override void ApplyChanges()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::ApplyChanges");
            if (PanHasBeenModified || TiltHasBeenModified)
            {
                PanTiltController.MoveToCoordinates((float)PanValue, (float)TiltValue);
                PanHasBeenModified = false;
                TiltHasBeenModified = false;
            }
        }

        /// <summary>
        /// Needs OffsetCoordinates as well as a connection. Each property change overwrites the
        /// inputs with the current position, so an unapplied edit is replaced.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");
            if (PanTiltController == null || PanTiltController.ConnectionState != ConnectionStateType.Connected
                || PanTiltController.OffsetCoordinates == null)
            {
                Disable();
                return;
            }

            Enable();
            PanValue = (decimal)PanTiltController.OffsetCoordinates.Pan;
            TiltValue = (decimal)PanTiltController.OffsetCoordinates.Tilt;
        }
    }
}

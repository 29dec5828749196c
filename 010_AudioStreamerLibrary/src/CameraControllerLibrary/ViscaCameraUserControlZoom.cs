/*
 * Adapts the generic step control to the camera's zoom, reading and writing the device's
 * CombinedZoomFactor through GetValue and SetValue. Control positions up to the optical maximum
 * are device factors as they stand; above it, each position stands for one optical-maximum-sized
 * stretch of the device factor. OnNetworkDevicePropertyChanged widens the control's range only
 * while the camera is connected with digital zoom on in combine mode. ClearCommandQueue passes
 * through to the device's transmit buffer.
 */
#region Using Directives

using System.ComponentModel;
using System.Diagnostics;

using CameraControllerLibrary.Devices;
using CameraControllerLibrary.Properties;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;

#endregion

namespace CameraControllerLibrary
{
    /// <summary>
    /// user control used to control the camera zoom (the panel form of
    /// Components.CameraZoomToolStripControlHost)
    ///  AVALIBLE AS PUBLIC
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ViscaCameraUserControlZoom : FactorUserControl, UserControls.ICameraControllerUserControl
    {	//	Debug help
        private const string className = "ViscaCameraUserControlZoom";

        private const string DEFAULT_UNITS = " X";

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViscaCameraDevice CameraController { get { return this.NetworkDevice as ViscaCameraDevice; } set { NetworkDevice = value; } }

        /// <summary>
        /// Starts with the optical-only range; the range widens later, when the device reports a
        /// connection with combined digital zoom.
        /// </summary>
        public ViscaCameraUserControlZoom()
        {	//	Debug help
            const string THIS_METHOD = "::ViscaCameraUserControlZoom";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            InitializeButtonIncrement(Resources.zoom_plus);
            InitializeButtonDecrement(Resources.zoom_minus);
            LabelTitle.Text         = "Zoom";
            Units                   = DEFAULT_UNITS;
            Maximum                 = ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM;
            Minimum                 = ViscaCameraDevice.ZOOM_FACTOR_MINIMUM;
            SmallChange             = 1;
            LargeChange             = 1;
            TextBoxNumericInputFactor.DecimalPlaces = 0;
            Name                    = className;
        }

        protected override void OnNetworkDevicePropertyChanged()
        {	//	Debug help
            const string THIS_METHOD = "::OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // A disconnected or missing camera leaves the last range in place rather than
            // shrinking it.
            if ((CameraController != null) && (CameraController.ConnectionState == ConnectionStateType.Connected))
            {
                // Digital zoom in combine mode adds the combined steps above the optical end.
                bool combined = CameraController.DigitalZoomState && !CameraController.DigitalZoomCsMode;
                // The control gains one position for each digital combine step after the first, so
                // positions above the optical maximum count digital steps, while the text box is
                // limited to the device's combined maximum factor.
                Maximum = combined ? ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM + ViscaCameraDevice.ZOOM_FACTOR_DIGITAL_COMBINE_MAXIMUM - 1 : ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM;
                TextBoxNumericInputFactor.Maximum = combined ? ViscaCameraDevice.ZOOM_FACTOR_COMBINE_MAXIMUM : ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM;
            }

            base.OnNetworkDevicePropertyChanged();
        }

        protected override int GetValue()
        {	//	Debug help
            const string THIS_METHOD = "::GetValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            if (CameraController == null) { return Minimum; }
            int value = CameraController.CombinedZoomFactor;
            // Integer division compresses the device factor: with optical maximum O, a factor of
            // 3·O gives (3O − O) / O + O = O + 2, and any factor between O + O and 2·O + O − 1
            // also gives O + 1.
            if (value > ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM)
            {   value = ((value - ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM) / ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM) + ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM;
            }
            return value;
        }

        protected override void SetValue(int value)
        {	//	Debug help
            const string THIS_METHOD = "::SetValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // Out-of-range values and a missing camera are dropped silently, with no command sent.
            if ((CameraController == null) || (value < Minimum) || (value > Maximum)) { return; }
            // The inverse of GetValue: position O + 2 becomes (2 · O) + O = 3·O, so a value
            // written here reads back as the same position.
            if (value > ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM)
            {   value = ((value - ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM) * ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM) + ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM;
            }
            CameraController.CombinedZoomFactor = value;
        }

        protected override decimal GetDisplayValue(int value)
        {	//	Debug help
            const string THIS_METHOD = "::GetDisplayValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // The text box shows the device's actual combined factor rather than the compressed
            // position, so it can read 3·O while the control sits at O + 2.
            if ((CameraController == null) || (value < Minimum) || (value > Maximum)) { return value; }
            return CameraController.CombinedZoomFactor;
        }

        protected override void ClearCommandQueue()
        {	//	Debug help
            const string THIS_METHOD = "::ClearCommandQueue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            CameraController.ClearTransmitBuffer();
        }
    }
}

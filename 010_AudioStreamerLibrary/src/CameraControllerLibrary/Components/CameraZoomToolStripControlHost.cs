/*
 * Shows and sets a VISCA camera's zoom as a whole-number factor in a tool strip host. The camera
 * is held through the base NetworkDevice property, and each device property change re-checks the
 * connection and picks the slider range before handing over to the base handler. With digital zoom
 * on and CS mode off, slider values above 26 stand for steps of 26 in the camera's combined zoom
 * factor. GetValue compresses the camera value into slider steps, SetValue expands it back, and
 * GetDisplayValue shows the raw camera factor in the text box.
 */
#region Using Directives

using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CameraControllerLibrary.Devices;
using CameraControllerLibrary.Properties;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Devices;

#endregion

namespace CameraControllerLibrary.Components
{
    /// <summary>
    /// Our camerazoom toolstrip control to be able to select and change the zoom.
    ///  AVALIBLE AS PUBLIC
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CameraZoomToolStripControlHost : NetworkDeviceToolStripControlHostFactor, UserControls.ICameraControllerUserControl
    {	//	Debug help
        /// <summary>
        /// Prefix for trace messages; each method appends its own THIS_METHOD, giving text such as
        /// "CameraZoomToolStripControlHost::GetValue".
        /// </summary>
        private const string className = "CameraZoomToolStripControlHost";

        /// <summary>
        /// Assigned to Units at the end of InitializeComponent.
        /// </summary>
        private const string DEFAULT_UNITS = " X";

        #region Construction/Destruction

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Free Components on destroy.
        /// </summary>
        /// <param name="disposing">True to destroy.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draw items in Constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            TextBoxNumericInputFactor.DecimalPlaces = 0;
            TextBoxNumericInputFactor.Maximum = 38;
            TextBoxNumericInputFactor.Minimum = 1;
            TextBoxNumericInputFactor.Size = new Size(38, TextBoxNumericInputFactor.Size.Height);
            TextBoxNumericInputFactor.Value = TextBoxNumericInputFactor.Maximum;
            
            InitializeButtonIncrement(Resources.zoom_plus, "Zoom In");
            InitializeButtonDecrement(Resources.zoom_minus, "Zoom Out");

            Maximum					= 37;
            Minimum					= 1;
            TextBoxNumericInputFactor.Maximum = 312;
            TextBoxNumericInputFactor.Maximum = 1;

            Text                    = "Zoom";
            Units					= DEFAULT_UNITS;
        }
        #endregion

        #region Properities

        /// <summary>
        /// Gets the/sets the Camera controller.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViscaCameraDevice CameraController { get { return NetworkDevice as ViscaCameraDevice; } set { NetworkDevice = value; } }

        #endregion

        #region Construction/Deconstruction

        public CameraZoomToolStripControlHost()
        {   //	Debug help
            const string THIS_METHOD = "::CameraZoomToolStripControlHost";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            InitializeComponent();
            // The control starts disabled; OnNetworkDevicePropertyChanged disables it again
            // whenever there is no connected camera.
            Disable();
        }

        #endregion

        #region Base Class Overrides

        protected override void OnNetworkDevicePropertyChanged()
        {	//	Debug help
            const string THIS_METHOD = "::OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // With no camera, or one that is not connected, the control is disabled and the method
            // returns before the ranges below are set and before the base handler runs.
            if ((CameraController == null) || (CameraController.ConnectionState != ConnectionStateType.Connected)) { Disable(); return; }
            
            //	Set the revised zoom maximum
            if (CameraController.DigitalZoomState && !CameraController.DigitalZoomCsMode)
            {
                // Digital zoom is on outside CS mode, so the range is 26 optical steps plus 11
                // digital steps of 26 each; slider 37 maps to a device factor of 312 (see
                // SetValue).
                Maximum = 37;
                TextBoxNumericInputFactor.Maximum = 312;
            }
            else
            {
                // Optical only or CS mode: the slider value and the device factor are the same
                // number, capped at 26.
                Maximum = 26;
                TextBoxNumericInputFactor.Maximum = 26;                
            }

            // Called after the ranges are set, so the base handler sees the new Maximum.
            base.OnNetworkDevicePropertyChanged();
        }

        protected override int GetValue()
        {	//	Debug help
            const string THIS_METHOD = "::GetValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // With no camera the slider rests at Minimum.
            if (CameraController == null) { return Minimum; }
            int value = CameraController.CombinedZoomFactor;
            // Above 26 in digital mode, each 26 of device factor becomes one slider step: 130
            // gives (130-26)/26+26 = 30. Integer division drops the remainder, so 140 also gives
            // 30.
            if (CameraController.DigitalZoomState && !CameraController.DigitalZoomCsMode && (CameraController.CombinedZoomFactor > 26))
            {   value = ((CameraController.CombinedZoomFactor - 26) / 26) + 26;
            }

            return value; 
        }
        
        protected override void SetValue(int value)
        {	//	Debug help
            const string THIS_METHOD = "::SetValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // A missing camera or a value outside Minimum..Maximum is ignored and nothing is sent.
            if ((CameraController == null) || (value < Minimum) || (value > Maximum)) { return; }
            // Inverse of GetValue: slider 30 becomes (30-26)*26+26 = 130, and 37 becomes 312.
            // Values up to 26 pass through unchanged.
            if (CameraController.DigitalZoomState && !CameraController.DigitalZoomCsMode && (value > 26))
            {   value = ((value - 26) * 26) + 26;
            }
            CameraController.CombinedZoomFactor = value; 
        }

        protected override decimal GetDisplayValue(int value)
        {	//	Debug help
            const string THIS_METHOD = "::GetDisplayValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // With no camera or an out-of-range value, the given value is shown as it is.
            if ((CameraController == null) || (value < Minimum) || (value > Maximum)) { return value; }
            // Otherwise the argument is ignored and the text box shows the camera's actual
            // combined factor, which can reach 312 while the slider reads 37.
            return CameraController.CombinedZoomFactor; 
        }

        protected override void ClearCommandQueue()
        {	//	Debug help
            const string THIS_METHOD = "::ClearCommandQueue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            CameraController.ClearTransmitBuffer();
        }

        #endregion
    }
}

/*
 * Shows and sets a VISCA camera's focus with a slider of focus-factor steps from 1 to 12, a text
 * box showing the focus distance in meters, and an Auto-Focus checkbox. The checkbox and the
 * camera's AutoFocus are kept in step both ways. A device property change copies the camera
 * setting into the checkbox, and the checkbox's CheckedChanged handler writes it back to the
 * camera. While auto-focus is on, the slider and both step buttons are disabled. The constructor
 * runs the designer setup first, then initializeProperties, which sets the ranges and units.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;

using CameraControllerLibrary.Devices;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;

#endregion

namespace CameraControllerLibrary
{
    /// <summary>
    /// user control used to control the camera focus
    ///  AVALIBLE AS PUBLIC
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ViscaCameraUserControlFocus : FactorUserControl, UserControls.ICameraControllerUserControl
    {	//	Debug help
        /// <summary>
        /// Prefix for trace messages, joined with each method's THIS_METHOD.
        /// </summary>
        private const string className = "ViscaCameraUserControlFocus";

        private const string DEFAULT_UNITS = "";

        #region Properities

        /// <summary>
        /// Gets and sets this controls visca camera device.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViscaCameraDevice CameraController { get { return this.NetworkDevice as ViscaCameraDevice; } set { NetworkDevice = value; } }

        /// <summary>
        /// Backed directly by the checkbox. Setting a different value raises CheckedChanged, which
        /// sends the value on to the camera.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public bool AutoFocus
        {
            get { return checkBoxAutoFocus.Checked; }
            set { checkBoxAutoFocus.Checked = value; }
        }

        #endregion

        #region Construction/Destruction

        /// <summary>
        /// Constructs this control.
        /// </summary>
        public ViscaCameraUserControlFocus()
        {	//	Debug help
            const string THIS_METHOD = "::ViscaCameraUserControlFocus";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            InitializeComponent();
            // Runs after InitializeComponent, so its ranges replace the designer's slider and text
            // box values.
            initializeProperties();
        }
        #endregion

        #region Base Class Overrides

        /// <summary>
        /// Event handler for when one of this controls properities changed.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {	//	Debug help
            const string THIS_METHOD = "::OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // The base handler runs first, even when the camera is missing or disconnected.
            base.OnNetworkDevicePropertyChanged();

            // Without a connected camera the checkbox and slider keep their last state.
            if ((CameraController == null) || (CameraController.ConnectionState != ConnectionStateType.Connected)) { return; }

            // Changing the checkbox here triggers checkBoxAutoFocus_CheckedChanged, which writes
            // the same value back to the camera.
            AutoFocus                               = CameraController.AutoFocus;
            // The slider is enabled only under manual focus.
            SetControlEnableState(TrackBarFactor,   !AutoFocus);
        }

        protected override int GetValue()
        {	//	Debug help
            const string THIS_METHOD = "::GetValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            if (CameraController == null) { return Minimum; }
            // Returns the camera's raw focus factor; unlike GetDisplayValue, no conversion to
            // meters is done.
            return CameraController.FocusFactor;
        }

        protected override void SetValue(int value)
        {	//	Debug help
            const string THIS_METHOD = "::SetValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // A missing camera or a value outside 1..12 is dropped without sending a command.
            if ((CameraController == null) || (value < Minimum) || (value > Maximum)) { return; }
            CameraController.FocusFactor = value;
        }

        protected override decimal GetDisplayValue(int value)
        {	//	Debug help
            const string THIS_METHOD = "::GetDisplayValue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            if ((CameraController == null) || (value < Minimum) || (value > Maximum)) { return value; }
            // Distances under 2 m use three decimal places (for example 0.5 shows as 0.500); from
            // 2 m up, no decimal places are used.
            if (CameraController.FocusInMeters < 2) { TextBoxNumericInputFactor.DecimalPlaces = 3; }
            else
            {   TextBoxNumericInputFactor.DecimalPlaces = 0;
            }
            // The argument is not used: the text box shows the camera's current distance in
            // meters, cast through double to decimal.
            return (decimal)(double)CameraController.FocusInMeters;
        }
        
        protected override void ClearCommandQueue()
        {	//	Debug help
            const string THIS_METHOD = "::ClearCommandQueue";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            CameraController.ClearTransmitBuffer();
        }

        /// <summary>
        /// Under manual focus the base decides the button states from the value; under auto-focus
        /// both step buttons are disabled whatever the value is.
        /// </summary>
        protected override void SetButtonStates(double value)
        {	//	Debug help
            const string THIS_METHOD = "::SetButtonStates";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            if (CameraController.AutoFocus == false)
            {   base.SetButtonStates(value);
                return;
            }
            SetControlEnableState(ButtonIncrement, false);
            SetControlEnableState(ButtonDecrement, false);
        }
        #endregion

        #region Privates

        /// <summary>
        /// Setups up the focus controls properities.
        /// </summary>
        private void initializeProperties()
        {	//	Debug help
            const string THIS_METHOD = "::initializeProperties";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            // Focus has no unit suffix; the text box value is read as meters.
            Units					= DEFAULT_UNITS;
            Maximum                 = 12;
            Minimum                 = 1;
            SmallChange             = 1;
            LargeChange             = 1;
            // SmallChange and LargeChange are both 1, so every slider move is one focus-factor
            // step.
            TextBoxNumericInputFactor.DecimalPlaces = 3;
						
            // The text box accepts 0.01 to 40 because it holds a distance in meters, not the 1..12
            // slider factor.
            TextBoxNumericInputFactor.Maximum = 40;
            TextBoxNumericInputFactor.Minimum = 0.01m;

        }

        #endregion

        /// <summary>
        /// Fires on a user click and on assignments to AutoFocus, and pushes the checkbox state to
        /// the camera.
        /// </summary>
        private void checkBoxAutoFocus_CheckedChanged(object sender, EventArgs e)
        {	//	Debug help
            const string THIS_METHOD = "::checkBoxAutoFocus_CheckedChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className+THIS_METHOD);

            this.CameraController.AutoFocus = AutoFocus;
        }
        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Added to PanelMain in InitializeComponent, with its CheckedChanged event wired to
        /// checkBoxAutoFocus_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAutoFocus;
        /// <summary>
        /// User control destructor.
        /// </summary>
        /// <param name="disposing">True to Dispose compoenets.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draw or rather setup this user control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViscaCameraUserControlFocus));
            this.checkBoxAutoFocus = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonIncrement
            // 
            this.ButtonIncrement.Image = ((System.Drawing.Image)(resources.GetObject("ButtonIncrement.Image")));
            this.ButtonIncrement.Location = new System.Drawing.Point(81, 21);
            // 
            // buttonDecrement
            // 
            this.ButtonDecrement.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDecrement.Image")));
            // 
            // trackBarFactor
            // 
            this.TrackBarFactor.Maximum = 12;
            this.TrackBarFactor.Minimum = 1;
            // 
            // labelTitle
            // 
            this.LabelTitle.Size = new System.Drawing.Size(46, 17);
            this.LabelTitle.Text = "Focus";
            // 
            // textBoxNumericInputFactor
            // 
            this.TextBoxNumericInputFactor.Size = new System.Drawing.Size(36, 20);
            this.TextBoxNumericInputFactor.Value = 12M;
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.checkBoxAutoFocus);
            this.PanelMain.Size = new System.Drawing.Size(124, 120);
            this.PanelMain.Controls.SetChildIndex(this.ButtonIncrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.checkBoxAutoFocus, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonDecrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.TrackBarFactor, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelTitle, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputFactor, 0);
            // 
            // checkBoxAutoFocus
            // 
            this.checkBoxAutoFocus.AutoSize = true;
            this.checkBoxAutoFocus.Location = new System.Drawing.Point(22, 98);
            this.checkBoxAutoFocus.Name = "checkBoxAutoFocus";
            this.checkBoxAutoFocus.Size = new System.Drawing.Size(80, 17);
            this.checkBoxAutoFocus.TabIndex = 12;
            this.checkBoxAutoFocus.Text = "Auto-Focus";
            this.checkBoxAutoFocus.UseVisualStyleBackColor = true;
            this.checkBoxAutoFocus.CheckedChanged += new System.EventHandler(this.checkBoxAutoFocus_CheckedChanged);
            // 
            // ViscaCameraUserControlFocus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(124, 120);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

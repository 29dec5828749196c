/*
 * Provides a WinForms editor for a pan/tilt device's four soft limits. It adds pan and tilt
 * minimum boxes beside the maximum boxes inherited from the base limits control.
 * OnNetworkDevicePropertyChanged copies the controller's SoftLimits list into the boxes: indexes 1
 * and 0 feed pan maximum and minimum, and indexes 3 and 2 feed tilt maximum and minimum. Entering
 * or clicking a minimum box sets its modified flag, leaving the box clears the flag again if the
 * value still matches the device, and refreshes never overwrite a flagged minimum box.
 * ApplyChanges sends each flagged value as a clockwise, counterclockwise, up or down soft limit
 * and clears its flag, while UndoChanges drops pending minimum edits.
 */
using PanTiltLibrary.MoxaProtocol;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace PanTiltLibrary.UserControls
{
    /// <summary>
    /// ComVisible(false) keeps this control out of the assembly's COM type library, so it is usable
    /// only from .NET code.
    /// </summary>
    [ComVisible(false)]
    public class MoxaUserControlSoftLimits : MoxaUserControlPropertyLimits
    {
        #region "Constants"

        /// <summary>
        /// Prefix joined with "::Method" strings to build the names that TRACE_EVENT writes from
        /// this class.
        /// </summary>
        private const string className = "MoxaUserControlSoftLimits";

        /// <summary>
        /// Default bounds in degrees for the maximum boxes. Reset methods restore them, and
        /// ShouldSerialize methods compare against them, so the designer writes a bound to code
        /// only when it differs: a pan maximum of 300 is written, 327 is not.
        /// </summary>
        private const int DEFAULT_PAN_MAXIMUM = 327;
        private const int DEFAULT_PAN_MINIMUM = -327;
        private const int DEFAULT_TILT_MAXIMUM = 190;
        private const int DEFAULT_TILT_MINIMUM = -190;

        #endregion

        #region "Public Properties"

        /// <summary>
        /// Browsable(false) and Hidden serialization keep this runtime edit flag out of the
        /// Properties window and out of designer-generated code. Only this class and its subclasses
        /// can set it, and they do so through setPanMinHasBeenModified.
        /// </summary>
        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Advanced),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PanMinHasBeenModified
        {
            get
            {
                return this.panMinHasBeenModified;
            }
            protected set
            {
                this.setPanMinHasBeenModified(value);
            }
        }

        /// <summary>
        /// Same pattern as PanMinHasBeenModified, applied to the tilt minimum box, which maps to
        /// SoftLimits index 2.
        /// </summary>
        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Advanced),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TiltMinHasBeenModified
        {
            get
            {
                return this.tiltMinHasBeenModified;
            }
            protected set
            {
                this.setTiltMinHasBeenModified(value);
            }
        }

        #endregion

        #region "Private Fields"

        /// <summary>
        /// True while the pan minimum box holds an edit not yet sent to the device. It gates both
        /// ApplyChanges and whether a device refresh may overwrite the box.
        /// </summary>
        private bool panMinHasBeenModified;
        private bool tiltMinHasBeenModified;

        #endregion

        #region "Public Constructors"

        /// <summary>
        /// The flags are cleared through the fields rather than the properties, so construction
        /// raises no SignalPanTiltPropertyModified notification.
        /// </summary>
        public MoxaUserControlSoftLimits()
        {
            #region "Local Variables"

            string methodName = @"::MoxaUserControlSoftLimits";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            InitializeComponent();

            this.panMinHasBeenModified = false;
            this.tiltMinHasBeenModified = false;
        }

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Sends only values whose flags are set, each to the direction matching the SoftLimits
        /// index it was read from, then clears that flag; clearing through the property signals
        /// listeners. Box values go from decimal to float, so 12.5 is sent as 12.5f. An axis with
        /// no flags set sends nothing.
        /// </summary>
        public override void ApplyChanges()
        {
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + @"::ApplyChanges");

            #region Pan Values

            // PanValue is loaded from SoftLimits index 1, so it is written back as the clockwise
            // limit.
            if (this.PanHasBeenModified == true)
            {
                // Handle this case as a Max Value

                this.PanTiltController.SaveEnteredValueToSoftLimit(AxisDirectionType.Clockwise, (float)this.PanValue);

                this.PanHasBeenModified = false;
            }

            // The pan minimum box is loaded from index 0, so it is written back as the
            // counterclockwise limit.
            if (this.PanMinHasBeenModified == true)
            {
                // Handle this case as a Min Value

                this.PanTiltController.SaveEnteredValueToSoftLimit(AxisDirectionType.Counterclockwise, (float)this.textBoxNumericInputPanMin.Value);

                this.PanMinHasBeenModified = false;
            }

            #endregion

            #region Tilt Values

            // TiltValue is loaded from index 3, so it is written back as the up limit.
            if (this.TiltHasBeenModified == true)
            {
                // Handle this case as a Max Value

                this.PanTiltController.SaveEnteredValueToSoftLimit(AxisDirectionType.Up, (float)this.TiltValue);

                this.TiltHasBeenModified = false;
            }

            // The tilt minimum box is loaded from index 2, so it is written back as the down
            // limit.
            if (this.TiltMinHasBeenModified == true)
            {
                // Handle this case as a Min Value

                this.PanTiltController.SaveEnteredValueToSoftLimit(AxisDirectionType.Down, (float)this.textBoxNumericInputTiltMin.Value);

                this.TiltMinHasBeenModified = false;
            }

            #endregion
        }

        #region "Reset Methods"

        /// <summary>
        /// Each ResetX/ShouldSerializeX pair follows the WinForms designer convention:
        /// ShouldSerialize decides whether to write the property, and Reset restores its default.
        /// Each Reset assigns only when the current value differs, which avoids a redundant
        /// assignment to the box.
        /// </summary>
        public override void ResetPanMaximum()
        {
            if (this.textBoxNumericInputPan.Maximum != DEFAULT_PAN_MAXIMUM)
            {
                this.textBoxNumericInputPan.Maximum = DEFAULT_PAN_MAXIMUM;
            }
        }

        public override void ResetPanMinimum()
        {
            if (this.textBoxNumericInputPan.Minimum != DEFAULT_PAN_MINIMUM)
            {
                this.textBoxNumericInputPan.Minimum = DEFAULT_PAN_MINIMUM;
            }
        }

        /// <summary>
        /// The default value here is 0, not a bound, so a reset moves the pan maximum box to 0
        /// degrees.
        /// </summary>
        public override void ResetPanValue()
        {
            if (this.textBoxNumericInputPan.Value != 0)
            {
                this.textBoxNumericInputPan.Value = 0;
            }
        }

        public override void ResetTiltMaximum()
        {
            if (this.textBoxNumericInputTilt.Maximum != DEFAULT_TILT_MAXIMUM)
            {
                this.textBoxNumericInputTilt.Maximum = DEFAULT_TILT_MAXIMUM;
            }
        }

        public override void ResetTiltMinimum()
        {
            if (this.textBoxNumericInputTilt.Minimum != DEFAULT_TILT_MINIMUM)
            {
                this.textBoxNumericInputTilt.Minimum = DEFAULT_TILT_MINIMUM;
            }
        }

        public override void ResetTiltValue()
        {
            if (this.textBoxNumericInputTilt.Value != 0)
            {
                this.textBoxNumericInputTilt.Value = 0;
            }
        }

        #endregion

        #region "Serialize Methods"

        /// <summary>
        /// Returns true only when the bound differs from the default. For example, a Maximum of 327
        /// returns false and 300 returns true.
        /// </summary>
        public override bool ShouldSerializePanMaximum()
        {
            return (this.textBoxNumericInputPan.Maximum != DEFAULT_PAN_MAXIMUM);
        }

        public override bool ShouldSerializePanMinimum()
        {
            return (this.textBoxNumericInputPan.Minimum != DEFAULT_PAN_MINIMUM);
        }

        /// <summary>
        /// Compares against 0 so that it agrees with ResetPanValue.
        /// </summary>
        public override bool ShouldSerializePanValue()
        {
            return (this.textBoxNumericInputPan.Value != 0);
        }

        public override bool ShouldSerializeTiltMaximum()
        {
            return (this.textBoxNumericInputTilt.Maximum != DEFAULT_TILT_MAXIMUM);
        }

        public override bool ShouldSerializeTiltMinimum()
        {
            return (this.textBoxNumericInputTilt.Minimum != DEFAULT_TILT_MINIMUM);
        }

        public override bool ShouldSerializeTiltValue()
        {
            return (this.textBoxNumericInputTilt.Value != 0);
        }

        #endregion

        /// <summary>
        /// Clears pending minimum edits, each raising one signal if it was set, and then defers to
        /// the base class for the rest of the undo.
        /// </summary>
        public override void UndoChanges()
        {
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + @"::UndoChanges");

            this.PanMinHasBeenModified = false;
            this.TiltMinHasBeenModified = false;

            base.UndoChanges();
        }

        #endregion

        #region "Protected Methods"

        /// <summary>
        /// Refreshes every box from the controller. The control is disabled and nothing is read
        /// unless a controller exists, is connected and reports exactly four limits, because the
        /// code indexes 0 through 3 directly. Each box takes its bounds from the limit's AngleFloat
        /// Maximum and Minimum and its value from the AngleFloat itself.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + @"::OnNetworkDevicePropertyChanged");

            // Sanity check

            if ((this.PanTiltController == null) ||
               (this.PanTiltController.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected) ||
               (this.PanTiltController.SoftLimits == null || this.PanTiltController.SoftLimits.Count != 4))
            {
                // Returning here leaves the boxes showing whatever values they held before.
                this.Disable();

                return;
            }

            // Enabled on every successful refresh, so a later reconnect re-enables a control
            // disabled above.
            this.Enable();

            #region Pan

            // Maximum

            this.PanMaximum = (decimal)this.PanTiltController.SoftLimits[0x01].AngleFloat.Maximum;

            // Minimum

            this.PanMinimum = (decimal)this.PanTiltController.SoftLimits[0x01].AngleFloat.Minimum;

            // Pan Min

            this.textBoxNumericInputPanMin.Maximum = (decimal)this.PanTiltController.SoftLimits[0x00].AngleFloat.Maximum;
            this.textBoxNumericInputPanMin.Minimum = (decimal)this.PanTiltController.SoftLimits[0x00].AngleFloat.Minimum;

            // Value

            this.PanValue = (decimal)this.PanTiltController.SoftLimits[0x01].AngleFloat;

            // Skips the minimum value while the user is editing it, so a refresh does not
            // overwrite typed input. Its bounds are still updated above, and the maximum value is
            // always assigned.
            if (this.PanMinHasBeenModified == false)
            {
                this.textBoxNumericInputPanMin.Value = (decimal)this.PanTiltController.SoftLimits[0x00].AngleFloat;
            }

            #endregion

            #region Tilt

            // Maximum

            this.TiltMaximum = (decimal)this.PanTiltController.SoftLimits[0x03].AngleFloat.Maximum;

            // Minimum

            this.TiltMinimum = (decimal)this.PanTiltController.SoftLimits[0x03].AngleFloat.Minimum;

            // Tilt Min

            this.textBoxNumericInputTiltMin.Maximum = (decimal)this.PanTiltController.SoftLimits[0x02].AngleFloat.Maximum;
            this.textBoxNumericInputTiltMin.Minimum = (decimal)this.PanTiltController.SoftLimits[0x02].AngleFloat.Minimum;

            // Value

            this.TiltValue = (decimal)this.PanTiltController.SoftLimits[0x03].AngleFloat;

            // Same rule as for pan: a flagged tilt minimum keeps its typed value, while its bounds
            // still follow the device.
            if (this.TiltMinHasBeenModified == false)
            {
                this.textBoxNumericInputTiltMin.Value = (decimal)this.PanTiltController.SoftLimits[0x02].AngleFloat;
            }

            #endregion
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// The early return makes repeated sets harmless: SignalPanTiltPropertyModified fires only
        /// on a real change. Enter followed by Click sets true twice but signals once.
        /// </summary>
        private void setPanMinHasBeenModified(bool value)
        {
            #region "Local Variables"

            string methodName = @"::setPanHasBeenModified";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            // Sanity Check

            if (this.panMinHasBeenModified == value)
                return;

            //
            // Save the new value
            //

            this.panMinHasBeenModified = value;

            //
            // Signal the event
            //

            this.SignalPanTiltPropertyModified();
        }

        /// <summary>
        /// Same change-only signalling as setPanMinHasBeenModified, applied to the tilt minimum
        /// flag.
        /// </summary>
        private void setTiltMinHasBeenModified(bool value)
        {
            #region "Local Variables"

            string methodName = @"::setTiltHasBeenModified";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            // Sanity Check

            if (this.tiltMinHasBeenModified == value)
                return;

            //
            // Save the new value
            //

            this.tiltMinHasBeenModified = value;

            //
            // Signal the event
            //

            this.SignalPanTiltPropertyModified();
        }

        #region "User Interface Events"

        /// <summary>
        /// Asks the controller to clear every soft limit on the device directly, bypassing the
        /// modified flags and ApplyChanges.
        /// </summary>
        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + @"::buttonClearAll_Click");

            this.PanTiltController.ClearAllSoftLimits();
        }

        /// <summary>
        /// Cancels the pending pan maximum edit when the box equals the device's clockwise limit at
        /// index 1; a different value leaves the flag as it was. The comparison is in float because
        /// the device value is float, so 12.5 as decimal matches 12.5f. The guard skips the check
        /// when no four-limit list exists, but connection state is not checked.
        /// </summary>
        private void textBoxNumericInputPan_Leave(object sender, EventArgs e)
        {
            #region "Local Variables"

            string methodName = @"::textBoxNumericInputPan_Leave";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            if (this.PanTiltController == null ||
                this.PanTiltController.SoftLimits == null || this.PanTiltController.SoftLimits.Count != 4)
                return;

            float floatInput = (float)this.textBoxNumericInputPan.Value;

            if ((float)this.PanTiltController.SoftLimits[0x01].AngleFloat == floatInput)
            {
                this.PanHasBeenModified = false;
            }
        }

        /// <summary>
        /// Same check for the tilt maximum box against index 3.
        /// </summary>
        private void textBoxNumericInputTilt_Leave(object sender, EventArgs e)
        {
            #region "Local Variables"

            string methodName = @"::textBoxNumericInputTilt_Leave";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            if (this.PanTiltController == null ||
                this.PanTiltController.SoftLimits == null || this.PanTiltController.SoftLimits.Count != 4)
                return;

            float floatInput = (float)this.textBoxNumericInputTilt.Value;

            if ((float)this.PanTiltController.SoftLimits[0x03].AngleFloat == floatInput)
            {
                this.TiltHasBeenModified = false;
            }
        }

        /// <summary>
        /// Same check for the pan minimum box against index 0.
        /// </summary>
        private void textBoxNumericInputPanMin_Leave(object sender, EventArgs e)
        {
            #region "Local Variables"

            string methodName = @"::textBoxNumericInputPanMin_Leave";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            if (this.PanTiltController == null ||
                this.PanTiltController.SoftLimits == null || this.PanTiltController.SoftLimits.Count != 4)
                return;

            float floatInput = (float)this.textBoxNumericInputPanMin.Value;

            if ((float)this.PanTiltController.SoftLimits[0x00].AngleFloat == floatInput)
            {
                this.PanMinHasBeenModified = false;
            }
        }

        /// <summary>
        /// Click and Enter both mark the box as edited. Enter covers gaining focus by keyboard or
        /// mouse, and Click covers clicking a box that already has focus, which raises no new
        /// Enter. The flag therefore means "possibly changed" until focus leaves with a value equal
        /// to the device's.
        /// </summary>
        private void textBoxNumericInputPanMin_Click(object sender, EventArgs e)
        {
            #region "Local Variables"

            string methodName = @"::textBoxNumericInputPanMin_Click";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            this.PanMinHasBeenModified = true;
        }

        /// <summary>
        /// Focus alone flags the box, so a refresh cannot replace its value while the user is on
        /// it.
        /// </summary>
        private void textBoxNumericInputPanMin_Enter(object sender, EventArgs e)
        {
            #region "Local Variables"

            string methodName = @"::textBoxNumericInputPanMin_Enter";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            this.PanMinHasBeenModified = true;
        }

        /// <summary>
        /// Same check for the tilt minimum box against index 2.
        /// </summary>
        private void textBoxNumericInputTiltMin_Leave(object sender, EventArgs e)
        {
            #region "Local Variables"

            string methodName = @"::textBoxNumericInputTiltMin_Leave";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            if (this.PanTiltController == null ||
                this.PanTiltController.SoftLimits == null || this.PanTiltController.SoftLimits.Count != 4)
                return;

            float floatInput = (float)this.textBoxNumericInputTiltMin.Value;

            if ((float)this.PanTiltController.SoftLimits[0x02].AngleFloat == floatInput)
            {
                this.TiltMinHasBeenModified = false;
            }
        }

        /// <summary>
        /// Mirrors textBoxNumericInputPanMin_Click for the tilt minimum box.
        /// </summary>
        private void textBoxNumericInputTiltMin_Click(object sender, EventArgs e)
        {
            #region "Local Variables"

            string methodName = @"::textBoxNumericInputTiltMin_Click";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            this.TiltMinHasBeenModified = true;
        }

        /// <summary>
        /// Mirrors textBoxNumericInputPanMin_Enter for the tilt minimum box.
        /// </summary>
        private void textBoxNumericInputTiltMin_Enter(object sender, EventArgs e)
        {
            #region "Local Variables"

            string methodName = @"::textBoxNumericInputTiltMin_Enter";

            #endregion

            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.Verbosities.MethodLevel, className + methodName);

            this.TiltMinHasBeenModified = true;
        }

        #endregion

        #region "Designer Generated Code"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit dispose and only if it exists, then lets the
            // base release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxNumericInputPanMin = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputTiltMin = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelMin = new System.Windows.Forms.Label();
            this.buttonClearAll = new System.Windows.Forms.Button();
            this.groupBoxMain.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMain
            // 
            this.groupBoxMain.Controls.Add(this.buttonClearAll);
            this.groupBoxMain.Controls.Add(this.labelMin);
            this.groupBoxMain.Controls.Add(this.textBoxNumericInputTiltMin);
            this.groupBoxMain.Controls.Add(this.textBoxNumericInputPanMin);
            this.groupBoxMain.Text = "Soft Limits (Degrees)";
            this.groupBoxMain.Controls.SetChildIndex(this.textBoxNumericInputPan, 0);
            this.groupBoxMain.Controls.SetChildIndex(this.textBoxNumericInputTilt, 0);
            this.groupBoxMain.Controls.SetChildIndex(this.labelMax, 0);
            this.groupBoxMain.Controls.SetChildIndex(this.textBoxNumericInputPanMin, 0);
            this.groupBoxMain.Controls.SetChildIndex(this.textBoxNumericInputTiltMin, 0);
            this.groupBoxMain.Controls.SetChildIndex(this.labelPan, 0);
            this.groupBoxMain.Controls.SetChildIndex(this.labelTilt, 0);
            this.groupBoxMain.Controls.SetChildIndex(this.labelMin, 0);
            this.groupBoxMain.Controls.SetChildIndex(this.buttonClearAll, 0);
            // 
            // labelTilt
            // 
            this.labelTilt.Location = new System.Drawing.Point(17, 62);
            // 
            // labelPan
            // 
            this.labelPan.Location = new System.Drawing.Point(21, 38);
            // 
            // labelMax
            // 
            this.labelMax.Location = new System.Drawing.Point(167, 20);
            // 
            // textBoxNumericInputTilt
            // 
            this.textBoxNumericInputTilt.DecimalPlaces = 1;
            this.textBoxNumericInputTilt.Location = new System.Drawing.Point(159, 59);
            this.textBoxNumericInputTilt.Maximum = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            0});
            this.textBoxNumericInputTilt.Minimum = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputTilt.Units = "°";
            this.textBoxNumericInputTilt.Value = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            0});
            this.textBoxNumericInputTilt.Leave += new System.EventHandler(this.textBoxNumericInputTilt_Leave);
            // 
            // textBoxNumericInputPan
            // 
            this.textBoxNumericInputPan.DecimalPlaces = 1;
            this.textBoxNumericInputPan.Location = new System.Drawing.Point(159, 35);
            this.textBoxNumericInputPan.Maximum = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            0});
            this.textBoxNumericInputPan.Minimum = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputPan.Units = "°";
            this.textBoxNumericInputPan.Value = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            0});
            this.textBoxNumericInputPan.Leave += new System.EventHandler(this.textBoxNumericInputPan_Leave);
            // 
            // textBoxNumericInputPanMin
            // 
            this.textBoxNumericInputPanMin.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.textBoxNumericInputPanMin.Location = new System.Drawing.Point(105, 35);
            this.textBoxNumericInputPanMin.Maximum = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            0});
            this.textBoxNumericInputPanMin.Minimum = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputPanMin.Name = "textBoxNumericInputPanMin";
            this.textBoxNumericInputPanMin.Size = new System.Drawing.Size(48, 20);
            this.textBoxNumericInputPanMin.TabIndex = 23;
            this.textBoxNumericInputPanMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputPanMin.Title = "Pan: ";
            this.textBoxNumericInputPanMin.Value = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputPanMin.Click += new System.EventHandler(this.textBoxNumericInputPanMin_Click);
            this.textBoxNumericInputPanMin.Enter += new System.EventHandler(this.textBoxNumericInputPanMin_Enter);
            this.textBoxNumericInputPanMin.Leave += new System.EventHandler(this.textBoxNumericInputPanMin_Leave);
            // 
            // textBoxNumericInputTiltMin
            // 
            this.textBoxNumericInputTiltMin.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.textBoxNumericInputTiltMin.Location = new System.Drawing.Point(105, 59);
            this.textBoxNumericInputTiltMin.Maximum = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            0});
            this.textBoxNumericInputTiltMin.Minimum = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputTiltMin.Name = "textBoxNumericInputTiltMin";
            this.textBoxNumericInputTiltMin.Size = new System.Drawing.Size(48, 20);
            this.textBoxNumericInputTiltMin.TabIndex = 24;
            this.textBoxNumericInputTiltMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumericInputTiltMin.Title = "Tilt: ";
            this.textBoxNumericInputTiltMin.Value = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputTiltMin.Click += new System.EventHandler(this.textBoxNumericInputTiltMin_Click);
            this.textBoxNumericInputTiltMin.Enter += new System.EventHandler(this.textBoxNumericInputTiltMin_Enter);
            this.textBoxNumericInputTiltMin.Leave += new System.EventHandler(this.textBoxNumericInputTiltMin_Leave);
            // 
            // labelMin
            // 
            this.labelMin.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.labelMin.AutoSize = true;
            this.labelMin.Location = new System.Drawing.Point(114, 20);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(24, 13);
            this.labelMin.TabIndex = 26;
            this.labelMin.Text = "Min";
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearAll.Location = new System.Drawing.Point(117, 85);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(75, 23);
            this.buttonClearAll.TabIndex = 27;
            this.buttonClearAll.Text = "Clear All";
            this.buttonClearAll.UseVisualStyleBackColor = true;
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // MoxaUserControlSoftLimits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.PanMaximum = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            0});
            this.PanMinimum = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            -2147483648});
            this.PanValue = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            0});
            this.TiltMaximum = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            0});
            this.TiltMinimum = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            -2147483648});
            this.TiltValue = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            0});
            this.Title = "Soft Limits (Degrees)";
            this.groupBoxMain.ResumeLayout(false);
            this.groupBoxMain.PerformLayout();
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputTiltMin;
        /// <summary>
        /// Built in InitializeComponent with decimal bits {327,0,0,-2147483648}: sign bit set and
        /// scale 0 give -327, equal to DEFAULT_PAN_MINIMUM.
        /// </summary>
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputPanMin;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.Button buttonClearAll;
        private System.ComponentModel.IContainer components;

        #endregion

        #endregion
    }
}

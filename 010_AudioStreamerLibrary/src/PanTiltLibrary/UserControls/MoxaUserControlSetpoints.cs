/*
 * Setpoint panel on the shared property-limits control, with a number selector and a move button
 * docked at the bottom of its group box. Choosing a number copies that stored setpoint's
 * coordinates into the inputs. Apply writes the edited inputs to the chosen number with
 * SaveCoordinatesToSetpoint. The move button calls MoveToSetpoint at once.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Devices;
using PanTiltLibrary.Devices;
using PanTiltLibrary.MoxaProtocol;

namespace PanTiltLibrary.UserControls
{
    /// <summary>
    /// The pan/tilt unit's setpoints: shows the coordinates of the setpoint chosen, moves the unit
    /// to it, and saves the coordinates entered to it when the changes are applied.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MoxaUserControlSetpoints : MoxaUserControlPropertyLimits
    {
        private const string className = "MoxaUserControlSetpoints";

        private NumericUpDown numericUpDownSetpoint;
        private Button buttonMoveToSetpoint;

        public MoxaUserControlSetpoints()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::MoxaUserControlSetpoints");
            InitializeComponent();
        }

        /// <summary>
        /// The selector's range comes from SetpointType.MINIMUM and MAXIMUM, and both added
        /// controls dock to the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDownSetpoint = new NumericUpDown();
            this.buttonMoveToSetpoint = new Button();

            this.numericUpDownSetpoint.Minimum = SetpointType.MINIMUM;
            this.numericUpDownSetpoint.Maximum = SetpointType.MAXIMUM;
            this.numericUpDownSetpoint.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownSetpoint.Dock = DockStyle.Bottom;
            this.numericUpDownSetpoint.ValueChanged += new EventHandler(this.numericUpDownSetpoint_ValueChanged);

            this.buttonMoveToSetpoint.Text = "Move to Setpoint";
            this.buttonMoveToSetpoint.Dock = DockStyle.Bottom;
            this.buttonMoveToSetpoint.Click += new EventHandler(this.buttonMoveToSetpoint_Click);

            this.groupBoxMain.Controls.Add(this.numericUpDownSetpoint);
            this.groupBoxMain.Controls.Add(this.buttonMoveToSetpoint);
            this.Name = className;
            this.Title = "Setpoints";
            this.textBoxNumericInputPan.DecimalPlaces = 2;
            this.textBoxNumericInputTilt.DecimalPlaces = 2;
        }

        /// <summary>
        /// Gets the setpoint number chosen, 0 to 31.
        /// </summary>
        public int SetpointNumber
        {
            get { return (int)numericUpDownSetpoint.Value; }
        }

        public override void ApplyChanges()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::ApplyChanges");
            if (PanHasBeenModified || TiltHasBeenModified)
            {
                PanTiltController.SaveCoordinatesToSetpoint(SetpointNumber, (float)PanValue, (float)TiltValue);
                PanHasBeenModified = false;
                TiltHasBeenModified = false;
            }
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");
            if (PanTiltController == null || PanTiltController.ConnectionState != ConnectionStateType.Connected
                || PanTiltController.Setpoints == null)
            {
                Disable();
                return;
            }

            Enable();
            showSetpoint();
        }

        private void showSetpoint()
        {
            int index = SetpointNumber;
            // Skips the copy when the number is past the end of the list or the entry is null,
            // leaving the inputs unchanged. For example, with 8 stored setpoints and number 10
            // chosen, nothing changes.
            if (index < PanTiltController.Setpoints.Count && PanTiltController.Setpoints[index] != null)
            {
                PanValue = (decimal)PanTiltController.Setpoints[index].Pan;
                TiltValue = (decimal)PanTiltController.Setpoints[index].Tilt;
            }
        }

        private void numericUpDownSetpoint_ValueChanged(object sender, EventArgs e)
        {
            // The selector can change before a controller or setpoint list exists, so the lookup
            // is guarded here.
            if (PanTiltController != null && PanTiltController.Setpoints != null)
            {
                showSetpoint();
            }
        }

        /// <summary>
        /// Moves to the stored setpoint without applying or discarding pending edits in the inputs.
        /// </summary>
        private void buttonMoveToSetpoint_Click(object sender, EventArgs e)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::buttonMoveToSetpoint_Click");
            PanTiltController.MoveToSetpoint(SetpointNumber);
        }
    }
}

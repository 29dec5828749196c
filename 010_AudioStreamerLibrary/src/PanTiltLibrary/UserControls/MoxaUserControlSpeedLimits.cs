using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Devices;

using PanTiltLibrary.MoxaProtocol;
using PanTiltLibrary.Devices;

//
//  CLASS:        MoxaUserControlSpeedLimits
//
//  DESCRIPTION:
//      This class implements a user control for monitoring Speed Limits on a Moxa Device.
//
namespace PanTiltLibrary.UserControls
    {
	/// <summary>
	/// This class extends the MoxaUserControlPropertyLimits class to limit Pan and Tilt speeds.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class MoxaUserControlSpeedLimits : MoxaUserControlPropertyLimits
        {
		private const string										className					=   "MoxaUserControlSpeedLimits";		//	Used for Debug.TRACE calls
		/// <summary>
		/// Also serves as the designer default for the maximums and values in the Reset and
		/// ShouldSerialize methods below.
		/// </summary>
		private const	int											DEFAULT_PAN_MAXIMUM			=	60;		//	PanMaximum maximum value (in deg/sec).
		private const	int											DEFAULT_TILT_MAXIMUM		=	60;		//	TiltMaximum maximum value (in deg/sec).
		private System.ComponentModel.IContainer					components					=	null;
		/// <summary>
		/// Method to call when disposing of the user control.
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		private void InitializeComponent()
			{
			this.groupBoxMain.SuspendLayout();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxMain
			// 
			this.groupBoxMain.Text = "Speed Limits (Deg./Sec.)";
			// 
			// textBoxNumericInputTilt
			// 
			this.textBoxNumericInputTilt.Units = " °/s";
			this.textBoxNumericInputTilt.Value = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.textBoxNumericInputTilt.Leave += new System.EventHandler(this.textBoxNumericInputTilt_Leave);
			// 
			// textBoxNumericInputPan
			// 
			this.textBoxNumericInputPan.Units = " °/s";
			this.textBoxNumericInputPan.Value = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.textBoxNumericInputPan.Leave += new System.EventHandler(this.textBoxNumericInputPan_Leave);
			// 
			// MoxaUserControlSpeedLimits
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = className;
			this.PanValue = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.TiltValue = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.Title = "Speed Limits (Deg./Sec.)";
			this.groupBoxMain.ResumeLayout(false);
			this.groupBoxMain.PerformLayout();
			this.PanelMain.ResumeLayout(false);
			this.ResumeLayout(false);

			}
		//
		//  MEMBER METHOD:  MoxaUserControlSpeedLimits()
		//
		//  DESCRIPTION:
		//      Constructor for objects of type MoxaUserControlSpeedLimits().
		//  PARAMETERS: 
		//
		//      NONE.
		//
		//  EXCEPTIONS: 
		//      NONE.
		//
		public MoxaUserControlSpeedLimits() 
			{
			const string methodName		=	"::MoxaUserControlSpeedLimits";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);
			InitializeComponent();
			// Set again after InitializeComponent so the defaults come from the constants and not
			// from the designer's literal 60.
			PanValue                =   DEFAULT_PAN_MAXIMUM;
			TiltValue               =   DEFAULT_TILT_MAXIMUM;
			}
		//
		//  MEMBER METHOD:  ApplyChanges()
		//
		//  DESCRIPTION:
		//      Method to apply changes to the control when the Apply button is pressed.  Only override if the
		//  base class does things differently! 
		//
		//  PARAMETERS: 
		//      NONE.
		//
		//  EXCEPTIONS: 
		//      NONE.
		//
		public override void ApplyChanges()
			{
			const string methodName = "::ApplyChanges";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);

			// Both speeds are always sent together, so changing one resends the other at its
			// current value.
			if (PanHasBeenModified ||TiltHasBeenModified)
				{
				// The decimals are cast to float for the call; both modified flags are cleared
				// only after the call returns.
				PanTiltController.SetSpeedLimits((float) PanValue, (float) TiltValue);
				PanHasBeenModified              =   false;
				TiltHasBeenModified             =   false;
				}
			}
		//
		//  MEMBER METHOD:  OnNetworkDevicePropertyChanged()
		//
		//  DESCRIPTION:
		//      Method to call when the NetworkDevice changes. 
		//
		//  PARAMETERS: 
		//      NONE.
		//
		//  EXCEPTIONS: 
		//      NONE.
		//
		protected override void OnNetworkDevicePropertyChanged()
			{
			const string methodName = "::OnNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);
			// Without a connected controller that has reported speed limits, the inputs are
			// disabled and hold their previous values.
			if (PanTiltController == null || PanTiltController.ConnectionState != ConnectionStateType.Connected || PanTiltController.SpeedLimits == null)
				{
				Disable();
				return;
				}
			Enable();
			// Minimum and maximum are set before the values so each value is checked against the
			// controller's own range.
			PanMaximum								=	(decimal) PanTiltController.SpeedLimits.PanSpeed.Maximum;
			PanMinimum								=	(decimal) PanTiltController.SpeedLimits.PanSpeed.Minimum;
			TiltMaximum								=	(decimal) PanTiltController.SpeedLimits.TiltSpeed.Maximum;
			TiltMinimum								=	(decimal) PanTiltController.SpeedLimits.TiltSpeed.Minimum;
			PanValue								=	(decimal) PanTiltController.SpeedLimits.PanSpeed;
			TiltValue								=	(decimal) PanTiltController.SpeedLimits.TiltSpeed;
			}
		//
		//  MEMBER METHOD:  textBoxNumericInputPan_Leave
		//
		//  DESCRIPTION:
		//      Method to call when the focus leaves the text box where the Pan Velocity Limit is specified.
		//
		//  PARAMETERS: 
		//      sender  -   Trigger event.
		//      e       -   Parameters passed to validation event.
		//
		//  EXCEPTIONS: 
		//      NONE.
		//
		private void textBoxNumericInputPan_Leave(object sender, EventArgs e)
			{
			const string methodName = "::textBoxNumericInputPan_Leave";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);
			// Both the controller and its SpeedLimits are checked here.
			if (PanTiltController == null || PanTiltController.SpeedLimits == null)
				return;
			float	val		=	(float) textBoxNumericInputPan.Value;
			// If the typed value equals what the controller reports, the edit is dropped and Apply
			// will not send it again. The float comparison is exact.
			if ((float) PanTiltController.SpeedLimits.PanSpeed == val)
				PanHasBeenModified	=	false;
			}
		//
		//  MEMBER METHOD:  textBoxNumericInputTilt_Leave
		//
		//  DESCRIPTION:
		//      Method to call when the focus leaves the text box where the Tilt Velocity Limit is specified.
		//
		//  PARAMETERS: 
		//      sender  -   Trigger event.
		//      e       -   Parameters passed to validation event.
		//
		//  EXCEPTIONS: 
		//      NONE.
		//
		private void textBoxNumericInputTilt_Leave(object sender, EventArgs e)
			{
			const string methodName = "::textBoxNumericInputTilt_Leave";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);

			if (PanTiltController == null || PanTiltController.SpeedLimits == null)
				return;
			float	val		=	(float) textBoxNumericInputTilt.Value;
			// Same as for pan: typing the current value back clears the modified flag.
			if ((float) PanTiltController.SpeedLimits.TiltSpeed == val)
				TiltHasBeenModified	=	false;
			}

		#region	Default Properties
		public override void ResetPanMaximum()
			{
			if (textBoxNumericInputPan.Maximum	!=	DEFAULT_PAN_MAXIMUM)
				textBoxNumericInputPan.Maximum	=	DEFAULT_PAN_MAXIMUM;
			}

		public override bool ShouldSerializePanMaximum()
			{
			return textBoxNumericInputPan.Maximum	!=	DEFAULT_PAN_MAXIMUM;
			}

		public override void ResetPanValue()
			{
			if (textBoxNumericInputPan.Value		!=	DEFAULT_PAN_MAXIMUM)
				textBoxNumericInputPan.Value		=	DEFAULT_PAN_MAXIMUM;
			}

		public override bool ShouldSerializePanValue()
			{
			return textBoxNumericInputPan.Value	!=	DEFAULT_PAN_MAXIMUM;
			}

		public override void ResetTiltMaximum()
			{
			if (textBoxNumericInputTilt.Maximum			!=	DEFAULT_TILT_MAXIMUM)
				textBoxNumericInputTilt.Maximum			= DEFAULT_TILT_MAXIMUM;
			}

		public override bool ShouldSerializeTiltMaximum()
			{
			return textBoxNumericInputTilt.Maximum		!=	DEFAULT_TILT_MAXIMUM;
			}

		public override void ResetTiltValue()
			{
			if (textBoxNumericInputTilt.Value		!=	DEFAULT_TILT_MAXIMUM)
				textBoxNumericInputTilt.Value		=	DEFAULT_TILT_MAXIMUM;
			}

		public override bool ShouldSerializeTiltValue()
			{
			return textBoxNumericInputTilt.Value	!=	DEFAULT_TILT_MAXIMUM;
			}
		#endregion
		}
	}

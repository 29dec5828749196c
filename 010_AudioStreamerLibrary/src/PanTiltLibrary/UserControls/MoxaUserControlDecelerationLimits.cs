/*
 * Shows and edits the pan and tilt deceleration limits of a connected pan-tilt controller, inside
 * the shared limits control it extends. OnNetworkDevicePropertyChanged either disables the control
 * or loads both ranges and current values from the controller's DecelerationLimits. Leaving an
 * input box clears that axis's modified flag when the box again matches the device. ApplyChanges
 * sends both values through SetDecelerationLimits only while a flag is still set. The Reset and
 * ShouldSerialize overrides tie the designer defaults to 120 for pan and 60 for tilt.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using PanTiltLibrary.MoxaProtocol;

namespace PanTiltLibrary.UserControls
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class MoxaUserControlDecelerationLimits : MoxaUserControlPropertyLimits
  {
    #region Constructor & Destructor
    #region Constants
    private const string className = "MoxaUserControlDecelerationLimits";
    
    #region Default Values
    /// <summary>
    /// Designer defaults: 120 serves as both the pan box's Maximum and its Value, and 60 as the
    /// tilt Value. The Reset and ShouldSerialize overrides below compare against these same
    /// constants.
    /// </summary>
    private const int DEFAULT_PAN_MAXIMUM = 120;
    private const int DEFAULT_TILT_MAXIMUM = 60;    
    #endregion
    #endregion
    
    #region Protected-Method: Dispose()
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
    #region Component Designer generated code
    #region Private-Method: InitializeComponent()
    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      this.groupBoxMain.SuspendLayout();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxMain
      // 
      this.groupBoxMain.Text = "Deceleration Limits (Deg./Sec./Sec.)";
      // 
      // textBoxNumericInputTilt
      // 
      this.textBoxNumericInputTilt.Units = " °/s²";
      this.textBoxNumericInputTilt.Value = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            0});
      this.textBoxNumericInputTilt.Leave += new System.EventHandler(this.textBoxNumericInputTilt_Leave);
      // 
      // textBoxNumericInputPan
      // 
      this.textBoxNumericInputPan.Maximum = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            0});
      this.textBoxNumericInputPan.Units = " °/s²";
      this.textBoxNumericInputPan.Value = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            0});
      this.textBoxNumericInputPan.Leave += new System.EventHandler(this.textBoxNumericInputPan_Leave);
      // 
      // MoxaUserControlDecelerationLimits
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Name = className;
      this.PanMaximum = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            0});
      this.PanValue = new decimal(new int[] {
            DEFAULT_PAN_MAXIMUM,
            0,
            0,
            0});
      this.TiltValue = new decimal(new int[] {
            DEFAULT_TILT_MAXIMUM,
            0,
            0,
            0});
      this.Title = "Deceleration Limits (Deg./Sec./Sec.)";
      this.groupBoxMain.ResumeLayout(false);
      this.groupBoxMain.PerformLayout();
      this.PanelMain.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
    public MoxaUserControlDecelerationLimits()
    {
      string methodName = className + "::MoxaUserControlDecelerationLimits";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      InitializeComponent();
    }
    #endregion

    #region Public Methods & Properties
    #region Public-Method: ApplyChanges()
    /// <summary>
    /// Applies the changes made to the deceleration limits to the pan-tilt.
    /// </summary>
    public override void ApplyChanges()
    {
      string methodName = className + "::ApplyChanges";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      // Both axes are sent together even when only one changed. Each decimal is cut toward zero by
      // the int cast before it becomes a float, so 45.7 is sent as 45. The flags are cleared only
      // after the call returns, so they stay set if it throws.
      if (PanHasBeenModified || TiltHasBeenModified)
      {
        PanTiltController.SetDecelerationLimits((float)(int)PanValue, (float)(int)TiltValue);
        PanHasBeenModified = false;
        TiltHasBeenModified = false;
      }
    }
    #endregion
    #region Protected-Method: OnNetworkDevicePropertyChanged()
    protected override void OnNetworkDevicePropertyChanged()
    {
      string methodName = className + "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      // The order matters: the controller is checked for null before its state and limits are
      // read. Any of the three conditions disables the control and leaves the shown values as they
      // were.
      if ((PanTiltController == null) || (PanTiltController.ConnectionState != ConnectionStateType.Connected) || (PanTiltController.DecelerationLimits == null))
      {
        Disable();
        return;
      }
      
      Enable();
      // The bounds come from the device and are assigned before the values. They go through float
      // before becoming decimal.
      PanMaximum = (decimal)(float)PanTiltController.DecelerationLimits.PanAcceleration.Maximum;
      PanMinimum = (decimal)(float)PanTiltController.DecelerationLimits.PanAcceleration.Minimum;
      TiltMaximum = (decimal)(float)PanTiltController.DecelerationLimits.TiltAcceleration.Maximum;
      TiltMinimum = (decimal)(float)PanTiltController.DecelerationLimits.TiltAcceleration.Minimum;
      // The current values use the acceleration objects' explicit decimal conversion directly.
      PanValue = (decimal)PanTiltController.DecelerationLimits.PanAcceleration;
      TiltValue = (decimal)PanTiltController.DecelerationLimits.TiltAcceleration;
    }
    #endregion
    #region Private-Methods
    private void textBoxNumericInputPan_Leave(Object sender, EventArgs e)
    {
      string methodName = className + "::textBoxNumericInputPan_Leave";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      // Returns when there is no controller or it has not yet reported its deceleration limits.
      if ((PanTiltController == null) || (PanTiltController.DecelerationLimits == null))
        return;
      // The box value is compared with the device value as a float, using exact equality. If the
      // user puts a box back to the device's value, for example 60 after editing it, the flag is
      // cleared so ApplyChanges does not resend it. This handler only ever clears the flag.
      float currentPan = (float)(float)textBoxNumericInputPan.Value;
      if ((float)PanTiltController.DecelerationLimits.PanAcceleration == currentPan)
        PanHasBeenModified = false;
    }
    private void textBoxNumericInputTilt_Leave(Object sender, EventArgs e)
    {
      string methodName = className + "::textBoxNumericInputTilt_Leave";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      // Same guard as the pan handler: nothing happens until limits have been reported.
      if ((PanTiltController == null) || (PanTiltController.DecelerationLimits == null))
        return;
      float currentTilt = (float)(float)textBoxNumericInputTilt.Value;
      if ((float)PanTiltController.DecelerationLimits.TiltAcceleration == currentTilt)
        TiltHasBeenModified = false;
    }
    #endregion
    #region Default-Values
    #region PanMaximum
    public override void ResetPanMaximum()
    {
      // The decimal is compared with the int constant through the implicit int-to-decimal
      // conversion.
      if (textBoxNumericInputPan.Maximum != DEFAULT_PAN_MAXIMUM)
        textBoxNumericInputPan.Maximum = DEFAULT_PAN_MAXIMUM;
    }
    public override bool ShouldSerializePanMaximum()
    {
      // True only when the Maximum differs from 120, so the designer writes the property only for
      // a non-default value.
      return textBoxNumericInputPan.Maximum != DEFAULT_PAN_MAXIMUM;
    }
    #endregion
    #region PanValue
    public override void ResetPanValue()
    {
      if (textBoxNumericInputPan.Value != DEFAULT_PAN_MAXIMUM)
        textBoxNumericInputPan.Value = DEFAULT_PAN_MAXIMUM;
    }
    public override bool ShouldSerializePanValue()
    {
      // True only when the pan value differs from 120.
      return textBoxNumericInputPan.Value != DEFAULT_PAN_MAXIMUM;
    }
    #endregion
    #region TiltMaximum
    public override void ResetTiltMaximum()
    {
      if (textBoxNumericInputTilt.Maximum != DEFAULT_TILT_MAXIMUM)
        textBoxNumericInputTilt.Maximum = DEFAULT_TILT_MAXIMUM;
    }
    public override bool ShouldSerializeTiltMaximum()
    {
      // True only when the tilt Maximum differs from 60.
      return textBoxNumericInputTilt.Maximum != DEFAULT_TILT_MAXIMUM;
    }
    #endregion
    #region TiltValue
    public override void ResetTiltValue()
    {
      if (textBoxNumericInputTilt.Value != DEFAULT_TILT_MAXIMUM)
        textBoxNumericInputTilt.Value = DEFAULT_TILT_MAXIMUM;
    }
    public override bool ShouldSerializeTiltValue()
    {
      // True only when the tilt value differs from 60.
      return textBoxNumericInputTilt.Value != DEFAULT_TILT_MAXIMUM;
    }
    #endregion
    #endregion
    #endregion
  }
}

/*
 ******************************************************************************
 * FILE:           MoxaUserControlZeroOffset.cs
 *
 * DESCRIPTION:    Control to set the zero offset of the Device.PanTilt.
 *
 *
 *
 * CLASSES:        MoxaUserControlZeroOffset
 *
 *
 * $Revision: 1.16 $
 *
 ******************************************************************************
 */

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.BaseTypes;
using PanTiltLibrary.MoxaProtocol;


namespace PanTiltLibrary.UserControls
{
   /// <summary>
   ///    Control presenting the zero offset angles of the pan tilt controller.
   /// </summary>
   [ComVisible(false)]
   public class MoxaUserControlZeroOffset : MoxaUserControlPropertyLimits
   {
      /// <summary>
      ///    Class name printed out in debug routines.
      /// </summary>
      private const string className = "MoxaUserControlZeroOffset";

      /// <summary>
      /// Offset bounds in degrees, used until the controller reports its own limits and by the
      /// Reset and ShouldSerialize overrides.
      /// </summary>
      private const int DEFAULT_PAN_MAXIMUM = 327;

      private const int DEFAULT_PAN_MINIMUM = -327;

      private const int DEFAULT_TILT_MAXIMUM = 190;

      private const int DEFAULT_TILT_MINIMUM = -190;

      /// <summary>
      ///    Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }


      /// <summary>
      ///    Required method for Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         buttonUseCurrent = new System.Windows.Forms.Button();
         buttonClear = new System.Windows.Forms.Button();
         groupBoxMain.SuspendLayout();
         PanelMain.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBoxMain
         // 
         groupBoxMain.Controls.Add(this.buttonClear);
         groupBoxMain.Controls.Add(this.buttonUseCurrent);
         groupBoxMain.Text = "Zero Offset (Degrees)";
         groupBoxMain.Controls.SetChildIndex(textBoxNumericInputPan, 0);
         groupBoxMain.Controls.SetChildIndex(labelMax, 0);
         groupBoxMain.Controls.SetChildIndex(labelTilt, 0);
         groupBoxMain.Controls.SetChildIndex(labelPan, 0);
         groupBoxMain.Controls.SetChildIndex(textBoxNumericInputTilt, 0);
         groupBoxMain.Controls.SetChildIndex(buttonUseCurrent, 0);
         groupBoxMain.Controls.SetChildIndex(buttonClear, 0);
         // 
         // labelTilt
         // 
         labelTilt.Location = new System.Drawing.Point(44, 56);
         // 
         // labelPan
         // 
         labelPan.Location = new System.Drawing.Point(46, 33);
         // 
         // labelMax
         // 
         labelMax.Enabled = false;
         labelMax.Location = new System.Drawing.Point(144, 14);
         labelMax.Visible = false;
         // 
         // textBoxNumericInputTilt
         // 
         textBoxNumericInputTilt.DecimalPlaces = 1;
         textBoxNumericInputTilt.Location = new System.Drawing.Point(133, 53);
         textBoxNumericInputTilt.Maximum = new decimal(new int[] { DEFAULT_TILT_MAXIMUM, 0, 0, 0 });
         textBoxNumericInputTilt.Minimum = new decimal(new int[] { DEFAULT_TILT_MAXIMUM, 0, 0, int.MinValue });
         textBoxNumericInputTilt.Units = "°";
         textBoxNumericInputTilt.Leave += textBoxNumericInputTilt_Leave;
         // 
         // textBoxNumericInputPan
         // 
         textBoxNumericInputPan.DecimalPlaces = 1;
         textBoxNumericInputPan.Location = new System.Drawing.Point(133, 30);
         textBoxNumericInputPan.Maximum = new decimal(new int[] { DEFAULT_PAN_MAXIMUM, 0, 0, 0 });
         textBoxNumericInputPan.Minimum = new decimal(new int[] { DEFAULT_PAN_MAXIMUM, 0, 0, int.MinValue });
         textBoxNumericInputPan.Units = "°";
         textBoxNumericInputPan.Leave += textBoxNumericInputPan_Leave;
         // 
         // buttonUseCurrent
         // 
         buttonUseCurrent.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         buttonUseCurrent.Location = new System.Drawing.Point(46, 85);
         buttonUseCurrent.Name = "buttonUseCurrent";
         buttonUseCurrent.Size = new System.Drawing.Size(74, 23);
         buttonUseCurrent.TabIndex = 25;
         buttonUseCurrent.Text = "Use Current";
         buttonUseCurrent.UseVisualStyleBackColor = true;
         buttonUseCurrent.Click += new System.EventHandler(buttonUseCurrent_Click);
         // 
         // buttonClear
         // 
         buttonClear.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         buttonClear.Location = new System.Drawing.Point(128, 85);
         buttonClear.Name = "buttonClear";
         buttonClear.Size = new System.Drawing.Size(53, 23);
         buttonClear.TabIndex = 26;
         buttonClear.Text = "Clear";
         buttonClear.UseVisualStyleBackColor = true;
         buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
         // 
         // MoxaUserControlZeroOffset
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = className;
         PanMaximum = new decimal(new int[] { DEFAULT_PAN_MAXIMUM, 0, 0, 0 });
         PanMinimum = new decimal(new int[] { DEFAULT_PAN_MAXIMUM, 0, 0, int.MinValue });
         TiltMaximum = new decimal(new int[] { DEFAULT_TILT_MAXIMUM, 0, 0, 0 });
         TiltMinimum = new decimal(new int[] { DEFAULT_TILT_MAXIMUM, 0, 0, int.MinValue });
         Title = "Zero Offset (Degrees)";
         groupBoxMain.ResumeLayout(false);
         groupBoxMain.PerformLayout();
         PanelMain.ResumeLayout(false);
         this.ResumeLayout(false);

      }


      /// <summary>
      ///    MoxaUserControlZeroOffset constructor, calls InitializeComponent().
      /// </summary>
      public MoxaUserControlZeroOffset()
      {
         const string classMethod = className + "::" + "MoxaUserControlZeroOffset";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // Required for windows forms designer support
         InitializeComponent();
      }


      /// <summary>
      ///    Applies the edited offset angles to the pan tilt controller.
      /// </summary>
      public override void ApplyChanges()
      {
         const string classMethod = className + "::" + "ApplyChanges";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         #region handle modifications

         if (PanHasBeenModified || TiltHasBeenModified)
         {
            // Both angles are sent together even if only one was edited, so the unedited axis
            // sends its present box value.
            PanTiltController.OffsetUserCoordinatesOriginByAngles((float)PanValue, (float)TiltValue);         
            // Clearing the flags after the send lets the next device refresh update the boxes
            // again.
            PanHasBeenModified = false;
            TiltHasBeenModified = false;
         }

         #endregion
      }

      /// <summary>
      ///    Updates the field values of this component to reflect the new
      ///    property values.
      /// </summary>
      protected override void OnNetworkDevicePropertyChanged()
      {
         const string classMethod = className + "::" +
                                    "OnNetworkDevicePropertyChanged";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int) TraceId.PanTiltI,
                               classMethod);


         // This control depends on OffsetAngle rather than AccelerationLimits, so it replaces the
         // base check instead of calling it.
         if ((PanTiltController == null) ||
             (PanTiltController.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected) ||
             (PanTiltController.OffsetAngle == null))
         {
            Disable();
         }
         else
         {
            Enable();

            // Limits are set before values so that the new value fits the new range.
            PanMaximum = (decimal)PanTiltController.OffsetAngle.Pan.Maximum;
            PanMinimum = (decimal)PanTiltController.OffsetAngle.Pan.Minimum;
            TiltMaximum = (decimal)PanTiltController.OffsetAngle.Tilt.Maximum;
            TiltMinimum = (decimal)PanTiltController.OffsetAngle.Tilt.Minimum;

            // These are dropped while the matching edit flag is set.
            PanValue = (decimal)PanTiltController.OffsetAngle.Pan;
            TiltValue = (decimal)PanTiltController.OffsetAngle.Tilt;
         }
      }

      private void buttonUseCurrent_Click(object sender, EventArgs e)
      {
         const string classMethod = className + "::" + "buttonUseCurrent_Click";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int) TraceId.PanTiltI,
                               classMethod);

         // The button can be clicked before a controller is attached, so a missing one is ignored.
         if (PanTiltController == null)
         {
            return;
         }

         PanTiltController.SavePresentPositionAsOffsetCenter();
      }

      private void buttonClear_Click(object sender, EventArgs e)
      {
         const string classMethod = className + "::" + "buttonClear_Click";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // As with Use Current, a missing controller is ignored.
         if (PanTiltController == null)
         {
            return;
         }

         PanTiltController.ClearOffsetCenter();
      }


      private void textBoxNumericInputPan_Leave(object sender, EventArgs e)
      {
         const string classMethod = className + "::" +
                                    "textBoxNumericInputPan_Leave";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int) TraceId.PanTiltI,
                               classMethod);

         if ((PanTiltController == null) || (PanTiltController.OffsetAngle == null))
         {
            return;
         }

         // The comparison is done as Single, the controller's type, so a decimal box value that
         // rounds to the same float counts as unchanged.
         Single userValue = (Single) PanValue;

         // If the operator leaves the box holding the device value, the edit is dropped and
         // refreshes resume.
         if ((Single) PanTiltController.OffsetAngle.Pan == userValue)
         {
            // A changed value keeps the flag set until ApplyChanges or UndoChanges.
            PanHasBeenModified = false;
         }

      }

      private void textBoxNumericInputTilt_Leave(object sender, EventArgs e)
      {
         const string classMethod = className + "::" +
                                    "textBoxNumericInputTilt_Leave";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int) TraceId.PanTiltI,
                               classMethod);

         if ((PanTiltController == null) || (PanTiltController.OffsetAngle == null))
         {
            return;
         }

         Single userValue = (Single) TiltValue;

         // Leaving tilt unchanged clears only the tilt flag; a pending pan edit stays.
         if ((Single) PanTiltController.OffsetAngle.Tilt == userValue)
         {
            TiltHasBeenModified = false;
         }

      }


      /// <summary>
      ///    Resets the PanMaximum property to its default value.
      /// </summary>
      public override void ResetPanMaximum()
      {
         if (textBoxNumericInputPan.Maximum != DEFAULT_PAN_MAXIMUM)
         {
            textBoxNumericInputPan.Maximum = DEFAULT_PAN_MAXIMUM;
         }
      }

      /// <summary>
      ///    Returns a value indicating whether the PanMaximum property should be persisted.
      /// </summary> 
      public override bool ShouldSerializePanMaximum()
      {
         return textBoxNumericInputPan.Maximum != DEFAULT_PAN_MAXIMUM;
      }

      /// <summary>
      ///    Resets the PanMinimum property to its default value.
      /// </summary>
      public override void ResetPanMinimum()
      {
         if (textBoxNumericInputPan.Minimum != DEFAULT_PAN_MINIMUM)
         {
            textBoxNumericInputPan.Minimum = DEFAULT_PAN_MINIMUM;
         }
      }

      /// <summary>
      ///    Returns a value indicating whether the PanMinimum property should be persisted.
      /// </summary> 
      public override bool ShouldSerializePanMinimum()
      {
         return textBoxNumericInputPan.Minimum != DEFAULT_PAN_MINIMUM;
      }

      /// <summary>
      ///    Resets the PanValue property to its default value.
      /// </summary>
      public override void ResetPanValue()
      {
         // The PanValue setter ignores this while a pan edit is in progress.
         if (PanValue != 0)
         {
            PanValue = 0;
         }
      }

      /// <summary>
      ///    Returns a value indicating whether the PanValue property should be persisted.
      /// </summary> 
      public override bool ShouldSerializePanValue()
      {
         // An offset of zero is the default and is not persisted.
         return PanValue != 0;
      }

      /// <summary>
      ///    Resets the TiltMaximum property to its default value.
      /// </summary>
      public override void ResetTiltMaximum()
      {
         if (textBoxNumericInputTilt.Maximum != DEFAULT_TILT_MAXIMUM)
         {
            textBoxNumericInputTilt.Maximum = DEFAULT_TILT_MAXIMUM;
         }
      }

      /// <summary>
      ///    Returns a value indicating whether the TiltMaximum property should be persisted.
      /// </summary> 
      public override bool ShouldSerializeTiltMaximum()
      {
         return textBoxNumericInputTilt.Maximum != DEFAULT_TILT_MAXIMUM;
      }

      /// <summary>
      ///    Resets the TiltMinimum property to its default value.
      /// </summary>
      public override void ResetTiltMinimum()
      {
         if (textBoxNumericInputTilt.Minimum != DEFAULT_TILT_MINIMUM)
         {
            textBoxNumericInputTilt.Minimum = DEFAULT_TILT_MINIMUM;
         }
      }

      /// <summary>
      ///    Returns a value indicating whether the TiltMinimum property should be persisted.
      /// </summary> 
      public override bool ShouldSerializeTiltMinimum()
      {
         return textBoxNumericInputTilt.Minimum != DEFAULT_TILT_MINIMUM;
      }

      /// <summary>
      ///    Resets the TiltValue property to its default value.
      /// </summary>
      public override void ResetTiltValue()
      {
         if (TiltValue != 0)
         {
            TiltValue = 0;
         }
      }

      /// <summary>
      ///    Returns a value indicating whether the TiltValue property should be persisted.
      /// </summary> 
      public override bool ShouldSerializeTiltValue()
      {
         return TiltValue != 0;
      }


      #region Component Designer generated code

      private IContainer components;

      private Button buttonUseCurrent;
      private Button buttonClear;

      #endregion
   }
}
